/*
 * Round-trips menu feature tags through the clipboard as a tab-separated table for a spreadsheet.
 * ExportMenuClaimsToClipboard writes one row per menu item and one column per Feature that some
 * exported item's Feature[] Tag uses. ExcelToSetTagClipboard reads such a table back and emits one
 * SetTag(mainMenu, name, features) C# line per row, so the column headers must be Feature enum
 * names for the generated code to compile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Regular30.LockPick;

namespace Regular30.Licensing
{
    public static class MenuLicenseExporter
    {
        public static void ExportMenuClaimsToClipboard(MenuStrip mainMenu)
        {
            if (mainMenu == null) return;

            var result = MessageBox.Show(
                "Include ALL menus (även de utan tag)?",
                "Export options",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            // Yes exports every ToolStripMenuItem, including untagged ones whose rows get only
            // empty cells; No keeps only items whose Tag is a Feature[].
            bool includeAll = result == DialogResult.Yes;

            var allItems = GetAllMenuItems(mainMenu.Items).ToList();
            var exportItems = includeAll
                ? allItems
                : allItems
                    .Where(it => it.Tag is Feature[])
                    .ToList();

            // Columns follow enum declaration order, and a feature that no exported item uses gets
            // no column.
            var allFeatures = Enum.GetValues(typeof(Feature)).Cast<Feature>().ToList();

            // Filtrera bort Feature som inte har några träffar
            var featuresInUse = allFeatures
                .Where(f => exportItems.Any(it =>
                {
                    if (!(it.Tag is Feature[] fs)) return false;
                    return fs.Contains(f);
                }))
                .ToList();

            var sb = new StringBuilder();
            sb.Append("MenuName");
            foreach (var f in featuresInUse) sb.Append("\t" + f);
            sb.AppendLine();

            foreach (var it in exportItems)
            {
                var fs = it.Tag as Feature[];
                sb.Append(it.Name);
                foreach (var f in featuresInUse)
                    sb.Append("\t" + ((fs != null && fs.Contains(f)) ? "x" : ""));
                sb.AppendLine();
            }

            Clipboard.SetText(sb.ToString());
            MessageBox.Show("Klar! Exporten ligger i clipboard – klistra in i Excel.");
        }

        // Hjälpmetod: rekursivt samla alla ToolStripMenuItem
        private static IEnumerable<ToolStripMenuItem> GetAllMenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                // Only ToolStripMenuItem entries are returned or descended into; separators are
                // skipped.
                if (item is ToolStripMenuItem menuItem)
                {
                    yield return menuItem;
                    foreach (var child in GetAllMenuItems(menuItem.DropDownItems))
                        yield return child;
                }
            }
        }

        /// <summary>
        /// Expects the export layout: a first row of MenuName plus feature names, then one row per
        /// menu item.
        /// </summary>
        public static void ExcelToSetTagClipboard()
        {
            // Hämta clipboard
            string clipboardData = Clipboard.GetText();
            if (string.IsNullOrWhiteSpace(clipboardData))
            {
                MessageBox.Show("Clipboard är tomt eller innehåller inget textformat.");
                return;
            }

            // Dela rader
            var lines = clipboardData.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length < 2)
            {
                MessageBox.Show("För få rader i clipboard-data.");
                return;
            }

            // Header: första raden, skippa första cellen (MenuName)
            var headerCells = lines[0].Split('\t').Skip(1).ToList();

            var sb = new StringBuilder();

            // Varje rad efter första
            foreach (var line in lines.Skip(1))
            {
                var cells = line.Split('\t');
                // A line without a tab has no feature cells and yields no code line.
                if (cells.Length < 2)
                    continue; // hoppa över rader utan featurekolumner

                string menuName = cells[0].Trim();
                var featuresForRow = new List<string>();

                // Cell i maps to header i-1 because the header's first cell was skipped, and cells
                // past the last header are ignored. For header MenuName\tBasicVersion\tDeveloper,
                // the row menuA\t\tX gives new[] { Feature.Developer }, because the check trims
                // and ignores case.
                for (int i = 1; i < cells.Length && i <= headerCells.Count; i++)
                {
                    if (cells[i].Trim().ToLower() == "x")
                    {
                        string featureName = headerCells[i - 1];
                        featuresForRow.Add("Feature." + featureName);
                    }
                }

                // A row with no x still produces a SetTag call, with an empty Feature array.
                string featureList = featuresForRow.Any()
                    ? "new[] { " + string.Join(", ", featuresForRow) + " }"
                    : "new Feature[] { }";

                sb.AppendLine($"SetTag(mainMenu, \"{menuName}\", {featureList});");
            }

            // Lägg i ny Clipboard
            Clipboard.SetText(sb.ToString());
            MessageBox.Show("Klar! Koden finns nu i urklipp – klistra in direkt i Visual Studio.");
        }
    }
}
