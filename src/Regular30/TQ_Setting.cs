using System;
using System.Drawing;
using System.Windows.Forms;

namespace Regular30
{
    /// <summary>
    /// Big window of the summing block (OUT = IN1 + IN2 + K); the Tiny window TinyTQ_Settings edits
    /// the same TQ_Function, and the two ask each other to reload through ForceTinyUpdate and
    /// ForceBigUpdate.
    /// </summary>
    public partial class TQ_Setting : Form
    {
        private readonly TQ_Function _TQ_Function;
        private static readonly string FormTitle = "Inställningar för: ";
        public string TQTitle { get; } = FormTitle;
        public Color ProcessBGColor;

        private bool ChangeMadeNotSet;

        public TQ_Setting(TQ_Function TQvalues, Color ProcessBGColor)
        {
            InitializeComponent();
            _TQ_Function = TQvalues;
            this.ProcessBGColor = ProcessBGColor;
        }

        private void TQ_Setting_Load(object sender, EventArgs e)
        {
            LoadSettings();
            BackColor = ProcessBGColor;
        }

        private void LoadSettings()
        {
            Text = FormTitle + _TQ_Function.GetTitle();
            tb_Constant.Text = _TQ_Function.TQ_Constant.ToString();
            tb_Constant.BackColor = SystemColors.Window;

            ChangeMadeNotSet = false;
            Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            Btn_ApplySettings.BackColor = Color.Silver;
        }

        /// <summary>
        /// Text that is not a number is refused: the field is marked and the block keeps its
        /// constant.
        /// </summary>
        private void ApplyNewSettings()
        {
            if (!double.TryParse(tb_Constant.Text, out double constant))
            {
                tb_Constant.BackColor = Color.LightCoral;
                return;
            }

            _TQ_Function.TQ_Constant = constant;

            // Asks the Tiny window to show the new constant.
            _TQ_Function.ForceTinyUpdate = true;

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
            lb_IN1Value.Text = _TQ_Function.TQ_ProcessValue_IN1.ToString("F1");
            lb_IN2Value.Text = _TQ_Function.TQ_ProcessValue_IN2.ToString("F1");
            lb_OutputSignalValue.Text = _TQ_Function.TQ_OutputSignal.ToString("F1");

            // The flag is cleared before reloading so each request reloads only once.
            if (_TQ_Function.ForceBigUpdate)
            {
                _TQ_Function.ForceBigUpdate = false;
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
