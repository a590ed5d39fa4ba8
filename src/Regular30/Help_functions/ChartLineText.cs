using System.Drawing;
using System.Windows.Forms;

namespace Regular30.Help_functions
{
    /// <summary>
    /// Innehåller metoder för att lägga till tips och information i grafer som visas i applikationen.
    /// </summary>
    public class ChartLineText
    {
        /// <summary>
        /// Lägger till grafinformation i en RichTextBox för grafer.
        /// </summary>
        /// <param name="rBox_Tips">RichTextBox där grafinformation ska läggas till.</param>
        public static void AddTextToChartTips(RichTextBox rBox_Tips)
        {
            // SelectionFont is set before each AppendText so that the appended text takes that
            // style; changing the order restyles the wrong text.
            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Bold);
            string tips = "För zooma: \r\n";

            rBox_Tips.AppendText(tips);
            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Regular);
            tips = "•  A , för X/Y\r\n";
            tips += "•  Y , bara Y \r\n";
            tips += "•  X , bara X\r\n";
            rBox_Tips.AppendText(tips);
            rBox_Tips.AppendText("\r\n");
            rBox_Tips.AppendText("\r\n");

            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Bold);
            tips = "Övrigt: \r\n";

            rBox_Tips.AppendText(tips);
            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Regular);
            tips = "B , för brytpunkter";

            rBox_Tips.AppendText(tips);
            rBox_Tips.AppendText("\r\n");
            rBox_Tips.AppendText("\r\n");

            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Bold);
            tips = "För export: \r\n";

            rBox_Tips.AppendText(tips);
            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Regular);
            tips = "'ctrl + P' för PDF\r\n";

            rBox_Tips.AppendText(tips);
            // Setting the font again is harmless; the text is already regular.
            rBox_Tips.SelectionFont = new Font(rBox_Tips.Font, FontStyle.Regular);
            tips = "'ctrl + S' data export\r\n";

            rBox_Tips.AppendText(tips);
        }

        /// <summary>
        /// Lägger till information om grafen i en RichTextBox för grafer.
        /// </summary>
        /// <param name="rBox_Info">RichTextBox där informationen ska läggas till.</param>
        public static void AddTextToChartInfo(RichTextBox rBox_Info)
        {
            // Font size is fixed at 11 pt with the box's font family, not the box's own size.
            rBox_Info.SelectionFont = new Font(rBox_Info.Font.FontFamily, 11f, FontStyle.Bold);
            var info = "Tid:\r\n";

            rBox_Info.AppendText(info);
            info = "\r\n";
            info += "\r\n";

            rBox_Info.AppendText(info);

            rBox_Info.SelectionFont = new Font(rBox_Info.Font.FontFamily, 11f, FontStyle.Bold);
            info = "Mätvärde:\r\n";

            rBox_Info.AppendText(info);
            info = "\r\n";
            info += "\r\n";

            rBox_Info.AppendText(info);

        }
    }
}
