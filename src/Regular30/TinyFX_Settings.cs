using System;
using System.Drawing;
using System.Windows.Forms;

namespace Regular30
{
    /// <summary>
    /// Tiny window of the gain-and-offset block (OUT = IN * Förstärkning + Konstant); the Big
    /// window FX_Setting edits the same FX_Function and reloads when ForceBigUpdate is set.
    /// </summary>
    public partial class TinyFX_Settings : Form
    {
        private readonly FX_Function _FX_Function;
        private static readonly string FromTitle = "Tiny FX settings for ";
        public string FXTitle { get; } = FromTitle;

        private bool ChangeMadeNotSet;

        public TinyFX_Settings(FX_Function FXvalues)
        {
            _FX_Function = FXvalues;
            InitializeComponent();
        }

        private void TinyFX_Settings_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void LoadSettings()
        {
            Text = FromTitle + _FX_Function.GetTitle();
            lb_Title.Text = "FX - " + _FX_Function.GetTitle();
            tb_Kvot.Text = _FX_Function.FX_Kvot.ToString();
            tb_Constant.Text = _FX_Function.FX_Constant.ToString();
            tb_Kvot.BackColor = SystemColors.Window;
            tb_Constant.BackColor = SystemColors.Window;

            ChangeMadeNotSet = false;
            Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            Btn_ApplySettings.BackColor = Color.Silver;
        }

        /// <summary>
        /// Both fields must hold numbers or nothing is applied. As in FX_Setting, gain and
        /// constant are clamped to the block's min and max.
        /// </summary>
        private void ApplyNewSettings()
        {
            bool kvotValid = double.TryParse(tb_Kvot.Text, out double kvot);
            bool constantValid = double.TryParse(tb_Constant.Text, out double constant);
            tb_Kvot.BackColor = kvotValid ? SystemColors.Window : Color.LightCoral;
            tb_Constant.BackColor = constantValid ? SystemColors.Window : Color.LightCoral;
            if (!kvotValid || !constantValid) { return; }

            _FX_Function.FX_Kvot = Math.Max(_FX_Function.FX_MinValue, Math.Min(_FX_Function.FX_MaxValue, kvot));
            _FX_Function.FX_Constant = Math.Max(_FX_Function.FX_MinValue, Math.Min(_FX_Function.FX_MaxValue, constant));

            // Asks the Big window to show the new values.
            _FX_Function.ForceBigUpdate = true;

            LoadSettings();
        }

        private void Tb_float_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.FloatCheckForNumbersAndSigns(sender, e))
                ApplyNewSettings();
            else
                ChangesAreMade();
        }

        private void Btn_Apply_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lb_ProcessValue.Text = _FX_Function.ProcessValue_IN1.ToString("F1");
            lb_OutputSignalValue.Text = _FX_Function.FX_OutputSignal.ToString("F1");

            // FX_Setting sets ForceTinyUpdate after its apply; one request gives one reload.
            if (_FX_Function.ForceTinyUpdate)
            {
                _FX_Function.ForceTinyUpdate = false;
                LoadSettings();
            }
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            Btn_ApplySettings.BackColor = Color.Sienna;
        }
    }
}
