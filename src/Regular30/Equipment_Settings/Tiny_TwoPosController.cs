using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Equipment;
using Regular30.Help_functions;

namespace Regular30.Equipment_Settings
{
    /// <summary>
    /// Tiny window of a two-position (on/off) controller: the stop value (SP) and the hysteresis
    /// set the switching window, and Manuellt stops the automatic switching.
    /// </summary>
    public partial class Tiny_TwoPosController : Form
    {
        private static readonly string FromTitle = "Tiny TwoPos settings for: ";

        private readonly TwoPosController controller;
        private readonly Converter box;
        private bool ChangeMadeNotSet;
        private bool _isLoading;

        public Tiny_TwoPosController(TwoPosController Controller, Converter box)
        {
            controller = Controller;
            this.box = box;
            InitializeComponent();
        }

        private void Tiny_TwoPosController_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void LoadSettings()
        {
            _isLoading = true;
            Text = FromTitle + controller.ProcessTitle;
            lb_Title.Text = "Reg. - " + controller.ProcessTitle;
            tb_Setpoint.Text = controller.Setpoint.ToString("F1");
            tb_Hysteres.Text = controller.Hysteres.ToString("F1");
            tb_Setpoint.BackColor = SystemColors.Window;
            tb_Hysteres.BackColor = SystemColors.Window;
            cbox_Manual.Checked = controller.ManualControl;

            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
            _isLoading = false;
        }

        /// <summary>
        /// Both fields must hold numbers or nothing is applied. The controller limits the stop
        /// value to its setpoint range and the hysteresis to its band, and places the start value
        /// on the heating or cooling side of the stop value.
        /// </summary>
        private void ApplyNewSettings()
        {
            bool setpointValid = double.TryParse(tb_Setpoint.Text, out double setpoint);
            bool hysteresValid = double.TryParse(tb_Hysteres.Text, out double hysteres);
            tb_Setpoint.BackColor = setpointValid ? SystemColors.Window : Color.LightCoral;
            tb_Hysteres.BackColor = hysteresValid ? SystemColors.Window : Color.LightCoral;
            if (!setpointValid || !hysteresValid) { return; }

            controller.SetStopTemp(setpoint, hysteres);
            controller.ManualControl = cbox_Manual.Checked;
            LoadSettings();
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            lb_ProcessValue.Text = controller.ProcessValue.ToString("F1");
            lb_SetpointValue.Text = controller.Setpoint.ToString("F1");
            lb_StartValue.Text = controller.StartTemp.ToString("F1");
            lb_OutputSignalValue.Text = controller.OutputSignal > 0 ? "PÅ" : "AV";

            // The task's own buttons switch to manual; the box follows without applying.
            if (cbox_Manual.Checked != controller.ManualControl)
            {
                _isLoading = true;
                cbox_Manual.Checked = controller.ManualControl;
                _isLoading = false;
            }
        }

        private void tb_Settings_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            ChangesAreMade();
        }

        private void FloatCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.FloatCheckForNumbers(sender, e))
            {
                ApplyNewSettings();
            }
        }

        private void Btn_ApplySettings_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        private void Cbox_Manual_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            controller.ManualControl = cbox_Manual.Checked;
        }
    }
}
