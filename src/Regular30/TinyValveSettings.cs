using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Regular30.Help_functions;
using UtilityLibraries;

namespace Regular30
{
    public partial class TinyValveSettings : Form
    {
        /// <summary>
        /// The title prefix is the same text as ValveTitle, so the window title is this prefix
        /// followed by valve.GetTitle().
        /// </summary>
        private static readonly string FromTitle = "Tiny valve settings for: ";
        public string ValveTitle { get; } = FromTitle;

        private readonly Valve valve;
        private readonly Valve editedValve = new Valve("", "");
        private bool ChangeMadeNotSet;
        private bool _isLoading;

        //event to export the applied settings
        public event Action<Valve> OnDataReady;

        public TinyValveSettings(Valve Valve, [Optional] bool showTextValvePos)
        {
            valve = Valve;
            // This sets the flag on the same object held in valve. When the argument is left out
            // it is false, so LoadSettings leaves the position box disabled.
            Valve.ShowTextValvePos = showTextValvePos;
            InitializeComponent();
        }

        private void TinyValveSettings_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        //import new settings
        public void UpdateData(Valve NewSettings)
        {
            valve.CopyValve(NewSettings, valve, true);
            LoadSettings();
        }

        /// <summary>
        /// The position can only be typed for a valve opened as settable (a hand valve); for a
        /// control valve the position is shown and the PID moves it.
        /// </summary>
        private void LoadSettings()
        {
            // Text set while this is true does not raise a pending change in
            // Tb_AccualValvePos_TextChanged.
            _isLoading = true;
            // Each load restarts the edit copy from the current valve, so a refused or abandoned
            // edit leaves nothing behind.
            valve.CopyValve(valve, editedValve, true);
            Text = ValveTitle + valve.GetTitle();
            lb_Title.Text = "Ventil - " + valve.GetTitle();

            lb_Nature.Text = "Karaktäristik, C = " + valve.ValveNature.ToString("F1");
            lb_Friction.Text = valve.UseFrictionNotBacklash
                ? "Friktion, S = " + valve.ValveFriction.ToString("F1")
                : "Glapp, B = " + valve.ValveBacklash.ToString("F1");

            tb_AccualValvePos.Text = valve.ValvePosition.ToString("F1");
            tb_AccualValvePos.Enabled = valve.ShowTextValvePos;
            tb_AccualValvePos.BackColor = SystemColors.Window;

            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
            _isLoading = false;
        }

        /// <summary>
        /// A position that is not a number is refused and marked; a number is clamped to the
        /// valve's output range by CopyValve.
        /// </summary>
        private void ApplyNewSettings()
        {
            if (!double.TryParse(tb_AccualValvePos.Text, out double newPosition))
            {
                // ChangeMadeNotSet stays true here, so the timer does not overwrite the refused
                // text.
                tb_AccualValvePos.BackColor = Color.LightCoral;
                return;
            }

            editedValve.ValvePosition = newPosition;
            valve.CopyValve(editedValve, valve, true);
            // Subscribers get the shared valve object, not the edit copy.
            OnDataReady?.Invoke(valve);
            // The reload clears the pending flag, so the timer takes over the position box again.
            LoadSettings();
        }

        private void ChangesAreMade()
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (valve.ForceTinyUpdate)
            {
                // The flag is cleared before the reload, so one request gives one reload.
                valve.ForceTinyUpdate = false;
                LoadSettings();
            }

            lb_ValvePosValue.Text = valve.ValvePosition.ToString("F1");

            // While an edit is pending the typed position is kept.
            if (!ChangeMadeNotSet)
            {
                _isLoading = true;
                tb_AccualValvePos.Text = valve.ValvePosition.ToString("F1");
                _isLoading = false;
            }
        }

        private void Tb_AccualValvePos_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading) { return; }
            ChangesAreMade();
        }

        private void tb_AccualValvePos_KeyPress(object sender, KeyPressEventArgs e)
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
