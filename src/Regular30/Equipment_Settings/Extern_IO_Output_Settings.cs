using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Equipment;
using Regular30.Help_functions;

namespace Regular30.Equipment_Settings
{
    /// <summary>
    /// Settings window of an output on the external I/O module: the voltage window (0–10 V) that
    /// 0–100 % of the signal is mapped onto. Min above Max gives a reverse-acting output.
    /// </summary>
    public partial class Extern_IO_Output_Settings : Form
    {
        private static readonly string FromTitle = "Utgångsinställningar för: ";
        public string ExternalIO_FormTitle { get; } = FromTitle;

        private readonly Extern_IO_Output output;
        private readonly byte outputKind;
        private bool ChangeMadeNotSet;
        private bool _isLoading;

        public Color SettingsBGColor;

        /// <param name="OutputKind">What the output drives: Extern_IO_Output.isOther, isPump or
        /// isValve; it names the output in the header.</param>
        public Extern_IO_Output_Settings(Extern_IO_Output Output, Color SettingsBGColor, int OutputKind)
        {
            output = Output;
            outputKind = (byte)OutputKind;
            this.SettingsBGColor = SettingsBGColor;
            InitializeComponent();
        }

        private void Extern_IO_Output_Settings_Load(object sender, EventArgs e)
        {
            BackColor = SettingsBGColor;
            LoadSettings();
        }

        private void LoadSettings()
        {
            _isLoading = true;
            Text = ExternalIO_FormTitle + output.ExternalIO_Title;
            string kind = outputKind == Extern_IO_Output.isPump ? "Pump"
                        : outputKind == Extern_IO_Output.isValve ? "Ventil"
                        : "Styrdon";
            lb_HeaderOutput.Text = kind + ", " + output.OutputName + " - " + output.ExternalIO_Title;

            tb_Range_Voltage_Min.Text = output.Range_Voltage_Min.ToString("F2");
            tb_Range_Voltage_Max.Text = output.Range_Voltage_Max.ToString("F2");
            tb_Range_Voltage_Min.BackColor = SystemColors.Window;
            tb_Range_Voltage_Max.BackColor = SystemColors.Window;

            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
            _isLoading = false;
        }

        /// <summary>
        /// Each end must be a number within 0–10 V and the ends must differ; otherwise the
        /// fields are marked and the output keeps its range.
        /// </summary>
        private void ApplyNewSettings()
        {
            bool minValid = double.TryParse(tb_Range_Voltage_Min.Text, out double min) && min >= 0.0 && min <= 10.0;
            bool maxValid = double.TryParse(tb_Range_Voltage_Max.Text, out double max) && max >= 0.0 && max <= 10.0;
            if (minValid && maxValid && Math.Abs(max - min) < 1e-6)
            {
                minValid = false;
                maxValid = false;
            }
            tb_Range_Voltage_Min.BackColor = minValid ? SystemColors.Window : Color.LightCoral;
            tb_Range_Voltage_Max.BackColor = maxValid ? SystemColors.Window : Color.LightCoral;
            if (!minValid || !maxValid) { return; }

            output.Range_Voltage_Min = min;
            output.Range_Voltage_Max = max;

            // The task saves the range to the settings and refreshes its own view on these flags.
            output.ForceSaveIO = true;
            output.ForceTinyUpdate = true;

            LoadSettings();
        }

        private void ChangeMade()
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
        }

        private void UI_Timer_Tick(object sender, EventArgs e)
        {
            if (output.ForceBigUpdate)
            {
                output.ForceBigUpdate = false;
                LoadSettings();
            }

            // The task keeps the volts it sends in OutputSignal; the percent is mapped back from them.
            lb_OutputSignalValue.Text = (output.OutputSignal == 0 ? 0 : (output.OutputSignal - output.Range_Voltage_Min) * 100.0 / (output.Range_Voltage_Max - output.Range_Voltage_Min)).ToString("F1") + " %";
            lb_OutputVoltageValue.Text = output.OutputSignal.ToString("F2") + " V";
        }

        private void tb_Range_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            ChangeMade();
        }

        private void FloatCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.FloatCheckForNumbers(sender, e))
            {
                ApplyNewSettings();
            }
        }

        private void Btn_Apply_Click(object sender, EventArgs e) => ApplyNewSettings();
    }
}
