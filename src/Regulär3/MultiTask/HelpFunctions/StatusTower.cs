/*
 * Builds and maintains a compact two-column status panel inside a caller-supplied
 * TableLayoutPanel: a gray header row spanning both columns, followed by one row per data item
 * holding a caption and a colored value. The constructor wipes and reconfigures the table, then
 * adds the header and the first data row. Value labels and their units are kept in parallel lists,
 * so UpdateRow indexes data rows only and never the header. Each update appends the unit to
 * numeric text and then shrinks the font until the text fits. Click and DoubleClick handlers
 * present on the table at setup are forwarded through reflection to every child added later.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Regulär3.MultiTask.HelpFunctions
{
    public class StatusTower
    {
        /// <summary>
        /// Supplied by the caller; ConfigureTable clears everything already in it.
        /// </summary>
        private readonly TableLayoutPanel _table;
        /// <summary>
        /// Parallel to _units: entry i in both lists belongs to table row i + 1, because row 0 is
        /// the header.
        /// </summary>
        private readonly List<Label> _valueLabels = new List<Label>();
        private readonly List<string> _units = new List<string>();

        private const int RowHeight = 25;   // höjd för varje rad
        private const int TotalWidth = 125;  // samlad bredd
        private const int ExtraBottomMargin = 2; // extra bottenmarginal

        public StatusTower(TableLayoutPanel table, string headerText, string dataLabelText, Color dataValueColor, string dataUnit = "")
        {
            _table = table ?? throw new ArgumentNullException(nameof(table));

            ConfigureTable();
            SetHeader(headerText);
            AddRow(dataLabelText, dataValueColor, dataUnit);
        }

        // ---------------- Konfiguration ----------------
        private void ConfigureTable()
        {
            _table.SuspendLayout();

            _table.Margin = Padding.Empty;
            _table.Padding = new Padding(2, 2, 2, 4); // liten bottensmäll för kantförtättning

            _table.AutoSize = false;
            // Starts as a single row: 25 + 6 + 2 = 33 pixels high. ResizeTable recomputes this on
            // every AddRow.
            _table.Size = new Size(TotalWidth, RowHeight + _table.Padding.Vertical + ExtraBottomMargin);

            _table.Controls.Clear();
            _table.RowStyles.Clear();
            _table.ColumnStyles.Clear();

            _table.ColumnCount = 2;
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));

            // Row 0 is reserved for the header, so AddRow starts appending at row 1.
            _table.RowCount = 1;
            _table.RowStyles.Add(new RowStyle(SizeType.Absolute, RowHeight));
            // Runs while the table is empty, so existing handlers reach children only through the
            // ControlAdded subscription. Handlers attached to the table after this point are not
            // forwarded.
            TableClickBinder(_table);
            _table.ResumeLayout();
        }

        public void SetHeader(string text)
        {
            // Iterates backwards so that RemoveAt does not shift controls that have not yet been
            // visited. Removing the old row-0 controls lets SetHeader be called again to replace
            // the header.
            for (int i = _table.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrl = _table.Controls[i];
                if (_table.GetRow(ctrl) == 0)
                    _table.Controls.RemoveAt(i);
            }

            Label headerLbl = new Label
            {
                Text = text,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Arial Black", 11, FontStyle.Regular),
                BackColor = Color.LightGray,
                Margin = Padding.Empty
            };

            _table.Controls.Add(headerLbl, 0, 0);
            _table.SetColumnSpan(headerLbl, 2);
        }

        // ---------------- Lägg till rad ----------------
        public void AddRow(string labelText, Color valueColor, string unit = "")
        {
            _table.SuspendLayout();

            // The RowCount before the increment is the next free row index, which is 1 for the row
            // added by the constructor.
            int newRow = _table.RowCount;
            _table.RowCount++;
            _table.RowStyles.Add(new RowStyle(SizeType.Absolute, RowHeight));

            // Etikett
            Label rowLbl = new Label
            {
                Text = labelText,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Arial", 10, FontStyle.Regular),
                Margin = Padding.Empty
            };
            _table.Controls.Add(rowLbl, 0, newRow);

            // Värde
            Label valueLabel = new Label
            {
                Text = "0" + unit,
                ForeColor = valueColor,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Arial", 12, FontStyle.Bold),
                Margin = Padding.Empty
            };
            _table.Controls.Add(valueLabel, 1, newRow);
            //-------------dispoer-fonten---------------------------------
            valueLabel.Disposed += (sender, args) => { valueLabel.Font.Dispose(); };

            _valueLabels.Add(valueLabel);
            _units.Add(unit);

            // The initial text is "0" followed by the unit, so the first fit is measured against
            // that text.
            AdjustFontToFit(valueLabel);
            // With the header and one data row, RowCount is 2, giving 2 * 25 + 2 + 4 + 2 = 58
            // pixels.
            ResizeTable();

            _table.ResumeLayout();
        }

        // ---------------- Uppdatera rad ----------------
        public void UpdateRow(int dataRowIndex, string newValue)
        {
            // Out-of-range indices are ignored silently instead of throwing.
            if (dataRowIndex < 0 || dataRowIndex >= _valueLabels.Count || dataRowIndex >= _units.Count) return;

            Label lbl = _valueLabels[dataRowIndex];
            // A label with no width yet is skipped, since the fitting loop compares measured text
            // against lbl.Width.
            if (lbl == null || lbl.IsDisposed || lbl.Width <= 0) return;

            // Om det är ett tal utan enheter: lägg till enheten direkt
            string textToShow;
            // For unit "%", "42" becomes "42%", while "Fel" is shown as is. Parsing uses the
            // current culture.
            if (double.TryParse(newValue, out _))
                textToShow = newValue + _units[dataRowIndex];
            else
                textToShow = newValue; // fri text behålls

            lbl.Text = textToShow;
            AdjustFontToFit(lbl);
        }


        // ---------------- Överlagring med typ ----------------
        public void UpdateRow(int dataRowIndex, int newValue) => UpdateRow(dataRowIndex, newValue.ToString());
        /// <summary>
        /// 3.14f is shown as "3.1", and 2.0 through the double overload as "2.0". Both are
        /// formatted in the current culture, so the TryParse above accepts them and appends the
        /// unit.
        /// </summary>
        public void UpdateRow(int dataRowIndex, float newValue) => UpdateRow(dataRowIndex, newValue.ToString("0.#"));
        public void UpdateRow(int dataRowIndex, double newValue) => UpdateRow(dataRowIndex, newValue.ToString("0.0"));
        /// <summary>
        /// "True" and "False" do not parse as numbers, so no unit is appended.
        /// </summary>
        public void UpdateRow(int dataRowIndex, bool newValue) => UpdateRow(dataRowIndex, newValue.ToString());

        // ---------------- Font anpassning ----------------
        private void AdjustFontToFit(Label lbl)
        {
            // The search only shrinks, starting from the current size in 0.5-point steps while the
            // size is above 6. Shorter text later never grows the font back. If nothing fits, the
            // font is left unchanged; for example, a size-12 label that first fits at 10.5 is
            // reduced after three steps.
            float size = lbl.Font.Size;
            using (Graphics g = lbl.CreateGraphics())
            {
                while (size > 6)
                {
                    using (Font testFont = new Font(lbl.Font.FontFamily, size, lbl.Font.Style))
                    {
                        SizeF sz = g.MeasureString(lbl.Text, testFont);
                        if (sz.Width <= lbl.Width - 4) // 4px padding
                        {
                            if (Math.Abs(lbl.Font.Size - size) > 0.01f)
                            {
                                Font oldFont = lbl.Font;
                                // A clone is required because testFont is disposed when the using
                                // block ends.
                                lbl.Font = (Font)testFont.Clone(); // tilldela en ren kopia
                                oldFont.Dispose(); // dispose gammal font
                            }
                            break;
                        }
                    }
                    size -= 0.5f;
                }
            }
        }

        private void TableClickBinder(TableLayoutPanel tbl)
        {
            if (tbl == null) return;

            // Hämta referenserna till statiska event keys
            PropageraEvent(tbl, "EventClick", (ctrl, h) => ctrl.Click += h);
            PropageraEvent(tbl, "EventDoubleClick", (ctrl, h) => ctrl.DoubleClick += h);
        }

        // Generalisera logiken för valfritt event key
        private static void PropageraEvent(TableLayoutPanel tbl, string eventFieldName,
                                           Action<Control, EventHandler> attach)
        {
            // Hämta protected-event key
            FieldInfo evtField = typeof(Control).GetField(eventFieldName,
                BindingFlags.NonPublic | BindingFlags.Static)
                // Mono names the key ClickEvent where .NET names it EventClick.
                ?? typeof(Control).GetField(eventFieldName.Substring("Event".Length) + "Event",
                BindingFlags.NonPublic | BindingFlags.Static);
            // If neither field name exists, no handlers are forwarded.
            if (evtField == null) return;

            object evtKey = evtField.GetValue(null);

            // Hämta tbl.Events (protected)
            PropertyInfo evtsProp = typeof(Component).GetProperty("Events",
                BindingFlags.NonPublic | BindingFlags.Instance);
            if (evtsProp == null) return;

            EventHandlerList evtTable = (EventHandlerList)evtsProp.GetValue(tbl, null);

            // Hämta delegate-kedjan
            Delegate bakgrundDelegat = evtTable[evtKey];
            // Null means no handler was registered for this event on the table at setup time.
            if (bakgrundDelegat == null) return;

            // Applicera på alla barn
            foreach (Control child in tbl.Controls)
            {
                // Each delegate in the chain is attached separately. The cast requires every
                // handler to be an EventHandler.
                foreach (Delegate del in bakgrundDelegat.GetInvocationList())
                {
                    attach(child, (EventHandler)del);
                }
            }

            // Nya barn
            tbl.ControlAdded += (s, e) =>
            {
                // The chain captured at setup is reused for every added control, so later
                // additions receive the same handlers.
                foreach (Delegate del in bakgrundDelegat.GetInvocationList())
                {
                    attach(e.Control, (EventHandler)del);
                }
            };
        }

        

        // ---------------- Dynamisk resize ----------------
        private void ResizeTable()
        {
            // Height equals the rows, including the header, times 25, plus the vertical padding
            // and the extra bottom margin. The width stays fixed at 125.
            int height = _table.RowCount * RowHeight + _table.Padding.Top + _table.Padding.Bottom + ExtraBottomMargin;
            _table.Size = new Size(TotalWidth, height);
        }
    }
}
