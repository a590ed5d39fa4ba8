/*
 * Edits the noise, filter, inertia and dead-time settings of one sensor with scroll bars and
 * previews their effect in a small chart. The constructor picks one of two modes: a Sensor object,
 * or a SensorFilter together with a NoiseGenerator. LoadStartValues fills the labels and scroll
 * bars from the live objects and snapshots them into working copies. Each scroll handler changes
 * only a working copy, redraws the preview by simulating a step in the process value, and enables
 * Apply. Apply writes the working copies back into the live objects and raises OnDataReady or
 * OnSensorFilterReady.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Regular30.Help_functions;
using Regular30.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using Sensor = UtilityLibraries.Sensor;
using SensorFilter = Regular30.Equipment.SensorFilter;

namespace Regular30
{
    public partial class Sensor_Settings : Form
    {
        private readonly Sensor _Sensor;
        private readonly SensorFilter _SensorFilter;
        /// <summary>
        /// Mode switch, set only by the SensorFilter constructor; in Sensor mode _SensorFilter
        /// stays null and in filter mode _Sensor stays null, so code must stay on the branch
        /// matching this flag.
        /// </summary>
        private bool TypSensorFilter;
        /// <summary>
        /// Set by every scroll and cleared by Apply; Btn_Apply.Enabled is kept equal to it.
        /// </summary>
        private bool ChangeMadeNotSet = false;
        /// <summary>
        /// Noise levels are stored in tenths: a stored 25 is shown as 2.5.
        /// </summary>
        private const byte decFactor = 10;
        private static readonly string FormTitle = "Givarinställningar för: ";

        public event Action<Sensor> OnDataReady;
        public event Action<SensorFilter> OnSensorFilterReady;
        public Color SettingsBGColor;
        public string SensorTitle { get; } = FormTitle;
        /// <summary>
        /// Load replaces this with a handler built with other arguments and bound to MiniChart.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);

        /// <summary>
        /// Working copies edited by the scroll handlers; the live objects change only when Apply is
        /// clicked.
        /// </summary>
        private readonly Sensor _TmpSensor = new Sensor("", "");

        private readonly Equipment.SensorFilter _tmpSensorFilter = new Equipment.SensorFilter("", "");
        /// <summary>
        /// Sensor mode keeps this default instance; the SensorFilter constructor replaces it with
        /// the caller's object, which Apply then updates.
        /// </summary>
        private readonly Equipment.NoiseGenerator _NoiseSetting = new Equipment.NoiseGenerator();
        private readonly Equipment.NoiseGenerator _tmpNoiseSetting = new Equipment.NoiseGenerator();
        private readonly Random rand = new Random();

        public Sensor_Settings(Sensor Sensor, Color SettingsBGColor)
        {
            _Sensor = Sensor;
            this.SettingsBGColor = SettingsBGColor;
            InitializeComponent();
        }

        public Sensor_Settings(Equipment.SensorFilter SensorFilter, Equipment.NoiseGenerator NoiseSetting, Color SettingsBGColor)
        {
            _SensorFilter = SensorFilter;
            _NoiseSetting = NoiseSetting;
            TypSensorFilter = true;
            this.SettingsBGColor = SettingsBGColor;
            InitializeComponent();
        }

        private void Sensor_Settings_Load(object sender, EventArgs e)
        {
            BackColor = SettingsBGColor;

            miniChartHandler = new MiniChartHandler(200, 4, 12, 0.1, false, false, false);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
            MiniChart.BackColor = SettingsBGColor;

            // Series are created as process value, raw sensor value, filtered value, the same
            // order both previews pass to AddData; LoadStartValues comes last because its preview
            // draws into these series.
            miniChartHandler.CreateSeries(
                new MiniChartHandler.SeriesInfo(TextToUse.ProcessValuePV, OxyColors.Gray),
                new MiniChartHandler.SeriesInfo(TextToUse.SensorValue, OxyColors.Orange),
                new MiniChartHandler.SeriesInfo("Filtrerad", OxyColors.Green)
            );
            LoadStartValues();
        }

        /// <summary>
        /// Lets the owner push new settings into an open form: the live object is overwritten and
        /// LoadStartValues recopies it into the working copy, dropping any unapplied edits.
        /// </summary>
        public void UpdateData(Sensor NewSettings)
        {
            _Sensor.CopySensor(NewSettings, _Sensor);
            LoadStartValues();
        }

        public void UpdateData(SensorFilter NewSettings)
        {
            _SensorFilter.CopySensor(NewSettings);
            LoadStartValues();
        }

        public void UpdateData(SensorFilter NewSettings, Equipment.NoiseGenerator NewNoiseSetting)
        {
            _SensorFilter.CopySensor(NewSettings);
            _NoiseSetting.CopyNoiseSettings(NewNoiseSetting, _NoiseSetting);
            LoadStartValues();
        }

        /// <summary>
        /// Both branches run in the same order: labels, then scroll bar positions, then a snapshot
        /// into the working copies and a preview of that snapshot.
        /// </summary>
        private void LoadStartValues()
        {
            if (!TypSensorFilter)
            {
                Text = FormTitle + _Sensor.GetTitle();
                lb_MaxNoise.Text = "Givarbrus = " + (_Sensor.MaxNoise / (1f * decFactor)).ToString("F1");
                lb_NoiseTime.Text = "Givarbrus (tid) = " + (1f * _Sensor.MaxNoiseTime).ToString("F1");
                lb_FilterTime.Text = "Filterfaktor (Tf) = " + (_Sensor.FilterTime * 1f).ToString("F1");
                lb_SensorCloggTime.Text = "Givartröghet (T2) = " + ((float)_Sensor.TK1 / 1f).ToString("F1");
                lb_SensorDelay.Text = "Givardödtid (L2) = " + (_Sensor.SystemLatency / 1f).ToString("F1");
                Sbar_MaxNoise.Value = _Sensor.MaxNoise;
                Sbar_NoiseTime.Value = _Sensor.MaxNoiseTime;
                Sbar_FilterTime.Value = _Sensor.FilterTime;
                Sbar_SensorCloggTime.Value = Convert.ToInt16(_Sensor.TK1);
                Sbar_SensorDelay.Value = Convert.ToInt16(_Sensor.SystemLatency);

                _TmpSensor.CopySensor(_Sensor, _TmpSensor);
                ChartPreview(_Sensor);
            }
            else
            {
                Text = FormTitle + _SensorFilter.SensorTitle;
                lb_MaxNoise.Text = "Givarbrus = " + ((float)_NoiseSetting.Max_NoiseLevel / decFactor).ToString("F1");
                lb_NoiseTime.Text = "Givarbrus (tid) = " + ((float)_NoiseSetting.Max_NoiseTime).ToString("F1");
                lb_FilterTime.Text = "Filterfaktor (Tf) = " + ((float)_SensorFilter.FilterFactor).ToString("F1");
                lb_SensorCloggTime.Text = "Givartröghet (T2) = " + ((float)_SensorFilter.TK1).ToString("F1");
                lb_SensorDelay.Text = "Givardödtid (L2) = " + ((float)_SensorFilter.SystemLatency).ToString("F1");
                // The noise level is rounded to the bar's integer steps before clamping.
                Sbar_MaxNoise.Value = ClampScrollBarValue(Sbar_MaxNoise, (int)Math.Round(_NoiseSetting.Max_NoiseLevel));
                Sbar_NoiseTime.Value = ClampScrollBarValue(Sbar_NoiseTime, _NoiseSetting.Max_NoiseTime);
                // Sbar_FilterTime accepts 1 to 60 only.
                Sbar_FilterTime.Value = ClampScrollBarValue(Sbar_FilterTime, _SensorFilter.FilterFactor);
                Sbar_SensorCloggTime.Value = ClampScrollBarValue(Sbar_SensorCloggTime, Convert.ToInt16(_SensorFilter.TK1));
                Sbar_SensorDelay.Value = ClampScrollBarValue(Sbar_SensorDelay, _SensorFilter.SystemLatency);

                _tmpSensorFilter.CopySensor(_SensorFilter);
                // Snapshots the live noise settings into the working copy, using the same
                // source-then-target argument order as UpdateData.
                _NoiseSetting.CopyNoiseSettings(_NoiseSetting, _tmpNoiseSetting);
                ChartPreview(_tmpSensorFilter, _tmpNoiseSetting);
            }
        }

        /// <summary>
        /// Setting HScrollBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so
        /// values are pinned to the bar's range first; a FilterFactor of 80 on the 1..60 bar gives
        /// 60, and 0 gives 1.
        /// </summary>
        private int ClampScrollBarValue(HScrollBar scrollBar, int value)
        {
            return Math.Max(scrollBar.Minimum, Math.Min(scrollBar.Maximum, value));
        }

        /// <summary>
        /// Apply stays disabled until the first scroll, so it cannot be clicked without an edit.
        /// </summary>
        private void ChangeMade()
        {
            ChangeMadeNotSet = true;
            Btn_Apply.Enabled = ChangeMadeNotSet;
        }

        /// <summary>
        /// Simulates a step response on a throwaway copy, leaving the sensor's own filter and delay
        /// state untouched. The process value starts at 5 with the filter states and latency buffer
        /// seeded to 5, so the trace begins settled, and from sample 51 on it is doubled to 10.
        /// </summary>
        private void ChartPreview(Sensor SensorToPrint)
        {
            miniChartHandler.Reset();
            Sensor SensorTmp = new Sensor("", "");
            SensorTmp.CopySensor(SensorToPrint, SensorTmp);
            double PVvalue = 5;
            SensorTmp.Old_Filtered_MeasurementValue = PVvalue;
            SensorTmp.S1 = PVvalue;
            SensorTmp.S0 = PVvalue;
            SensorTmp.ResetLatency(PVvalue);
            for (int i = 0, len = 200; i < len && i < 1000; i++)
            {
                double tmpOut = SensorTmp.AddNoise(PVvalue, false);
                double tmpFilt = SensorTmp.FilterReading(tmpOut);
                tmpFilt = SensorTmp.AddSignalDelays(tmpFilt);
                miniChartHandler.AddData(PVvalue, tmpOut, tmpFilt);
                // While the filtered value is still below 90% of the process value in the last
                // five samples, len grows by one per sample, up to 1000; at i = 197 a filtered 8.5
                // against 10 extends the run to 201 samples.
                if (tmpFilt < PVvalue * 0.9 && i > len - 5 && len < 1000) len++;
                if (i == 50)
                    PVvalue = PVvalue * 2;
            }
        }

        /// <summary>
        /// Filter-mode version of the step preview, run on copies of the filter and the noise
        /// generator, with both step levels placed inside the sensor's own range.
        /// </summary>
        private void ChartPreview(Equipment.SensorFilter SensorToPrint, Equipment.NoiseGenerator NoiseSet)
        {
            miniChartHandler.Reset();
            Equipment.SensorFilter SensorTmp = new Equipment.SensorFilter("", "");
            Equipment.NoiseGenerator TmpNoiseSet = new Equipment.NoiseGenerator();
            SensorTmp.CopySensor(SensorToPrint);
            TmpNoiseSet.CopyNoiseSettings(NoiseSet, TmpNoiseSet);
            // The copy's noise flag follows the level alone: on exactly when a maximum noise level
            // above zero is set.
            TmpNoiseSet.Add_NoiseToSystem = TmpNoiseSet.Max_NoiseLevel > 0;
            // For a range of 0..100 the step goes from 25 to 75, an amplitude of 50.
            double PVvalue = GetPreviewLowValue(SensorTmp.Min_SensorValue, SensorTmp.Max_SensorValue);
            double highPVvalue = GetPreviewHighValue(SensorTmp.Min_SensorValue, SensorTmp.Max_SensorValue);
            double amplitude = Math.Abs(highPVvalue - PVvalue);
            SensorTmp.FilterdValue = PVvalue;
            SensorTmp.ResetLatency(PVvalue);
            int len = 200;
            int plottedPoints = 0;
            for (int i = 0; i < len && i < 1000; i++)
            {
                TmpNoiseSet.Update_NoiseLevel();
                double tmpOut = TmpNoiseSet.Get_NoisySignal(PVvalue);
                double tmpFilt = SensorTmp.UpdateFilterReading(tmpOut);
                miniChartHandler.AddData(PVvalue, tmpOut, tmpFilt);
                plottedPoints++;
                // After the step, the run grows one sample at a time while the filtered value is
                // still more than 10% of the amplitude from the target in the last five samples,
                // capped at 1000; with an amplitude of 50 that means a gap above 5. The amplitude
                // guard skips this for a near-zero step.
                if (i > 50 && amplitude > 0.000001 && Math.Abs(tmpFilt - PVvalue) > amplitude * 0.1 && i > len - 5 && len < 1000) len++;
                if (i == 50)
                    PVvalue = highPVvalue;
            }
            // plottedPoints ends equal to the final len, so the x axis widens to fit an extended
            // run.
            SetSensorFilterPreviewAxes(SensorTmp, TmpNoiseSet, plottedPoints);
        }

        /// <summary>
        /// Fits the axes to the sensor range plus a margin: with Min 0, Max 100 and Max_NoiseLevel
        /// 20 the margin is max(0.2, 15, 2.1) = 15, giving y from -15 to 115 and x from 0 to at
        /// least 200.
        /// </summary>
        private void SetSensorFilterPreviewAxes(Equipment.SensorFilter sensor, Equipment.NoiseGenerator noise, int pointCount)
        {
            LinearAxis xAxis = miniChartHandler.GetXAxis();
            LinearAxis yAxis = miniChartHandler.GetYAxis();

            if (xAxis == null || yAxis == null)
                return;

            // Min and max are ordered first, and a zero-width range is widened to one unit so the
            // axis cannot collapse.
            double minSensorValue = Math.Min(sensor.Min_SensorValue, sensor.Max_SensorValue);
            double maxSensorValue = Math.Max(sensor.Min_SensorValue, sensor.Max_SensorValue);
            if (Math.Abs(maxSensorValue - minSensorValue) < 0.000001)
                maxSensorValue = minSensorValue + 1;

            double sensorAmplitude = maxSensorValue - minSensorValue;
            double noiseMargin = noise == null ? 0 : noise.Max_NoiseLevel / decFactor;
            double yMargin = Math.Max(0.2, Math.Max(sensorAmplitude * 0.15, noiseMargin + 0.1));
            double minY = minSensorValue - yMargin;
            double maxY = maxSensorValue + yMargin;
            double maxX = Math.Max(200, pointCount);

            xAxis.Minimum = 0;
            xAxis.Maximum = maxX;
            yAxis.Minimum = minY;
            yAxis.Maximum = maxY;
            // Zooming to the new limits replaces any zoom or pan the user made in the chart before
            // the redraw is requested.
            xAxis.Zoom(0, maxX);
            yAxis.Zoom(minY, maxY);
            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// The step levels sit at 25% and 75% of the range; a near-zero range is widened to 10, so
        /// a Min of 5 gives 7.5 and 12.5.
        /// </summary>
        private double GetPreviewLowValue(double minValue, double maxValue)
        {
            double range = maxValue - minValue;
            if (Math.Abs(range) < 0.000001)
                range = 10;

            return minValue + range * 0.25;
        }

        private double GetPreviewHighValue(double minValue, double maxValue)
        {
            double range = maxValue - minValue;
            if (Math.Abs(range) < 0.000001)
                range = 10;

            return minValue + range * 0.75;
        }

        /// <summary>
        /// Every scroll handler follows one pattern: flag the edit, change only the working copy,
        /// redraw the preview, then update the label from the new value.
        /// </summary>
        private void Sbar_MaxNoise_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();
            if (!TypSensorFilter)
            {
                _TmpSensor.MaxNoise = Sbar_MaxNoise.Value;
                ChartPreview(_TmpSensor);
                lb_MaxNoise.Text = "Givarbrus = " + (1f * _TmpSensor.MaxNoise / decFactor).ToString("F1");
            }
            else
            {
                // Only the maximum changes; the current minimum is passed back unchanged.
                _tmpNoiseSetting.Set_NoiseLevels(_tmpNoiseSetting.Min_NoiseLevel, Sbar_MaxNoise.Value);
                ChartPreview(_tmpSensorFilter, _tmpNoiseSetting);
                lb_MaxNoise.Text = "Givarbrus = " + (1f * Sbar_MaxNoise.Value / decFactor).ToString("F1");
            }
        }

        private void Sbar_NoiseTime_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();
            if (!TypSensorFilter)
            {
                _TmpSensor.MaxNoiseTime = Sbar_NoiseTime.Value;
                ChartPreview(_TmpSensor);
                lb_NoiseTime.Text = "Givarbrus (tid) = " + (_TmpSensor.MaxNoiseTime / 1f).ToString("F1");
            }
            else
            {
                // As with the noise level, only the maximum time changes and the minimum is kept.
                _tmpNoiseSetting.Set_NoiseTimes(_tmpNoiseSetting.Min_NoiseTime, Sbar_NoiseTime.Value);
                ChartPreview(_tmpSensorFilter, _tmpNoiseSetting);
                lb_NoiseTime.Text = "Givarbrus (tid) = " + (Sbar_NoiseTime.Value / 1f).ToString("F1");
            }
        }

        private void Sbar_FilterTime_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();
            if (!TypSensorFilter)
            {
                _TmpSensor.FilterTime = Sbar_FilterTime.Value;
                ChartPreview(_TmpSensor);
                lb_FilterTime.Text = "Filterfaktor (Tf) = " + (_TmpSensor.FilterTime / 1f).ToString("F1");
            }
            else
            {
                _tmpSensorFilter.FilterFactor = Sbar_FilterTime.Value;
                ChartPreview(_tmpSensorFilter, _tmpNoiseSetting);
                lb_FilterTime.Text = "Filterfaktor (Tf) = " + (_tmpSensorFilter.FilterFactor / 1f).ToString("F1");
            }
        }

        private void Sbar_SensorCloggTime_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();
            if (!TypSensorFilter)
            {
                // One bar sets both time constants to the same value; the label shows TK1.
                _TmpSensor.TK1 = Sbar_SensorCloggTime.Value;
                _TmpSensor.TK2 = Sbar_SensorCloggTime.Value;
                ChartPreview(_TmpSensor);
                lb_SensorCloggTime.Text = "Givartröghet (T2) = " + ((float)_TmpSensor.TK1 / 1f).ToString("F1");
            }
            else
            {
                _tmpSensorFilter.TK1 = Sbar_SensorCloggTime.Value;
                _tmpSensorFilter.TK2 = Sbar_SensorCloggTime.Value;
                ChartPreview(_tmpSensorFilter, _tmpNoiseSetting);
                lb_SensorCloggTime.Text = "Givartröghet (T2) = " + ((float)_tmpSensorFilter.TK1).ToString("F1");
            }
        }

        private void Sbar_SensorDelay_Scroll(object sender, ScrollEventArgs e)
        {
            ChangeMade();
            if (!TypSensorFilter)
            {
                // The byte cast fits because this bar keeps the default maximum of 100.
                _TmpSensor.SystemLatency = (byte)Sbar_SensorDelay.Value;
                ChartPreview(_TmpSensor);
                lb_SensorDelay.Text = "Givardödtid (L2) = " + (_TmpSensor.SystemLatency / 1f).ToString("F1");
            }
            else
            {
                _tmpSensorFilter.SystemLatency = Sbar_SensorDelay.Value;
                ChartPreview(_tmpSensorFilter, _tmpNoiseSetting);
                lb_SensorDelay.Text = "Givardödtid (L2) = " + ((float)_tmpSensorFilter.SystemLatency).ToString("F1");
            }
        }

        private void Btn_Apply_Click(object sender, EventArgs e)
        {
            if (!TypSensorFilter)
            {
                _TmpSensor.ForceTinyUpdate = true;
                // Copies the working sensor into the live object the caller passed in, so the
                // OnDataReady handler receives that same object with the applied values.
                _TmpSensor.CopySensor(_TmpSensor, _Sensor);
                OnDataReady?.Invoke(_Sensor);
                this.Text = "Inställningar för: " + _Sensor.SensorTitle + " ";
            }
            else
            {
                _SensorFilter.CopySensor(_tmpSensorFilter);
                // Here the working copy is the source and the live generator is the target, the
                // reverse of the snapshot taken in LoadStartValues.
                _tmpNoiseSetting.CopyNoiseSettings(_tmpNoiseSetting, _NoiseSetting);
                OnSensorFilterReady?.Invoke(_SensorFilter);
                this.Text = "Inställningar för: " + _SensorFilter.SensorTitle + " ";
            }
            // Clearing the flag disables Apply again until the next scroll.
            ChangeMadeNotSet = false;
            Btn_Apply.Enabled = ChangeMadeNotSet;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Givare);
        }
    }
}
