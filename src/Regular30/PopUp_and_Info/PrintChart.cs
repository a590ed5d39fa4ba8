using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Regular30.PopUp_and_Info
{
    /// <summary>
    /// Skriver ut grafen som bild, liggande och med skrivarens högsta upplösning, med texterna
    /// från <see cref="GetPrintInfo"/> under bilden.
    /// </summary>
    public class PrintChart
    {
        private readonly Func<Image> _getChartImage;
        private Image _chartImage;
        private PrintChartTextInfo _textInfo;

        public PrintChart(Func<Image> getChartImage)
        {
            _getChartImage = getChartImage;
        }

        /// <summary>
        /// Låter användaren välja skrivare och skriver ut grafen i det angivna antalet kopior.
        /// </summary>
        public void PrintGraph(PrintChartTextInfo textInfo, int copies)
        {
            using (PrintDocument pd = new PrintDocument())
            using (PrintDialog printDialog = new PrintDialog())
            {
                pd.DocumentName = "ReguLär graf";
                pd.PrinterSettings.Copies = (short)copies;
                printDialog.Document = pd;
                printDialog.AllowSomePages = false;
                printDialog.AllowSelection = false;

                if (printDialog.ShowDialog() != DialogResult.OK)
                    return;

                _textInfo = textInfo;
                _chartImage = _getChartImage();
                pd.PrintPage += Pd_PrintPage;
                try
                {
                    // Högsta upplösningen hos den valda skrivaren; skrivare utan upplösningslista
                    // behåller sin standard.
                    PrinterResolution maxResolution = Main.GetMaxResolution(pd);
                    if (maxResolution != null)
                        pd.DefaultPageSettings.PrinterResolution = maxResolution;
                    pd.DefaultPageSettings.Landscape = true;
                    pd.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Kunde inte skriva ut grafen: {ex.Message}", "Fel",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _chartImage.Dispose();
                    _chartImage = null;
                }
            }
        }

        private void Pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            using (Font font = new Font("Arial", 10))
            {
                string text = string.Join(Environment.NewLine, TextLines(_textInfo));
                SizeF textSize = e.Graphics.MeasureString(text, font, area.Width);

                // Bilden skalas med bibehållna proportioner till det som blir kvar ovanför texten.
                float scale = Math.Min(area.Width / (float)_chartImage.Width,
                                       (area.Height - textSize.Height - 10) / _chartImage.Height);
                float width = _chartImage.Width * scale;
                float height = _chartImage.Height * scale;
                e.Graphics.DrawImage(_chartImage, area.Left, area.Top, width, height);
                // Texten fylls som figur: Mono lägger DrawString på skrivaren i punkter i stället för
                // sidans 1/100 tum, alltså nedanför sidan.
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddString(text, font.FontFamily, (int)font.Style, font.SizeInPoints * 100 / 72,
                        new RectangleF(area.Left, area.Top + height + 10, area.Width, textSize.Height),
                        StringFormat.GenericDefault);
                    e.Graphics.FillPath(Brushes.Black, path);
                }
            }
            e.HasMorePages = false;
        }

        private static IEnumerable<string> TextLines(PrintChartTextInfo info)
        {
            if (info.name != "") yield return "Namn: " + info.name;
            if (info.group != "") yield return "Klass: " + info.group;
            if (info.task != "") yield return "Uppgift: " + info.task;
            if (info.comment != "") yield return info.comment;
            if (info.controller != "") yield return info.controller;
            yield return "Utskriven: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
