using System;
using System.Windows.Forms;

namespace Regular30
{
    /// <summary>
    /// Om-rutan: programmets namn, version och skapelsedag.
    /// </summary>
    public partial class omRegulär : Form
    {
        public omRegulär(string shortVersion, string creationDay)
        {
            InitializeComponent();
            // These are set after InitializeComponent, which fills both labels with "--".
            lb_Version.Text = shortVersion;
            lb_CreationDay.Text = creationDay;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
