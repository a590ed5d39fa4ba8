using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Equipment;
using Regular30.Help_functions;

namespace Regular30.Equipment_Settings
{
    /// <summary>
    /// Settings window of a time-proportioning relay: the period (MaxDwellTime) in which the on
    /// share follows the signal, and the shortest pulse (MinDwellTime) the relay makes.
    /// </summary>
    public partial class Relay_Settings : Form
    {
        private static readonly string FromTitle = "Reläinställningar för: ";

        /// <summary>
        /// The window title is OutputTitle + FormTitle; an empty argument gives the default
        /// heading and the relay's own title.
        /// </summary>
        public string OutputTitle { get; }
        public string FormTitle { get; }

        private readonly RelayOutput relay;
        private bool ChangeMadeNotSet;
        private bool _isLoading;

        //event to export the applied settings
        public event Action<RelayOutput> OnDataReady;

        public Relay_Settings(RelayOutput Relay, string outputTitle, string formTitle)
        {
            relay = Relay;
            OutputTitle = string.IsNullOrEmpty(outputTitle) ? FromTitle : outputTitle;
            FormTitle = string.IsNullOrEmpty(formTitle) ? Relay.OutputTitle : formTitle;
            InitializeComponent();
        }

        private void Relay_Settings_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void LoadSettings()
        {
            _isLoading = true;
            Text = OutputTitle + FormTitle;
            lb_Title.Text = "Relä - " + relay.OutputTitle;
            tb_MaxDwellTime.Text = relay.MaxDwellTime.ToString("F0");
            tb_MinDwellTime.Text = relay.MinDwellTime.ToString("F0");
            tb_MaxDwellTime.BackColor = SystemColors.Window;
            tb_MinDwellTime.BackColor = SystemColors.Window;

            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
            _isLoading = false;
        }

        /// <summary>
        /// The period must be positive and the shortest pulse at least 0 and shorter than the
        /// period, or the relay could never pulse; otherwise nothing is applied.
        /// </summary>
        private void ApplyNewSettings()
        {
            bool maxValid = double.TryParse(tb_MaxDwellTime.Text, out double maxDwell) && maxDwell > 0.0;
            bool minValid = double.TryParse(tb_MinDwellTime.Text, out double minDwell) && minDwell >= 0.0 && (!maxValid || minDwell < maxDwell);
            tb_MaxDwellTime.BackColor = maxValid ? SystemColors.Window : Color.LightCoral;
            tb_MinDwellTime.BackColor = minValid ? SystemColors.Window : Color.LightCoral;
            if (!maxValid || !minValid) { return; }

            relay.MaxDwellTime = maxDwell;
            relay.MinDwellTime = minDwell;
            OnDataReady?.Invoke(relay);
            LoadSettings();
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            lb_OutputSignalValue.Text = relay.OutputSignal.ToString("F1") + " %";
            lb_RelayStateValue.Text = relay.GetRelayState<string>();
        }

        private void tb_Settings_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            ChangesAreMade();
        }

        private void IntCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.IntCheckForNumbers(sender, e))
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
