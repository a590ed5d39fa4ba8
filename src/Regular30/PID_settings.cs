using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Help_functions;
using UtilityLibraries;

namespace Regular30
{
    public partial class PID_settings : Form
    {
        private static readonly string FromTitle = "PID-inställningar för: ";
        public string PIDTitle { get; } = FromTitle;

        private readonly Converter box;
        private Std_PIDController PID_controller;
        private Std_PIDController tmpPID_Controller;
        private bool ChangeMadeNotSet;
        private bool _isLoading;
        private bool _manualOutputEdited;

        public Color SettingsBGColor;

        public event Action<Std_PIDController> OnDataReady;

        public PID_settings(Std_PIDController BigController, Color SettingsBGColor, Converter box)
        {
            PID_controller = BigController;
            tmpPID_Controller = Std_PIDController.CopyEverythingFrom(BigController);
            InitializeComponent();
            this.SettingsBGColor = SettingsBGColor;
            this.box = box;
        }

        private void PID_settings_Load(object sender, EventArgs e)
        {
            BackColor = SettingsBGColor;
            LoadSettings();
        }

        /// <summary>
        /// Settings sent from a Tiny PID window are copied into the controller this window edits,
        /// so the running task gets them even when they came from an edit copy.
        /// </summary>
        public void UpdateData(Std_PIDController NewSettings)
        {
            if (NewSettings == null) { return; }

            PID_controller.CopySettingsFrom(NewSettings);
            PID_controller.ClampToOwnLimits();
            LoadSettings();
        }

        public void UpdateData()
        {
            LoadSettings();
        }

        /// <summary>
        /// Fills every field from the live controller with _isLoading set, so the TextChanged
        /// handlers do not count the written text as an edit.
        /// </summary>
        private void LoadSettings()
        {
            _isLoading = true;
            try
            {
                PID_controller.AllowPID = box.AllowPID;
                PID_controller.ClampToOwnLimits();
                tmpPID_Controller = Std_PIDController.CopyEverythingFrom(PID_controller);
                tmpPID_Controller.OutputSignal = PID_controller.OutputSignal;
                _manualOutputEdited = false;

                Text = PIDTitle + PID_controller.GetTitle();
                lb_Title.Text = "Reg. - " + PID_controller.GetTitle();

                tb_PIDSettings_Kc.Text = tmpPID_Controller.Kc.ToString("F2");
                tb_PIDSettings_Ki.Text = tmpPID_Controller.Ki.ToString("F2");
                tb_PIDSettings_Kd.Text = tmpPID_Controller.Kd.ToString("F2");
                tb_PID_InternSetpoint.Text = tmpPID_Controller.InternalSetpoint.ToString("F1");
                tb_PID_OutputSignal.Text = tmpPID_Controller.OutputSignal.ToString("F1");
                tb_PID_OutputSignal.Enabled = tmpPID_Controller.ManualControl;
                cbox_PW_Manual.Checked = tmpPID_Controller.ManualControl;

                foreach (TextBox field in new[] { tb_PIDSettings_Kc, tb_PIDSettings_Ki, tb_PIDSettings_Kd, tb_PID_InternSetpoint, tb_PID_OutputSignal })
                {
                    field.BackColor = SystemColors.Window;
                }

                PID_controller.ValuesHaveChanged = false;
                ChangeMadeNotSet = false;
                UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// A field that does not hold a number is marked and nothing is applied, so the
        /// controller never gets half of an edit.
        /// </summary>
        private bool ReadFields()
        {
            bool allValid = true;
            allValid &= ReadField(tb_PIDSettings_Kc, v => tmpPID_Controller.Kc = v);
            allValid &= ReadField(tb_PIDSettings_Ki, v => tmpPID_Controller.Ki = v);
            allValid &= ReadField(tb_PIDSettings_Kd, v => tmpPID_Controller.Kd = v);
            allValid &= ReadField(tb_PID_InternSetpoint, v => tmpPID_Controller.InternalSetpoint = v);
            allValid &= ReadField(tb_PID_OutputSignal, v => tmpPID_Controller.OutputSignal = v);
            return allValid;
        }

        private static bool ReadField(TextBox field, Action<double> store)
        {
            if (double.TryParse(field.Text, out double value) && value >= 0.0)
            {
                field.BackColor = SystemColors.Window;
                store(value);
                return true;
            }
            field.BackColor = Color.LightCoral;
            return false;
        }

        /// <summary>
        /// As in the Tiny controller window: the manual output goes to the live controller first,
        /// and in demo mode (AllowPID false) the other settings are not copied.
        /// </summary>
        private void ApplyNewSettings()
        {
            if (!ReadFields()) { return; }

            if (_manualOutputEdited && PID_controller.ManualControl)
            {
                PID_controller.OutputSignal = tmpPID_Controller.OutputSignal;
            }

            if (!PID_controller.AllowPID)
            {
                PID_controller.ClampToOwnLimits();
                Btn_ApplySettings.Text = "Fungerar ej i Demoläge";
            }
            else
            {
                Btn_ApplySettings.Text = "Enter";

                PID_controller.CopySettingsFrom(tmpPID_Controller);
                PID_controller.ClampToOwnLimits();

                if (!PID_controller.UseRampToSetpointChanges)
                {
                    PID_controller.UsedSetpoint = PID_controller.GetUsedSetpoint();
                    PID_controller.Old_RampSetpoint = PID_controller.UsedSetpoint;
                }
            }

            // The Big update request is consumed here, so the timer does not reload what was
            // just applied.
            PID_controller.ForceBigUpdate = false;
            OnDataReady?.Invoke(PID_controller);

            LoadSettings();
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            PID_controller.ValuesHaveChanged = true;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // A Tiny window asks for a reload by setting ForceBigUpdate on the controller.
            if (PID_controller.ForceBigUpdate)
            {
                PID_controller.ForceBigUpdate = false;
                LoadSettings();
            }

            if (!PID_controller.ManualControl && !ChangeMadeNotSet)
            {
                _isLoading = true;
                tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
                _isLoading = false;
            }

            lb_ProcessValue.Text = PID_controller.old_ProcessValue.ToString("F1");
            lb_SetpointValue.Text = PID_controller.UsedSetpoint.ToString("F1");
            lb_OutputSignalValue.Text = PID_controller.OutputSignal.ToString("F1");
        }

        private void tb_Settings_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            ChangesAreMade();
        }

        private void tb_PID_OutputSignal_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            _manualOutputEdited = true;
            ChangesAreMade();
        }

        private void FloatCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies all fields; other keys are limited to digits and one separator.
            if (keyCheck.FloatCheckForNumbers(sender, e))
            {
                ApplyNewSettings();
            }
        }

        private void Btn_ApplySettings_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        private void Cbox_PW_Manual_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }

            ChangesAreMade();
            tmpPID_Controller.ManualControl = cbox_PW_Manual.Checked;
            tb_PID_OutputSignal.Enabled = cbox_PW_Manual.Checked;
            ApplyNewSettings();
        }
    }
}
