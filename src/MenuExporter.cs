/*
 * Copies a MenuStrip's item tree to the clipboard as tab-indented lines, one item per line. The
 * user picks Name or Text labels, and Cancel stops before anything is copied. The user then types
 * a depth in a Prompt dialog, and the recursion stops once that depth is passed.
 */
using System.Windows.Forms;

public class MenuExporter
{
    public static void ExportMenuToClipboardWithPrompt(MenuStrip menuStrip)
    {
        DialogResult result = MessageBox.Show(
            "Vill du exportera Name istället för Text?",
            "Export Menu", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

        if (result == DialogResult.Cancel) return;

        bool useName = (result == DialogResult.Yes);

        string levelInput = Prompt.ShowDialog("Hur många nivåer ska exporteras? (t.ex. 1, 2, 99)", "Export Levels");
        // Non-numeric input falls back to 99 levels, including the empty string Prompt returns
        // when closed without OK.
        if (!int.TryParse(levelInput, out int maxLevel)) maxLevel = 99;

        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        foreach (ToolStripMenuItem item in menuStrip.Items)
            AppendMenuItem(item, sb, 0, useName, maxLevel - 1);

        Clipboard.SetText(sb.ToString());
        MessageBox.Show("Menyer kopierade till urklipp!", "Export klar", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    static void AppendMenuItem(ToolStripMenuItem item, System.Text.StringBuilder sb, int level, bool useName, int maxLevel)
    {
        if (level > maxLevel) return;

        string label = useName ? item.Name : item.Text;
        string indent = new string('\t', level);
        sb.AppendLine(indent + label);

        // Only ToolStripMenuItem children are followed, so separators and other item types are
        // skipped.
        foreach (ToolStripItem child in item.DropDownItems)
            if (child is ToolStripMenuItem childMenu)
                AppendMenuItem(childMenu, sb, level + 1, useName, maxLevel);
    }
}


public static class Prompt
{
    public static string ShowDialog(string text, string caption)
    {
        Form prompt = new Form()
        {
            Width = 400,
            Height = 150,
            FormBorderStyle = FormBorderStyle.FixedDialog,
            Text = caption,
            StartPosition = FormStartPosition.CenterScreen
        };

        Label textLabel = new Label() { Left = 20, Top = 20, Text = text, Width = 340 };
        TextBox inputBox = new TextBox() { Left = 20, Top = 50, Width = 340 };
        Button okButton = new Button()
        {
            Text = "OK",
            Left = 280,
            Width = 80,
            Top = 80,
            DialogResult = DialogResult.OK
        };

        prompt.Controls.Add(inputBox);
        prompt.Controls.Add(okButton);
        prompt.Controls.Add(textLabel);

        prompt.AcceptButton = okButton;

        // Enter triggers OK through AcceptButton, and any other close returns an empty string.
        return prompt.ShowDialog() == DialogResult.OK ? inputBox.Text : "";
    }
}
