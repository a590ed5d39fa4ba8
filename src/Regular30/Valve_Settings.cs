/*
 * Edits a valve's friction, backlash, characteristic and position on a working copy, and pushes
 * that copy into the held valve only when applied. LoadSettings copies the held valve into
 * editedValve and sets the bars, radio buttons, labels and preview chart from it. The scroll,
 * radio and text handlers change only editedValve and call ChangesAreMade, which enables the apply
 * button. Applying copies the edits back and raises OnDataReady. This happens on the button, or at
 * once when a key passes the numeric check. While no edit is pending, a timer refreshes the
 * position box from the held valve.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UtilityLibraries;
using Regular30.Help_functions;
using Regular30.Properties;
using OxyPlot;

namespace Regular30
{
    public partial class Valve_Settings : Form
    {
        /// <summary>
        /// Caption prefix; the valve's title is appended in LoadSettings and ApplyNewSettings.
        /// </summary>
        public string ValveTitle { get; } = FromTitle;

        private Valve valve;
        private static readonly string FromTitle = "Ventilinställningar för: ";
        /// <summary>
        /// Replaced by InitializeMiniChart when the form loads.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        /// <summary>
        /// Working copy that takes every edit; it reaches valve only through ApplyNewSettings.
        /// </summary>
        private Valve editedValve = new Valve("", "");
        /// <summary>
        /// True while edits are pending; it stops the timer from overwriting the position box.
        /// </summary>
        private bool ChangeMadeNotSet = false;
        /// <summary>
        /// Lets Tb_AccualValvePos_TextChanged tell code-written text from user typing.
        /// </summary>
        private bool updatingValvePos = false;

        private keyCheck _keyCheck = new keyCheck();

        /// <summary>
        /// A bar value is divided by 10, so a bar at 25 gives 2.5.
        /// </summary>
        const byte natureMultiple = 10; //divided by single decimal point
        const byte frictionMultipel = 10; //divided by single decimal point
        const byte imax = 100;

        public Color SettingsBGColor;

        /// <summary>
        /// The colour is applied in Load, and the show flag is written onto the passed valve
        /// itself.
        /// </summary>
        public Valve_Settings(Valve Valve, [Optional] bool showTextValvePos, Color SettingsGColor)
        {
            valve = Valve;
            SettingsBGColor = SettingsGColor;
            Valve.ShowTextValvePos = showTextValvePos;
            InitializeComponent();
        }

        //display changes and store the changes but keep showing until they are applied.
        private void ChangesAreMade(bool forceDirectApply = false)
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
            // The key-press handlers pass true, so all pending edits are applied immediately.
            if (forceDirectApply)
            {
                ApplyNewSettings();
            }
        }

        //import new settings
        public void UpdateData(Valve NewSettings)
        {
            // Copies the incoming settings onto the held valve (source first, destination second),
            // then reloads, which discards any pending edits.
            valve.CopyValve(NewSettings, valve, true);
            LoadSettings();
        }

        //event to export the applied settings
        public event Action<Valve> OnDataReady;

        private void Valve_Settings_Load(object sender, EventArgs e)
        {
            this.BackColor = SettingsBGColor;
            // The chart must exist before LoadSettings, because LoadSettings draws the preview
            // into it.
            InitializeMiniChart();
            LoadSettings();
            if (valve.ShowTextValvePos)
            {
                tb_AccualValvePos.Visible = true;
                lb_ValvePosText.Visible = true;
            }
            else
            {
                tb_AccualValvePos.Visible = false;
                lb_ValvePosText.Visible = false;
            }
        }

        private void InitializeMiniChart()
        {
            miniChartHandler = new MiniChartHandler(imax, 0, imax, 0, false, false, false);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
            MiniChart.BackColor = SettingsBGColor;
            
            miniChartHandler.CreateSeries(new MiniChartHandler.SeriesInfo(TextToUse.ProcessValuePV, OxyColors.Blue));
            
        }

        /// <summary>
        /// Radio buttons are set before Update_UseFrictionOrBacklash, which zeroes the inactive
        /// parameter in editedValve and marks a change. The flag is cleared at the end, so loading
        /// leaves nothing pending.
        /// </summary>
        private void LoadSettings()
        {
            valve.CopyValve(valve, editedValve, true);
            Text = ValveTitle + valve.GetTitle();
            rbtn_Use_Friction.Checked = valve.UseFrictionNotBacklash;
            rbtn_Use_Backlash.Checked = !valve.UseFrictionNotBacklash;

            Update_UseFrictionOrBacklash();

            UpdateValvePos();
            // Scaled values must fall inside each bar's Minimum..Maximum (friction and
            // characteristic 0–10.0 here, backlash 0–10), because ScrollBar.Value throws outside
            // that range.
            Sbar_Friction.Value = (int)(valve.ValveFriction * frictionMultipel);
            Sbar_Backlash.Value = (int)(valve.ValveBacklash);
            Sbar_Nature.Value = (int)(valve.ValveNature * natureMultiple);
            ChartPreview(valve);

            UpdateFrictionScrollLabel();
            UpdateBacklashScrollLabel();
            UpdateValveNatureScrollLabel();
            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
        }

        private void Btn_Apply_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        private void ApplyNewSettings()
        {
            // Raises the event with the held valve object itself, not with editedValve.
            valve.CopyValve(editedValve, valve, true);
            Text = ValveTitle + valve.ProcessTitle;
            OnDataReady?.Invoke(valve);
            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_ApplySettings, false);
        }

        //update accual Valve position
        private void UpdateValvePos()
        {
            // The flag is set around the write, so the TextChanged handler ignores it.
            updatingValvePos = true;
            tb_AccualValvePos.Text = valve.ValvePosition.ToString("F2");
            updatingValvePos = false;
        }

        /// <summary>
        /// Computes 100·(y1/100)^LIN. With LIN 2 and y1 50: 2500·100/10000 = 25. LIN 1 is linear.
        /// LIN 0 gives 100 at every x, since Math.Pow(0, 0) is 1.
        /// </summary>
        private double CalcLinfunction(double LIN, double y1) //y2 = 0-100%
        {
            return (Math.Pow(y1, LIN) * 100) / Math.Pow(100.0, LIN);
        }

        private void ChartPreview(Valve ChartValve)
        {
            miniChartHandler.Reset();
            // Plots 100 points, x from 0 to 99, one value per AddData for the single series.
            for (byte x = 0; x < 100; x++) //0-100
            {
                double y2 = CalcLinfunction(ChartValve.ValveNature, x);
                miniChartHandler.AddData(new double[] { y2 });
            }
        }

        private void UpdateValveNatureScrollLabel()
        {
            // Shown with three decimals, although the bar moves in steps of 0.1.
            lb_Nature.Text = "Karaktäristik, C-värde = " + ((float)(editedValve.ValveNature)).ToString("F3");
        }

        private void UpdateFrictionScrollLabel()
        {
            lb_Friction.Text = "Friktion, S-värde = " + ((float)(editedValve.ValveFriction)).ToString("F1");
        }

        private void UpdateBacklashScrollLabel()
        {
            lb_Backlash.Text = "Glapp, B-värde = " + ((float)(editedValve.ValveBacklash)).ToString("F1");
        }

        //Edit the slider button on Valve Specific Scrolls
        private void Sbar_Friction_Scroll(object sender, ScrollEventArgs e)
        {
            ChangesAreMade();
            editedValve.ValveFriction = (float)Sbar_Friction.Value / frictionMultipel;
            UpdateFrictionScrollLabel();
        }

        private void Sbar_Backlash_Scroll(object sender, ScrollEventArgs e)
        {
            ChangesAreMade();
            // Backlash is kept in whole units, so bar and value are equal.
            editedValve.ValveBacklash = (float)Sbar_Backlash.Value / 1;
            UpdateBacklashScrollLabel();
        }

        private void Sbar_Nature_Scroll(object sender, ScrollEventArgs e)
        {
            ChangesAreMade();
            editedValve.ValveNature = (float)Sbar_Nature.Value / natureMultiple; //divided by single decimal point;
            UpdateValveNatureScrollLabel();
            // Previews the edited characteristic before it is applied.
            ChartPreview(editedValve);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // While edits are pending, the user's typed position stays in the box.
            if (!ChangeMadeNotSet)
            {
                UpdateValvePos();
            }
        }

        private void CheckTheKeyPressed(object sender, KeyPressEventArgs e)
        {
            // When keyCheck.FloatCheckForNumbers returns true, every pending edit is applied at
            // once, not only the position.
            if (keyCheck.FloatCheckForNumbers(sender, e))
            {
                ChangesAreMade(true);
            }
        }

        private void Tb_AccualValvePos_TextChanged(object sender, EventArgs e)
        {
            // Code-written text, empty text and unparseable text are skipped, so editedValve keeps
            // the last parsed position. Parsing follows the current culture.
            if (!updatingValvePos && (sender as TextBox).Text.Length > 0 && double.TryParse(tb_AccualValvePos.Text, out double newPos))
            {
                ChangesAreMade();
                editedValve.ValvePosition = newPos;
            }
        }

        private void Tb_AccualValvePos_Enter(object sender, EventArgs e)
        {

        }

        private void tb_AccualValvePos_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (keyCheck.FloatCheckForNumbers(sender, e))
            {
                ChangesAreMade(true);
            }
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the manual PDF kept in the resources.
            PdfOpener.OpenEmbeddedPdf(Resources._Apparat_Ventil);
        }

        private void rbtn_Use_Friction_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises CheckedChanged on both buttons, so this runs twice. The result
            // depends only on rbtn_Use_Friction.Checked, so both runs agree.
            Update_UseFrictionOrBacklash();
        }

        private void rbtn_Use_Backlash_CheckedChanged(object sender, EventArgs e)
        {
            Update_UseFrictionOrBacklash();
        }

        /// <summary>
        /// Friction and backlash are used one at a time: the inactive one is zeroed in editedValve
        /// and on its bar, and its controls are disabled. A change is always marked, even during
        /// LoadSettings, which clears it afterwards.
        /// </summary>
        private void Update_UseFrictionOrBacklash()
        {
            if (rbtn_Use_Friction.Checked)
            {
                editedValve.ValveBacklash = 0;
                Sbar_Backlash.Value = (int)(editedValve.ValveBacklash);
                editedValve.UseFrictionNotBacklash = true;
                Sbar_Friction.Enabled = true;
                lb_Friction.Enabled = true;

                Sbar_Backlash.Enabled = false;
                lb_Backlash.Enabled = false;
            }
            else
            {
                editedValve.ValveFriction = 0;
                Sbar_Friction.Value = (int)(editedValve.ValveFriction * frictionMultipel);
                editedValve.UseFrictionNotBacklash = false;
                Sbar_Friction.Enabled = false;
                lb_Friction.Enabled = false;

                Sbar_Backlash.Enabled = true;
                lb_Backlash.Enabled = true;
            }
            ChangesAreMade();
            UpdateFrictionScrollLabel();
            UpdateBacklashScrollLabel();
        }
    }
}
