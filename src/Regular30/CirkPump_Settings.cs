using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Regular30.Help_functions;
using UtilityLibraries;

namespace Regular30
{
    /// <summary>
    /// Settings window of a circulation pump. The speed can be typed only for a pump opened as
    /// settable; otherwise the controller drives it and the window only shows it.
    /// </summary>
    public partial class CirkPump_Settings : Form
    {
        private static readonly string FromTitle = "Pumpinställningar för: ";
        public string CirkpumpTitle { get; } = FromTitle;

        private readonly CirkulationPump pump;
        private readonly bool setable;
        private bool ChangeMadeNotSet;
        private bool _isLoading;

        public Color SettingsBGColor;

        public CirkPump_Settings(CirkulationPump Pump, [Optional] bool Setable, Color SettingsBGColor)
        {
            pump = Pump;
            setable = Setable;
            this.SettingsBGColor = SettingsBGColor;
            InitializeComponent();
        }

        private void CirkPump_Settings_Load(object sender, EventArgs e)
        {
            BackColor = SettingsBGColor;
            LoadSettings();
        }

        private void LoadSettings()
        {
            _isLoading = true;
            Text = CirkpumpTitle + pump.GetTitle();
            lb_Title.Text = "Pump - " + pump.GetTitle();
            tb_Speed.Text = pump.Speed.ToString("F1");
            tb_Speed.Enabled = setable;
            tb_Speed.BackColor = SystemColors.Window;
            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
            _isLoading = false;
        }

        /// <summary>
        /// The speed is a share of full speed: text that is not a number in 0..100 % is refused
        /// and marked.
        /// </summary>
        private void ApplyNewSettings()
        {
            if (!setable) { return; }

            if (!double.TryParse(tb_Speed.Text, out double speed) || speed < 0.0 || speed > 100.0)
            {
                tb_Speed.BackColor = Color.LightCoral;
                return;
            }

            pump.Speed = speed;
            LoadSettings();
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            lb_SpeedValue.Text = pump.Speed.ToString("F1") + " %";
            lb_StatusValue.Text = pump.PumpStatus ? "PÅ" : "AV";
            lb_StatusValue.ForeColor = pump.PumpStatus ? pump.Color_PumpON : pump.Color_PumpOFF;

            if (!ChangeMadeNotSet)
            {
                _isLoading = true;
                tb_Speed.Text = pump.Speed.ToString("F1");
                _isLoading = false;
            }
        }

        private void Tb_Speed_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            ChangesAreMade();
        }

        private void Tb_Speed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.FloatCheckForNumbers(sender, e))
            {
                ApplyNewSettings();
            }
        }

        private void Btn_Apply_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }
    }
}
