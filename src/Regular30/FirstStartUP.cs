using System;
using System.Windows.Forms;

namespace Regular30
{
    /// <summary>
    /// Startguiden. Visas vid uppstart så länge inställningen ShowHelp är satt, och från
    /// Hjälp-menyn. Användaren kan välja att den inte ska visas vid uppstart.
    /// </summary>
    public partial class FirstStartUP : Form
    {
        public FirstStartUP()
        {
            InitializeComponent();
            // Rutan visar det sparade valet; ändringen sparas först när användaren klickar i den.
            cb_DontShowAgain.Checked = !Properties.Settings.Default.ShowHelp;
            cb_DontShowAgain.CheckedChanged += new EventHandler(this.cb_DontShowAgain_CheckedChanged);
        }

        private void cb_DontShowAgain_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowHelp = !cb_DontShowAgain.Checked;
            Properties.Settings.Default.Save();
        }

        private void btn_Tips_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Startguide_Tips_olika_fönster);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
