/*
 * Lets the user adjust one sensor's noise level, noise time and filter factor, and shows its live
 * value as a bar. The constructor used decides the mode for good: a Sensor, or a SensorFilter with
 * an optional NoiseGenerator, and TypSensorFilter steers every later method to one set of objects.
 * Scroll handlers change only temporary copies. ApplyNewSettings copies them into the shared
 * objects and raises OnDataReady or OnSensorFilterReady. LoadSettings re-reads the shared objects
 * into the copies and controls, so any edits not yet applied are dropped whenever it runs.
 */
using Regular30.Equipment;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30
{
    public partial class TinySensor : Form
    {
        /// <summary>
        /// Prefix for the window text; LoadSettings appends the sensor's title to it.
        /// </summary>
        private static readonly string FromTitle = "Inställningar för: ";
        public string SensorTitle { get; } = FromTitle;

        private Sensor sensor;
        private SensorFilter _SensorFilter;
        private NoiseGenerator _NoiseSetting;

        /// <summary>
        /// True while the temporary copies hold edits not yet applied; it mirrors
        /// Btn_Apply.Enabled.
        /// </summary>
        private bool ChangeMadeNotSet = false;
        /// <summary>
        /// Set only by the SensorFilter constructor and never changed afterwards.
        /// </summary>
        private bool TypSensorFilter = false;
        private bool ShowNoiseSetting = false;
        /// <summary>
        /// Sbar_MaxNoise holds the noise level in tenths, so a scroll value of 25 is shown as 2.5.
        /// </summary>
        private const byte decFactor = 10;

        /// <summary>
        /// Edit buffers: the scroll handlers write here, and ApplyNewSettings copies them into the
        /// shared objects.
        /// </summary>
        private Sensor tmpSensor = new Sensor("", "");
        private SensorFilter _tmpSensorFilter = new SensorFilter("", "");
        private NoiseGenerator _tmpNoiseSetting = new NoiseGenerator();

        public event Action<Sensor> OnDataReady;
        public event Action<SensorFilter> OnSensorFilterReady;

        private keyCheck _keyCheck = new keyCheck();

        /// <summary>
        /// Begreänsar verdierna i dessa scrollbars för att förhindra fel i awt spanen.
        /// </summary>
        private int ClampScrollBarValue(HScrollBar scrollBar, int value)
        {
            // Limits the value to the bar's Minimum..Maximum, because setting ScrollBar.Value
            // outside that range throws; with Maximum 50, 70 becomes 50, and with FilterTime's
            // Minimum 1, 0 becomes 1.
            return Math.Max(scrollBar.Minimum, Math.Min(scrollBar.Maximum, value));
        }


        public TinySensor(Sensor TinySensor)
        {
            // The reference is kept rather than a copy, so applied changes reach the caller's
            // sensor object directly.
            sensor = TinySensor;
            tmpSensor.CopySensor(this.sensor, tmpSensor);
            InitializeComponent();

        }

        public TinySensor(SensorFilter TinySensor, NoiseGenerator NoiseSetting = null)
        {
            _SensorFilter = TinySensor;
            _NoiseSetting = NoiseSetting;
            _tmpSensorFilter.CopySensor(_SensorFilter);
            // With no noise settings, a zeroed NoiseGenerator stands in so later reads never see
            // null, and ShowNoiseSetting hides the noise controls.
            if (_NoiseSetting == null)
            {
                _NoiseSetting = new NoiseGenerator();
                _NoiseSetting.Max_NoiseLevel = 0;
                _NoiseSetting.Max_NoiseTime = 0;
                ShowNoiseSetting = false;
            }
            else
            {
                ShowNoiseSetting = true;
            }
            _tmpNoiseSetting.CopyNoiseSettings(_NoiseSetting, _tmpNoiseSetting);
            TypSensorFilter = true;
            InitializeComponent();
        }


        private void TinySensor_Load(object sender, EventArgs e)
        {
            LoadSettings();
            UI_Timer.Enabled = true;

        }


        public void UpdateData(Sensor NewSettings)
        {
            // Overwrites the shared sensor in place, then reloads; LoadSettings refreshes
            // tmpSensor too, so unapplied edits are discarded.
            this.sensor.CopySensor(NewSettings, this.sensor);
            LoadSettings();
        }

        public void UpdateData(SensorFilter NewSettings)
        {
            _SensorFilter.CopySensor(NewSettings);
            LoadSettings();
        }


        private void LoadSettings()
        {
            if (!TypSensorFilter)
            {
                // Resets the edit buffer to the live values before the controls are filled.
                tmpSensor.CopySensor(this.sensor, tmpSensor);
                ///Gå in här vid GätAktuellvärde
                this.Text = SensorTitle + sensor.GetTitle();
                lb_Title.Text = "Givare - " + sensor.GetTitle();

                lb_MaxNoise.Text = "Givarbrus = " + (sensor.MaxNoise / 10f).ToString("F1");
                lb_NoiseTime.Text = "Givarbrus(tid) = " + (sensor.MaxNoiseTime + 0f).ToString("F1");
                lb_FilterTime.Text = "Filterfaktor (Tf) = " + (sensor.FilterTime + 0f).ToString("F1");

                lb_MaxValue.Text = sensor.Range_Measurement_Max.ToString("F1");
                lb_MinValue.Text = sensor.Range_Measurement_Min.ToString("F1");
                // Midpoint of the scale: with a minimum of 2 and a maximum of 10 this gives 2 + 4
                // = 6.0.
                lb_MiddleValue.Text = (sensor.Range_Measurement_Min + ((sensor.Range_Measurement_Max - sensor.Range_Measurement_Min) / 2)).ToString("F1");


                Sbar_MaxNoise.Value = sensor.MaxNoise;
                Sbar_NoiseTime.Value = sensor.MaxNoiseTime;
                Sbar_FilterTime.Value = sensor.FilterTime;

                sensor.ValuesHaveChanged = false;
            }
            else ///Gå in här vid obeservator
            {
                // Resets the edit buffer to the live filter values, which Update_Sensor_Animation
                // also relies on for Max_SensorValue.
                _tmpSensorFilter.CopySensor(_SensorFilter);

                this.Text = SensorTitle + _SensorFilter.SensorTitle;
                lb_Title.Text = "Givare - " + _SensorFilter.SensorTitle;

                // The stored noise level counts tenths, as with decFactor, so 25 is shown as 2.5.
                lb_MaxNoise.Text = "Givarbrus = " + ((float)_NoiseSetting.Max_NoiseLevel / 10f).ToString("F1");
                lb_NoiseTime.Text = "Givarbrus (tid) = " + (_NoiseSetting.Max_NoiseTime + 0f).ToString("F1");
                lb_FilterTime.Text = "Filterfaktor (Tf) = " + (_SensorFilter.FilterFactor + 0f).ToString("F1");

                // The noise level is rounded because a scroll bar holds only integers; every value
                // in this branch is clamped so that out-of-range settings cannot throw.
                Sbar_MaxNoise.Value = ClampScrollBarValue(Sbar_MaxNoise, (int)Math.Round(_NoiseSetting.Max_NoiseLevel));
                Sbar_NoiseTime.Value = ClampScrollBarValue(Sbar_NoiseTime, _NoiseSetting.Max_NoiseTime);
                Sbar_FilterTime.Value = ClampScrollBarValue(Sbar_FilterTime, _SensorFilter.FilterFactor);

                _tmpSensorFilter.CopySensor(_SensorFilter);
                // Copies the live noise settings into the edit buffer, with the first argument as
                // source and the second as target.
                _NoiseSetting.CopyNoiseSettings(_NoiseSetting, _tmpNoiseSetting);

                lb_MaxValue.Text = _SensorFilter.Max_SensorValue.ToString("F1");
                lb_MinValue.Text = _SensorFilter.Min_SensorValue.ToString("F1");
                lb_MiddleValue.Text = (_SensorFilter.Min_SensorValue + ((_SensorFilter.Max_SensorValue - _SensorFilter.Min_SensorValue) / 2)).ToString("F1");
            }

            // A fresh load counts as unchanged, so Apply is disabled and greyed until the next
            // scroll.
            ChangeMadeNotSet = false;
            Btn_Apply.Enabled = ChangeMadeNotSet;
            Btn_Apply.BackColor = System.Drawing.Color.Silver;

            // External sensors hide the noise controls and the SP/out rows but show the scale
            // labels and the bar.
            if (tmpSensor.SensorIsExtern)
            {
                lb_MaxNoise.Visible = false;
                lb_NoiseTime.Visible = false;
                Sbar_MaxNoise.Visible = false;
                Sbar_NoiseTime.Visible = false;
                lb_PW_Setpoint.Visible = false; ///Label börvärde
                lb_PW_OutputSignal.Visible = false;///Label Utsignal
                lb_SetpointValue.Visible = false;///Label börvärde
                lb_OutputSignalValue.Visible = false;///Label Utsignal
                lb_MaxValue.Visible = true;
                lb_MinValue.Visible = true;
                lb_MiddleValue.Visible = true;
                pboxStanding_Back_Sensor1.Visible = true;
                pboxStanding_PV_Sensor1.Visible = true;
            }
            else if (TypSensorFilter && !ShowNoiseSetting)
            {
                lb_MaxNoise.Visible = false;
                Sbar_MaxNoise.Visible = false;
                lb_NoiseTime.Visible = false;
                Sbar_NoiseTime.Visible = false;
                lb_PW_Setpoint.Visible = false; ///Label börvärde
                lb_SetpointValue.Visible = false;
                lb_PW_OutputSignal.Visible = false;///Label Utsignal
                lb_OutputSignalValue.Visible = false;
            }
            else
            {
                // Default view: noise controls and SP/out rows are shown, and the scale and bar
                // are hidden.
                lb_MaxNoise.Visible = true;
                lb_NoiseTime.Visible = true;
                Sbar_MaxNoise.Visible = true;
                Sbar_NoiseTime.Visible = true;
                lb_PW_Setpoint.Visible = true; ///Label börvärde
                lb_PW_OutputSignal.Visible = true;///Label Utsignal
                lb_SetpointValue.Visible = true;///Label börvärde
                lb_OutputSignalValue.Visible = true;///Label Utsignal
                lb_MaxValue.Visible = false;
                lb_MinValue.Visible = false;
                lb_MiddleValue.Visible = false;
                pboxStanding_Back_Sensor1.Visible = false;
                pboxStanding_PV_Sensor1.Visible = false;
            }
            this.ActiveControl = null; // För att ta bort default focus från första komponenten i skärmen till ingenting.
        }



        private void ChangeMade()
        {
            // Called at the start of each scroll handler; enables Apply and colours it to flag
            // pending edits.
            ChangeMadeNotSet = true;
            Btn_Apply.Enabled = ChangeMadeNotSet;
            Btn_Apply.BackColor = System.Drawing.Color.Sienna;
        }


        private void Sbar_MaxNoise_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();
            if (!TypSensorFilter)
            {
                // Only the buffer changes; the live sensor keeps its old value until Apply.
                tmpSensor.MaxNoise = Sbar_MaxNoise.Value;
            }
            else
            {
                // Keeps the buffer's current minimum noise level and replaces only the maximum
                // with the scroll value.
                _tmpNoiseSetting.Set_NoiseLevels(_tmpNoiseSetting.Min_NoiseLevel, Sbar_MaxNoise.Value);
            }
            lb_MaxNoise.Text = "Givarbrus = " + ((float)Sbar_MaxNoise.Value / decFactor).ToString("F1");

        }


        private void Sbar_NoiseTime_Scroll(object sender, ScrollEventArgs e)
        {

            ChangeMade();
            if (!TypSensorFilter)
            {
                tmpSensor.MaxNoiseTime = Sbar_NoiseTime.Value;
            }
            else
            {
                // As with the level, only the maximum noise time changes; the buffer's minimum is
                // passed back unchanged.
                _tmpNoiseSetting.Set_NoiseTimes(_tmpNoiseSetting.Min_NoiseTime, Sbar_NoiseTime.Value);
            }
            lb_NoiseTime.Text = "Givarbrus(tid) = " + ((float)Sbar_NoiseTime.Value / 1).ToString("F1");

        }

        private void Sbar_FilterTime_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();

            if (!TypSensorFilter)
            {
                tmpSensor.FilterTime = Sbar_FilterTime.Value;
            }
            else
            {
                _tmpSensorFilter.FilterFactor = Sbar_FilterTime.Value;
            }
            lb_FilterTime.Text = "Filterfaktor (Tf) = " + ((float)Sbar_FilterTime.Value).ToString("F1");
        }

        private void UI_Timer_Tick(object sender, EventArgs e)
        {
            // Reads the live objects, not the buffers, so the display follows applied settings
            // only.
            if (!TypSensorFilter)
            {
                Update_Sensor_Animation(sensor.Measurement_Value);
                lb_ProcessValue.Text = sensor.Measurement_Value.ToString("F1");
            }
            else
            {
                Update_Sensor_Animation(_SensorFilter.FilterdValue);
                lb_ProcessValue.Text = _SensorFilter.FilterdValue.ToString("F1");
            }
        }

        private void Btn_Apply_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        /// <summary>
        /// Ändrar inställningarna och trasnefererar villkorlöst datan till parent fönstret.
        /// </summary>
        private void ApplyNewSettings()
        {
            // Set before the copy so the flag travels into the live sensor with the other buffer
            // values.
            tmpSensor.ForceBigUpdate = true;
            ///Kopierar innehållet i de tillfälliga inställningarna till sensorn
            if (!TypSensorFilter)
            {
                // Buffer to live object first, so event subscribers below see the new values.
                sensor.CopySensor(this.tmpSensor, this.sensor);
            }
            else
            {
                _SensorFilter.CopySensor(this._tmpSensorFilter);
                // Source is the buffer and target the live noise settings, the reverse of the copy
                // in the constructor.
                this._tmpNoiseSetting.CopyNoiseSettings(_tmpNoiseSetting, this._NoiseSetting);
            }

            /// Triggar datan att bli skickad i fall parent sensorn är registrerad.
            if (!TypSensorFilter)
            {
                // Handlers receive the same sensor instance this form edits, not a copy.
                OnDataReady?.Invoke(sensor);
                sensor.ValuesHaveChanged = false;
            }
            else
            {
                OnSensorFilterReady?.Invoke(_SensorFilter);
            }

            // After applying, the form returns to the unchanged state, as after LoadSettings.
            ChangeMadeNotSet = false;
            Btn_Apply.Enabled = ChangeMadeNotSet;
            Btn_Apply.BackColor = System.Drawing.Color.Silver;
        }




        private void pboxStanding_Back_Sensor1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Räknar ut och ändrar höjden på rektangen som efterhåller visning.
        /// </summary>
        private void Update_Sensor_Animation(double Signal)
        {
            // The transparent bordered box sits over the green box at the same position; shrinking
            // it from the top leaves a green band of the mapped height visible at the bottom.
            double tmpHeight;
            if (!TypSensorFilter)
            {
                // Signal is mapped onto 0..bar height with 0 as the scale bottom; if Map returns
                // 63 with a height of 252, the overlay becomes 189 pixels tall, leaving 63 pixels
                // of green.
                tmpHeight = Help_functions.SignalMapper.Map(Signal, 0f, sensor.Range_Measurement_Max, 0f, pboxStanding_PV_Sensor1.Height);
                pboxStanding_Back_Sensor1.Height = (int)(pboxStanding_PV_Sensor1.Height - tmpHeight);
            }
            else
            {
                // In filter mode the scale top comes from the edit buffer, which LoadSettings
                // keeps equal to the live filter.
                tmpHeight = Help_functions.SignalMapper.Map(Signal, 0f, _tmpSensorFilter.Max_SensorValue, 0, pboxStanding_PV_Sensor1.Height);
                pboxStanding_Back_Sensor1.Height = (int)(pboxStanding_PV_Sensor1.Height - tmpHeight);
            }
        }
    }
}
