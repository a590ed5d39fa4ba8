/*
 * Shows and edits the constant of a shared TQ_Function object on a small settings form. The
 * constructor keeps the passed object, and LoadSettings copies its title and constant into the
 * controls. ApplyNewSettings parses the text box, writes the constant back and sets
 * ForceBigUpdate. A timer refreshes the output value and reloads the form whenever the shared
 * object has ForceTinyUpdate set.
 */
using System;
using System.Windows.Forms;

namespace Regular30
{
    public partial class TinyTQ_Settings : Form
    {
        readonly keyCheck _keyCheck = new keyCheck();
        private readonly TQ_Function _TQ_Function;
        private static readonly string FromTitle = "Tiny TQ settings for ";

        /// <summary>
        /// True while the text box holds edits that have not been applied. It enables the apply
        /// button and colours it Sienna; otherwise the button is disabled and Silver.
        /// </summary>
        private bool ChangeMadeNotSet;

        public TinyTQ_Settings(TQ_Function TQvalues)
        {
            // Stored before InitializeComponent, because the Load handler and the enabled timer
            // both read it.
            _TQ_Function = TQvalues;
            InitializeComponent();
        }

        public string TQTitle { get; } = FromTitle;

        private void TinyTQ_settings_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void LoadSettings()
        {
            Text = FromTitle + _TQ_Function.GetTitle();
            lb_Title.Text = "SUM. - " + _TQ_Function.GetTitle();
            tb_Constant.Text = _TQ_Function.TQ_Constant.ToString();
            ChangeMadeNotSet = false;
            Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            Btn_ApplySettings.BackColor = System.Drawing.Color.Silver;
        }

        private void Tb_float_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When the key check returns true, the text is applied at once; otherwise the form is
            // marked as changed.
            if (keyCheck.FloatCheckForNumbersAndSigns(sender, e))
                ApplyNewSettings();
            else
                ChangesAreMade();
        }

        private void Tb_Int_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.IntCheckForNumbers(sender, e))
                ApplyNewSettings();
            else
                ChangesAreMade();
        }


        private void btn_Apply_Click_1(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        private void ApplyNewSettings()
        {
            double constant;
            // Text that does not parse leaves the constant unchanged and the button still enabled,
            // so the user can correct it.
            if (!double.TryParse(tb_Constant.Text, out constant))
                return;
            _TQ_Function.TQ_Constant = constant;

            _TQ_Function.ForceBigUpdate = true;

            ChangeMadeNotSet = false;
            Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            Btn_ApplySettings.BackColor = System.Drawing.Color.Silver;
        }

        private void tb_Constant_TextChanged(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // F1 gives one decimal, so 12.345 shows as 12.3.
            lb_OutputSignalValue.Text = _TQ_Function.TQ_OutputSignal.ToString("F1");

            if (_TQ_Function.ForceTinyUpdate)
            {
                // The flag is cleared before reloading, so one request causes one reload.
                // LoadSettings overwrites the text box, which drops any unapplied edit.
                _TQ_Function.ForceTinyUpdate = false;
                LoadSettings();
            }
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            Btn_ApplySettings.BackColor = System.Drawing.Color.Sienna;
        }
    }
}
