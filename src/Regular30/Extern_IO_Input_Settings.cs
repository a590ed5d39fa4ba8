/*
 * Lets the user edit one sensor's scaling (measurement range against input-signal range), its
 * filter time and its input channel, with a chart that shows the result. Edits go into tmpSensor
 * and reach the live sensor only through CopySensor when Apply or Enter runs, except the input
 * choice, which is written to sensor at once. The chart's three series are reused by three modes:
 * the manual scale line, a simulated filter step response, and the live and final samples of
 * auto-calibration. Two flags are shared by the handlers: isLoadingValues mutes them while fields
 * are filled from code, and autoCalibrationRunning blocks other edits and reloads while sampling
 * runs.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Regular30.Help_functions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Regular30
{
    public partial class Extern_IO_Input_Settings : Form
    {
        /// <summary>
        /// The live sensor the form reads each timer tick and writes on apply and on input
        /// selection.
        /// </summary>
        private readonly UtilityLibraries.Sensor sensor;
        /// <summary>
        /// Holds only the fixed prefix; the window's Text gets the sensor name added in
        /// LoadStartValues.
        /// </summary>
        public string SensorTitle { get; } = FromTitle;
        private static readonly string FromTitle = "Givarinställningar för: ";
        /// <summary>
        /// Set only by the SensorFilter constructor and left null by the other one.
        /// </summary>
        private readonly Equipment.SensorFilter _SensorFilter;

        /// <summary>
        /// Replaced in InitializeMiniChart on Load, so any use before Load sees this first
        /// instance.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        /// <summary>
        /// Holds unapplied edits; LoadStartValues refills it from sensor, which throws away any
        /// pending changes.
        /// </summary>
        private readonly UtilityLibraries.Sensor tmpSensor = new UtilityLibraries.Sensor("", "");

        /// <summary>
        /// True from the first edit until the next apply or reload; it decides whether Btn_Apply is
        /// enabled.
        /// </summary>
        private bool ChangeMadeNotSet;

        /// <summary>
        /// Set while code writes into the fields, so their TextChanged and SelectedIndexChanged
        /// handlers do not treat those writes as user edits.
        /// </summary>
        private bool isLoadingValues;

        private Timer autoCalibrationTimer;
        private bool autoCalibrationRunning;
        private int autoCalibrationSampleIndex;
        /// <summary>
        /// One voltage per calibration tick, in arrival order; the list index is the chart's x
        /// value.
        /// </summary>
        private readonly List<double> learnedInputSignals = new List<double>();

        /// <summary>
        /// Overlay series are added straight to the PlotModel beside the three handler series, and
        /// are kept here so ClearAutoCalibrationOverlay can remove exactly these.
        /// </summary>
        private LineSeries autoCalibrationMinMaxLine;
        private ScatterSeries autoCalibrationMinMaxMarkers;

        public Color SettingsBGColor;

        #region Constructors

        /// <summary>
        /// Edits the given sensor object itself; the background color is only stored here and
        /// applied on Load.
        /// </summary>
        public Extern_IO_Input_Settings(UtilityLibraries.Sensor Sensor, Color SettingsBGColor)
        {
            sensor = Sensor;

            InitializeComponent();

            this.SettingsBGColor = SettingsBGColor;

            InitializeAutoCalibrationTimer();
        }

        /// <summary>
        /// Builds a new Sensor from the filter's title and unit, so Apply writes into that new
        /// object; nothing in this class passes the result back to SensorFilter.
        /// </summary>
        public Extern_IO_Input_Settings(Equipment.SensorFilter SensorFilter, Color SettingsBGColor)
        {
            _SensorFilter = SensorFilter;
            sensor = new UtilityLibraries.Sensor(SensorFilter.SensorTitle, SensorFilter.SensorUnit);

            InitializeComponent();

            this.SettingsBGColor = SettingsBGColor;

            InitializeAutoCalibrationTimer();
        }

        #endregion Constructors

        /// <summary>
        /// A second timer, separate from UI_Timer, that drives calibration sampling; it only runs
        /// between StartAutoCalibration and a stop or abort.
        /// </summary>
        private void InitializeAutoCalibrationTimer()
        {
            autoCalibrationTimer = new Timer();
            autoCalibrationTimer.Interval = 100; // Ta mätning med 100 ms intervall
            autoCalibrationTimer.Tick += AutoCalibrationTimer_Tick;

            // Se till att timern frigörs när formuläret frigörs
            Disposed += (sender, args) =>
            {
                autoCalibrationTimer.Dispose();
            };
        }

        /// <summary>
        /// The chart is built before LoadStartValues because loading ends by drawing the scale line
        /// into it, and InitializeMiniChart swaps in the handler that drawing uses.
        /// </summary>
        private void Extern_Sensor_Settings_Load(object sender, EventArgs e)
        {
            InitializeMiniChart();
            LoadStartValues();
            this.BackColor = SettingsBGColor;
        }

        /// <summary>
        /// Reloads the whole form from sensor and leaves no pending change.
        /// </summary>
        private void LoadStartValues()
        {
            isLoadingValues = true;
            Text = FromTitle + sensor.GetTitle();

            //CopySensor
            tmpSensor.CopySensor(sensor, tmpSensor);

            //Load values
            LoadSensorSettings();

            // Also selects the sensor's input in the combo box, which must happen while
            // isLoadingValues is still true.
            HideSelectInputs(tmpSensor.HideSelectInput);

            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);

            if (lb_AutoCalibrationStatus != null)
                lb_AutoCalibrationStatus.Text = "Inlärning: vilande";

            // Cleared before the scale line is drawn, so the first picture comes from the freshly
            // loaded field texts.
            isLoadingValues = false;

            ShowManualScaleLineFromFields();
            // No field gets focus, so the first typed character cannot change a value by accident.
            ActiveControl = null;
        }

        private void InitializeMiniChart()
        {
            // Series 0, 1 and 2 made here are the only ones the drawing code fills by index; a
            // fourth would be ignored, and ChartPreview refuses to draw with fewer than three.
            int NumberOfPoins = 300;
            miniChartHandler = new MiniChartHandler(NumberOfPoins, 0, 100, 0, true, true, true);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
            MiniChart.BackColor = SettingsBGColor;

            miniChartHandler.CreateSeries(new[]
            {
                new MiniChartHandler.SeriesInfo("Skalningslinje / signal", OxyColors.Green),
                new MiniChartHandler.SeriesInfo("Min", OxyColors.Blue),
                new MiniChartHandler.SeriesInfo("Max", OxyColors.Red)
            });
        }

        /// <summary>
        /// Shows or hides the input selector; a Sensornbr past the three items falls back to index
        /// 0, for example 5 selects "Ingång 1".
        /// </summary>
        private void HideSelectInputs(Boolean Hidelist)
        {
            cbox_SelectInput.Visible = !Hidelist;
            lb_SelectInput.Visible = !Hidelist;
            // The sensor's current input is selected on each load. The SelectedIndexChanged this
            // raises is ignored while isLoadingValues is set.
            cbox_SelectInput.SelectedIndex = sensor.Sensornbr < cbox_SelectInput.Items.Count ? sensor.Sensornbr : 0;
        }

        /// <summary>
        /// Clears the flag first so UI_Timer does not reload again on the next tick.
        /// </summary>
        private void ForceUpdate()
        {
            sensor.ForceBigUpdate = false;
            LoadStartValues();
            lb_FilterTime.Text = "Filterfaktor (Tf) = " + (tmpSensor.FilterTime / 1f).ToString("F2");
        }

        /// <summary>
        /// With InvertSensor set, the min field shows the stored maximum: stored 0 to 10 V appears
        /// as min 10.00 and max 0.00.
        /// </summary>
        private double GetDisplayedInputMin() => tmpSensor.InvertSensor ? tmpSensor.Range_InputSignal_Max : tmpSensor.Range_InputSignal_Min;
        private double GetDisplayedInputMax() => tmpSensor.InvertSensor ? tmpSensor.Range_InputSignal_Min : tmpSensor.Range_InputSignal_Max;

        /// <summary>
        /// Reverses the swap done by GetDisplayedInputMin and GetDisplayedInputMax, so loading and
        /// then saving keeps the stored order.
        /// </summary>
        private void SetInputSignalRangeFromUi(double uiMin, double uiMax)
        {
            if (tmpSensor.InvertSensor)
            {
                tmpSensor.Range_InputSignal_Min = uiMax;
                tmpSensor.Range_InputSignal_Max = uiMin;
            }
            else
            {
                tmpSensor.Range_InputSignal_Min = uiMin;
                tmpSensor.Range_InputSignal_Max = uiMax;
            }
        }

        /// <summary>
        /// Runs at the default WinForms timer interval; a sensor-requested reload is held back
        /// during calibration so it cannot overwrite the learned field values.
        /// </summary>
        private void UI_Timer_Tick(object sender, EventArgs e)
        {
            if (sensor.ForceBigUpdate && !autoCalibrationRunning)
                ForceUpdate();

            // Shows a dash instead of a stale number when there is no current external reading.
            tbox_Sensor_ADSignal.Text = sensor.HasCurrentExternalReading ? sensor.InputAsVoltageReading.ToString("F2") : "—";
        }

        private void ChangeMade()
        {
            ChangeMadeNotSet = true;
            UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
        }

        /// <summary>
        /// Linear interpolation: Map(5, 0, 10, 0, 100) gives 50. A source range under 1e-6 wide
        /// would divide by zero, so toLow is returned instead.
        /// </summary>
        private double Map(double value, double fromLow, double fromHigh, double toLow, double toHigh)
        {
            if (Math.Abs(fromHigh - fromLow) < 1e-6)
                return toLow;

            return (value - fromLow) * (toHigh - toLow) / (fromHigh - fromLow) + toLow;
        }

        #region Event Handlers

        /// <summary>
        /// The scroll bar gives whole values from 1 to 60 in steps of one; the filter time goes
        /// into tmpSensor directly and is redrawn as a step-response preview.
        /// </summary>
        private void Sbar_FilterTime_Scroll(object sender, ScrollEventArgs e)
        {
            if (autoCalibrationRunning)
                return;

            ChangeMade();

            tmpSensor.FilterTime = Sbar_FilterTime.Value;
            ShowFilterPreview();

            // Dividing by 1f turns the int into a float so F2 can format it, for example 10 shows
            // as 10.00 with the current culture's separator.
            lb_FilterTime.Text = "Filterfaktor (Tf) = " + (tmpSensor.FilterTime / 1f).ToString("F2");
        }

        private void Btn_Apply_Click(object sender, EventArgs e) => ApplyNewSettings();

        /// <summary>
        /// UpdateSensorScalings already copies to sensor and reloads tmpSensor through ForceUpdate;
        /// the flags are set after that reload so it cannot reset them before the second CopySensor
        /// call. If the fields do not parse, only the second copy happens, carrying the filter time
        /// and flags but no new ranges.
        /// </summary>
        private void ApplyNewSettings()
        {
            UpdateSensorScalings();
            tmpSensor.ForceTinyUpdate = true;
            tmpSensor.ForceSaveIO = true;

            //Copy
            tmpSensor.CopySensor(tmpSensor, sensor);

            ChangeMadeNotSet = false;
            UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
            ShowManualScaleLineFromFields();
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_ext_givare);
        }

        #endregion Event Handlers

        /// <summary>
        /// Field texts are rounded to two decimals, and Apply parses them back, so a stored 4.567
        /// becomes 4.57 after any apply; FilterTime must lie in the scroll bar's 1 to 60 range to
        /// be shown.
        /// </summary>
        private void LoadSensorSettings()
        {
            lb_FilterTime.Text = "Filterfaktor (Tf) = " + (tmpSensor.FilterTime / 1f).ToString("F2");
            lb_HeaderInput.Text = tmpSensor.InputName + ", Givarsignal ";

            tbox_Sensor_ADSignal.Text = sensor.HasCurrentExternalReading ? sensor.InputAsVoltageReading.ToString("F2") : "—";

            tb_Range_Measurement_Min.Text = tmpSensor.Range_Measurement_Min.ToString("F2");
            tb_Range_Measurement_Max.Text = tmpSensor.Range_Measurement_Max.ToString("F2");

            tb_Range_InputSignal_Min.Text = GetDisplayedInputMin().ToString("F2");
            tb_Range_InputSignal_Max.Text = GetDisplayedInputMax().ToString("F2");

            Sbar_FilterTime.Value = tmpSensor.FilterTime;
        }

        /// <summary>
        /// Does nothing when a field is empty, unparsable or describes a zero-width range, and then
        /// tmpSensor keeps its previous ranges.
        /// </summary>
        private void UpdateSensorScalings()
        {
            if (!TryReadScaleFields(out double measurementMin, out double measurementMax, out double inputMin, out double inputMax))
                return;

            SetInputSignalRangeFromUi(inputMin, inputMax);
            tmpSensor.Range_Measurement_Min = measurementMin;
            tmpSensor.Range_Measurement_Max = measurementMax;

            tmpSensor.CopySensor(tmpSensor, sensor);
            ForceUpdate();
        }

        /// <summary>
        /// Shared by all four range fields. A change is recorded once every field has text, even if
        /// ShowManualScaleLineFromFields later fails to parse one and leaves the old chart.
        /// </summary>
        private void tb_SignalMin_TextChanged(object sender, EventArgs e)
        {
            if (isLoadingValues || autoCalibrationRunning)
                return;

            if (!AllScaleFieldsHaveValidText())
                return;

            ShowManualScaleLineFromFields();
            ChangeMade();
        }

        /// <summary>
        /// Checks text presence only, not parsing: it rejects an empty field or one holding just
        /// the culture's decimal separator, such as "," under a comma culture.
        /// </summary>
        private bool AllScaleFieldsHaveValidText()
        {
            string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (tb_Range_Measurement_Min.Text == "")
                return false;

            if (tb_Range_Measurement_Max.Text == "")
                return false;

            if (tb_Range_InputSignal_Min.Text == "")
                return false;

            if (tb_Range_InputSignal_Max.Text == "")
                return false;

            if (tb_Range_Measurement_Min.Text == decimalSeparator)
                return false;

            if (tb_Range_Measurement_Max.Text == decimalSeparator)
                return false;

            if (tb_Range_InputSignal_Min.Text == decimalSeparator)
                return false;

            if (tb_Range_InputSignal_Max.Text == decimalSeparator)
                return false;

            return true;
        }

        /// <summary>
        /// Parses with the current culture. A range narrower than 1e-6, such as input 2 and 2, is
        /// refused because it gives no slope; min above max is accepted and draws a falling line.
        /// </summary>
        private bool TryReadScaleFields(out double measurementMin, out double measurementMax, out double inputMin, out double inputMax)
        {
            measurementMin = 0;
            measurementMax = 0;
            inputMin = 0;
            inputMax = 0;

            if (!double.TryParse(tb_Range_Measurement_Min.Text, out measurementMin))
                return false;

            if (!double.TryParse(tb_Range_Measurement_Max.Text, out measurementMax))
                return false;

            if (!double.TryParse(tb_Range_InputSignal_Min.Text, out inputMin))
                return false;

            if (!double.TryParse(tb_Range_InputSignal_Max.Text, out inputMax))
                return false;

            if (Math.Abs(inputMax - inputMin) < 1e-6)
                return false;

            if (Math.Abs(measurementMax - measurementMin) < 1e-6)
                return false;

            return true;
        }

        /// <summary>
        /// Filters typed keys only: digits and a single decimal separator pass, so a minus sign
        /// cannot be typed and negative values cannot be entered by key; Enter applies right away
        /// even without a pending change.
        /// </summary>
        private void FloatCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ApplyNewSettings();
                e.Handled = true;
                return;
            }

            // Backspace returns before the digit test, which would otherwise block it.
            if (e.KeyChar == (char)Keys.Back)
                return;

            string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            TextBox textBox = sender as TextBox;

            if (char.IsDigit(e.KeyChar) == false && (e.KeyChar.ToString() != decimalSeparator))
            {
                e.Handled = true;
                return;
            }

            // A second separator is refused, for example typing "," into "1,5".
            if (e.KeyChar.ToString() == decimalSeparator && textBox.Text.Contains(decimalSeparator))
                e.Handled = true;
        }

        /// <summary>
        /// Empties all three series and removes any calibration overlay before a mode draws its own
        /// data.
        /// </summary>
        private void ClearAllPreviewSeries()
        {
            ClearAutoCalibrationOverlay();

            miniChartHandler.SetSeriesStaticData(0, new List<DataPoint>());
            miniChartHandler.SetSeriesStaticData(1, new List<DataPoint>());
            miniChartHandler.SetSeriesStaticData(2, new List<DataPoint>());
        }

        private void ShowScalePreview()
        {
            ShowManualScaleLineFromFields();
        }

        /// <summary>
        /// Draws the scale as a two-point line from (input min, measurement min) to (input max,
        /// measurement max): fields 0 to 10 V and 0 to 100 give a line from (0, 0) to (10, 100).
        /// </summary>
        private void ShowManualScaleLineFromFields()
        {
            if (miniChartHandler?.PlotModel == null)
                return;

            if (!TryReadScaleFields(out double measurementMin, out double measurementMax, out double inputMin, out double inputMax))
                return;

            ClearAllPreviewSeries();

            List<DataPoint> scaleLine = new List<DataPoint>
            {
                new DataPoint(inputMin, measurementMin),
                new DataPoint(inputMax, measurementMax)
            };

            miniChartHandler.SetSeriesStaticData(0, scaleLine);

            SetManualScaleAxisBounds(inputMin, inputMax, measurementMin, measurementMax);

            if (lb_AutoCalibrationStatus != null && !autoCalibrationRunning)
                lb_AutoCalibrationStatus.Text = "Inlärning: vilande";
        }

        /// <summary>
        /// Values are sorted first so reversed fields still give a valid axis, and a zero-width
        /// range is widened by 1. Absolute bounds equal to the range keep zoom and pan inside the
        /// scale.
        /// </summary>
        private void SetManualScaleAxisBounds(double inputMin, double inputMax, double measurementMin, double measurementMax)
        {
            LinearAxis xAxis = miniChartHandler.GetXAxis();
            LinearAxis yAxis = miniChartHandler.GetYAxis();

            if (xAxis == null || yAxis == null)
                return;

            double xMin = Math.Min(inputMin, inputMax);
            double xMax = Math.Max(inputMin, inputMax);
            double yMin = Math.Min(measurementMin, measurementMax);
            double yMax = Math.Max(measurementMin, measurementMax);

            if (Math.Abs(xMax - xMin) < 1e-6)
                xMax = xMin + 1.0;

            if (Math.Abs(yMax - yMin) < 1e-6)
                yMax = yMin + 1.0;

            double xRange = xMax - xMin;
            double yRange = yMax - yMin;

            xAxis.Minimum = xMin;
            xAxis.Maximum = xMax;
            xAxis.AbsoluteMinimum = xMin;
            xAxis.AbsoluteMaximum = xMax;
            xAxis.MinimumPadding = 0;
            xAxis.MaximumPadding = 0;
            xAxis.Title = $"Givarsignal ({xMin:0.##} – {xMax:0.##} V)";

            xAxis.LabelFormatter = v => v.ToString("0.##");

            yAxis.Minimum = yMin;
            yAxis.Maximum = yMax;
            yAxis.AbsoluteMinimum = yMin;
            yAxis.AbsoluteMaximum = yMax;
            yAxis.MinimumPadding = 0;
            yAxis.MaximumPadding = 0;
            yAxis.Title = $"Mätvärde ({yMin:0.##} – {yMax:0.##} {tmpSensor.SensorUnit})";

            yAxis.LabelFormatter = v => v.ToString("0.##");

            // The x range is split into about six nice steps: 0 to 10 V gives 10/6 = 1.67, rounded
            // up to 2, with minor steps of 0.4.
            xAxis.MajorStep = GetNiceStep(xRange / 6.0);
            xAxis.MinorStep = xAxis.MajorStep / 5.0;

            // A 100-wide range, as with 0 to 100 %, gets fixed steps of 10 and 2; other ranges aim
            // at about five steps, so 0 to 50 gives 10 and 2.
            if (Math.Abs(yRange - 100.0) < 0.001)
            {
                yAxis.MajorStep = 10.0;
                yAxis.MinorStep = 2.0;
            }
            else
            {
                yAxis.MajorStep = GetNiceStep(yRange / 5.0);
                yAxis.MinorStep = yAxis.MajorStep / 5.0;
            }

            xAxis.MajorGridlineStyle = LineStyle.Dash;
            xAxis.MinorGridlineStyle = LineStyle.Dot;
            xAxis.MajorGridlineColor = OxyColors.Gray;
            xAxis.MinorGridlineColor = OxyColors.LightGray;

            yAxis.MajorGridlineStyle = LineStyle.Dash;
            yAxis.MinorGridlineStyle = LineStyle.Dot;
            yAxis.MajorGridlineColor = OxyColors.Gray;
            yAxis.MinorGridlineColor = OxyColors.LightGray;

            xAxis.Zoom(xMin, xMax);
            yAxis.Zoom(yMin, yMax);

            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Copies the parsed field ranges into tmpSensor so the simulation uses the scaling on
        /// screen; if the fields do not parse, tmpSensor's earlier ranges are used.
        /// </summary>
        private void ShowFilterPreview()
        {
            ClearAllPreviewSeries();

            if (TryReadScaleFields(out double measurementMin, out double measurementMax, out double inputMin, out double inputMax))
            {
                SetInputSignalRangeFromUi(inputMin, inputMax);
                tmpSensor.Range_Measurement_Min = measurementMin;
                tmpSensor.Range_Measurement_Max = measurementMax;
            }

            ChartPreview(tmpSensor);
        }

        /// <summary>
        /// Simulates a step response on a throwaway copy so tmpSensor's own filter state stays as
        /// it was. The target jumps from 25 % to 75 % of the measurement range after sample 50: for
        /// 0 to 100 that is 25 then 75, a step of 50.
        /// </summary>
        private void ChartPreview(UtilityLibraries.Sensor sensorToPrint)
        {
            if (miniChartHandler?.PlotModel == null)
                return;

            if (miniChartHandler.SeriesCount < 3)
                return;

            ClearAutoCalibrationOverlay();

            UtilityLibraries.Sensor Old_Sensor = new UtilityLibraries.Sensor("", "");
            Old_Sensor.CopySensor(sensorToPrint, Old_Sensor);

            double min = Old_Sensor.Range_Measurement_Min;
            double range = Old_Sensor.Range_Measurement_Max - min;
            // With a zero-width range a width of 10 is assumed, so min 5 gives targets 7.5 and
            // 12.5.
            if (Math.Abs(range) < 1e-6)
                range = 10;

            double T0 = min + range * 0.25;
            double T1 = min + range * 0.75;

            double step = Math.Abs(T1 - T0);

            double measurement = 0;
            double noisyInput = 0;

            // The filter history is seeded with the start value, so the curve begins flat instead
            // of climbing up from zero.
            Old_Sensor.Old_Filtered_MeasurementValue = T0;
            Old_Sensor.S1 = T0;
            Old_Sensor.S0 = T0;
            Old_Sensor.ResetLatency(T0);

            int counter = 200;
            List<DataPoint> rawPoints = new List<DataPoint>(counter);
            List<DataPoint> filteredPoints = new List<DataPoint>(counter);
            List<DataPoint> noisePoints = new List<DataPoint>(counter);

            for (int i = 0; i < counter; i++)
            {
                // AddNoise's result for the target is plotted as series 2 and then passed through
                // FilterReading for series 1; series 0 holds the ideal target.
                noisyInput = Old_Sensor.AddNoise(T0, false);
                measurement = noisyInput;
                noisyInput = Old_Sensor.FilterReading(noisyInput);

                rawPoints.Add(new DataPoint(i, T0));
                noisePoints.Add(new DataPoint(i, measurement));
                filteredPoints.Add(new DataPoint(i, noisyInput));

                // Within the last four planned samples, the run is extended by one sample while
                // the filtered value is still more than 10 % of the step away from the target, so
                // slow filters are shown until they settle.
                if (i > 50 && step > 1e-6 && Math.Abs(noisyInput - T0) > step * 0.1 && i > counter - 5)
                    counter++;

                if (i == 50)
                    T0 = T1;

                // Extending stops once counter passes 1000.
                if (counter > 1000)
                    break;
            }

            miniChartHandler.SetSeriesStaticData(0, rawPoints);
            miniChartHandler.SetSeriesStaticData(1, filteredPoints);
            miniChartHandler.SetSeriesStaticData(2, noisePoints);

            SetFilterPreviewAxes(rawPoints, filteredPoints, noisePoints, Old_Sensor);
        }

        /// <summary>
        /// Sizes the axes to the simulated data: x spans sample 0 to the last index, y spans every
        /// value of the three series plus 10 % padding of at least 0.5, so values from 20 to 80
        /// give 14 to 86.
        /// </summary>
        private void SetFilterPreviewAxes(
            List<DataPoint> basePoints,
            List<DataPoint> filteredPoints,
            List<DataPoint> noisePoints,
            UtilityLibraries.Sensor presentSensor)
        {
            LinearAxis xAxis = miniChartHandler.GetXAxis();
            LinearAxis yAxis = miniChartHandler.GetYAxis();

            if (xAxis == null || yAxis == null)
                return;

            double xMin = 0;
            double xMax = basePoints.Count > 0 ? basePoints[basePoints.Count - 1].X : 200;

            double minY = double.MaxValue;
            double maxY = double.MinValue;

            ScanYBounds(basePoints, ref minY, ref maxY);
            ScanYBounds(filteredPoints, ref minY, ref maxY);
            ScanYBounds(noisePoints, ref minY, ref maxY);

            // Only empty series leave the sentinels in place; an axis of 0 to 10 is used then.
            if (minY == double.MaxValue || maxY == double.MinValue)
            {
                minY = 0;
                maxY = 10;
            }

            // A flat signal, where max equals min, is widened by 1 on each side so the axis is not
            // zero-wide.
            if (maxY <= minY)
            {
                minY -= 1;
                maxY += 1;
            }

            double paddingY = Math.Max(0.5, (maxY - minY) * 0.1);
            double yMin = minY - paddingY;
            double yMax = maxY + paddingY;

            xAxis.Minimum = xMin;
            xAxis.Maximum = xMax;
            xAxis.AbsoluteMinimum = xMin;
            xAxis.AbsoluteMaximum = xMax;
            xAxis.MinimumPadding = 0;
            xAxis.MaximumPadding = 0;

            // NaN steps let OxyPlot pick the tick spacing itself, replacing the fixed steps the
            // scale view set.
            xAxis.MajorStep = double.NaN;
            xAxis.MinorStep = double.NaN;

            xAxis.Title = "Tid";
            xAxis.LabelFormatter = v => v.ToString("0");

            yAxis.Minimum = yMin;
            yAxis.Maximum = yMax;
            yAxis.AbsoluteMinimum = yMin;
            yAxis.AbsoluteMaximum = yMax;
            yAxis.MinimumPadding = 0;
            yAxis.MaximumPadding = 0;

            yAxis.MajorStep = double.NaN;
            yAxis.MinorStep = double.NaN;

            yAxis.Title = "Mätvärde (" + presentSensor.SensorUnit + ")";
            yAxis.LabelFormatter = v => v.ToString("0.##");

            xAxis.Zoom(xMin, xMax);
            yAxis.Zoom(yMin, yMax);

            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Widens a running min and max; an empty list leaves both unchanged.
        /// </summary>
        private void ScanYBounds(List<DataPoint> points, ref double minY, ref double maxY)
        {
            foreach (DataPoint point in points)
            {
                if (point.Y < minY)
                    minY = point.Y;

                if (point.Y > maxY)
                    maxY = point.Y;
            }
        }

        /// <summary>
        /// The same button starts sampling and, on a second click, stops it and applies the result.
        /// </summary>
        private void btn_AutoCalibartion_Click(object sender, EventArgs e)
        {
            if (autoCalibrationRunning)
            {
                StopAutoCalibration();
                return;
            }

            StartAutoCalibration();
        }

        /// <summary>
        /// Refuses to start without a current external reading. Apply is disabled so a half-learned
        /// range cannot be saved while the timer samples.
        /// </summary>
        private void StartAutoCalibration()
        {
            if (!(sensor.HasCurrentExternalReading))
            {
                lb_AutoCalibrationStatus.Text = "Inlärning: väntar på aktuell givarsignal";
                return;
            }

            autoCalibrationRunning = true;
            autoCalibrationSampleIndex = 0;
            learnedInputSignals.Clear();
            ClearAutoCalibrationOverlay();

            btn_AutoCalibartion.Text = "Stoppa inlärning";
            lb_AutoCalibrationStatus.Text = "Inlärning: pågår";

            Btn_Apply.Enabled = false;

            miniChartHandler.Reset();
            ConfigureAutoCalibrationChart();

            autoCalibrationTimer.Start();
        }

        /// <summary>
        /// The timer is stopped before the result is computed so no sample arrives during it. A
        /// failure such as too few points is shown in the label, and Apply goes back to its state
        /// from before sampling.
        /// </summary>
        private void StopAutoCalibration()
        {
            autoCalibrationTimer.Stop();
            autoCalibrationRunning = false;
            btn_AutoCalibartion.Text = "Auto-kalibrering";

            try
            {
                ApplyAutoCalibrationResult();
                lb_AutoCalibrationStatus.Text = "Inlärning: klar";
            }
            catch (Exception ex)
            {
                lb_AutoCalibrationStatus.Text = "Inlärning: fel - " + ex.Message;
                UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
            }
        }

        /// <summary>
        /// Losing the reading mid-run discards every sample, so nothing is applied.
        /// </summary>
        private void AutoCalibrationTimer_Tick(object sender, EventArgs e)
        {
            if (!(sensor.HasCurrentExternalReading))
            {
                autoCalibrationTimer.Stop();
                autoCalibrationRunning = false;
                learnedInputSignals.Clear();
                btn_AutoCalibartion.Text = "Auto-kalibrering";
                lb_AutoCalibrationStatus.Text = "Inlärning avbruten: givarsignal saknas";

                UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
                return;
            }

            double rawInputSignal = sensor.InputAsVoltageReading;

            // One sample is taken per 100 ms tick, so ten samples, the minimum
            // ApplyAutoCalibrationResult accepts, take about one second.
            learnedInputSignals.Add(rawInputSignal);
            autoCalibrationSampleIndex++;

            DrawAutoCalibrationLiveChart();

            double shownMin = learnedInputSignals.Min();
            double shownMax = learnedInputSignals.Max();

            lb_AutoCalibrationStatus.Text =
                $"Inlärning: {autoCalibrationSampleIndex} punkter | " +
                $"min {shownMin:F2} V | max {shownMax:F2} V";
        }

        /// <summary>
        /// Needs at least 10 samples and a spread of at least 0.01 V. With InvertSensor the min
        /// field gets the highest voltage; SetInputSignalRangeFromUi then swaps back, so samples
        /// from 0.5 to 4.5 V store min 0.5 and max 4.5 either way. Only the input range changes,
        /// and only in tmpSensor until Apply.
        /// </summary>
        private void ApplyAutoCalibrationResult()
        {
            if (learnedInputSignals.Count < 10)
                throw new InvalidOperationException("För få mätpunkter.");

            double minV = learnedInputSignals.Min();
            double maxV = learnedInputSignals.Max();

            if (Math.Abs(maxV - minV) < 0.01)
                throw new InvalidOperationException("För liten signalskillnad.");

            double learnedInputMin;
            double learnedInputMax;

            if (tmpSensor.InvertSensor)
            {
                learnedInputMin = maxV;
                learnedInputMax = minV;
            }
            else
            {
                learnedInputMin = minV;
                learnedInputMax = maxV;
            }

            // Muting the TextChanged handlers keeps them from redrawing the scale line over the
            // result chart drawn below.
            isLoadingValues = true;
            tb_Range_InputSignal_Min.Text = learnedInputMin.ToString("F2");
            tb_Range_InputSignal_Max.Text = learnedInputMax.ToString("F2");
            isLoadingValues = false;

            SetInputSignalRangeFromUi(learnedInputMin, learnedInputMax);

            ChangeMade();
            DrawAutoCalibrationResultChart(minV, maxV);
            UI_btn.SetEnabledAndColor(Btn_Apply, ChangeMadeNotSet);
        }

        /// <summary>
        /// Sets only titles and label formats; the bounds follow the data on every tick in
        /// SetAutoCalibrationAxisBounds.
        /// </summary>
        private void ConfigureAutoCalibrationChart()
        {
            LinearAxis xAxis = miniChartHandler.GetXAxis();
            LinearAxis yAxis = miniChartHandler.GetYAxis();

            if (xAxis == null || yAxis == null)
                return;

            xAxis.Title = "Tid";
            xAxis.LabelFormatter = v => v.ToString("0");

            yAxis.Title = "Givarsignal (V)";
            yAxis.LabelFormatter = v => v.ToString("0.00");

            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Rebuilds every series on each tick: the raw samples, plus flat lines at the running min
        /// and max across the full sample count.
        /// </summary>
        private void DrawAutoCalibrationLiveChart()
        {
            if (learnedInputSignals.Count == 0)
                return;

            double minV = learnedInputSignals.Min();
            double maxV = learnedInputSignals.Max();

            List<DataPoint> signalPoints = new List<DataPoint>();
            List<DataPoint> minPoints = new List<DataPoint>();
            List<DataPoint> maxPoints = new List<DataPoint>();

            for (int i = 0; i < learnedInputSignals.Count; i++)
            {
                signalPoints.Add(new DataPoint(i, learnedInputSignals[i]));
                minPoints.Add(new DataPoint(i, minV));
                maxPoints.Add(new DataPoint(i, maxV));
            }

            miniChartHandler.SetSeriesStaticData(0, signalPoints);
            miniChartHandler.SetSeriesStaticData(1, minPoints);
            miniChartHandler.SetSeriesStaticData(2, maxPoints);

            SetAutoCalibrationAxisBounds(minV, maxV);
        }

        /// <summary>
        /// Strict comparisons keep the first index of the min and of the max. An orange line joins
        /// the max sample to the min sample and marks both, on top of flat lines at the learned
        /// limits.
        /// </summary>
        private void DrawAutoCalibrationResultChart(double inputMin, double inputMax)
        {
            if (learnedInputSignals.Count == 0)
                return;

            ClearAutoCalibrationOverlay();

            int minIndex = 0;
            int maxIndex = 0;
            double learnedMin = learnedInputSignals[0];
            double learnedMax = learnedInputSignals[0];

            for (int i = 1; i < learnedInputSignals.Count; i++)
            {
                double value = learnedInputSignals[i];

                if (value < learnedMin)
                {
                    learnedMin = value;
                    minIndex = i;
                }

                if (value > learnedMax)
                {
                    learnedMax = value;
                    maxIndex = i;
                }
            }

            List<DataPoint> signalPoints = new List<DataPoint>();
            List<DataPoint> minPoints = new List<DataPoint>();
            List<DataPoint> maxPoints = new List<DataPoint>();

            for (int i = 0; i < learnedInputSignals.Count; i++)
            {
                signalPoints.Add(new DataPoint(i, learnedInputSignals[i]));
                minPoints.Add(new DataPoint(i, inputMin));
                maxPoints.Add(new DataPoint(i, inputMax));
            }

            miniChartHandler.SetSeriesStaticData(0, signalPoints);
            miniChartHandler.SetSeriesStaticData(1, minPoints);
            miniChartHandler.SetSeriesStaticData(2, maxPoints);

            autoCalibrationMinMaxLine = new LineSeries
            {
                Title = "Inlärd min/max-linje",
                Color = OxyColors.Orange,
                StrokeThickness = 3,
                MarkerType = MarkerType.None
            };

            autoCalibrationMinMaxLine.Points.Add(new DataPoint(maxIndex, learnedMax));
            autoCalibrationMinMaxLine.Points.Add(new DataPoint(minIndex, learnedMin));

            autoCalibrationMinMaxMarkers = new ScatterSeries
            {
                Title = "Inlärda min/max-punkter",
                MarkerType = MarkerType.Circle,
                MarkerSize = 5,
                MarkerFill = OxyColors.Orange,
                MarkerStroke = OxyColors.Orange,
                MarkerStrokeThickness = 2
            };

            autoCalibrationMinMaxMarkers.Points.Add(new ScatterPoint(maxIndex, learnedMax));
            autoCalibrationMinMaxMarkers.Points.Add(new ScatterPoint(minIndex, learnedMin));

            // The overlay goes straight into the PlotModel, so ClearAllPreviewSeries and the other
            // drawing modes remove it through ClearAutoCalibrationOverlay.
            miniChartHandler.PlotModel.Series.Add(autoCalibrationMinMaxLine);
            miniChartHandler.PlotModel.Series.Add(autoCalibrationMinMaxMarkers);

            SetAutoCalibrationAxisBounds(Math.Min(inputMin, inputMax), Math.Max(inputMin, inputMax));

            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// x runs from 0 to the last sample index, at least 1 so a single sample still gives an
        /// axis. For 0.5 to 4.5 V the padding is max(0.1, 4 × 0.02) = 0.1, giving 0.4 to 4.6 with a
        /// major step of 1.
        /// </summary>
        private void SetAutoCalibrationAxisBounds(double min, double max)
        {
            LinearAxis xAxis = miniChartHandler.GetXAxis();
            LinearAxis yAxis = miniChartHandler.GetYAxis();

            if (xAxis == null || yAxis == null)
                return;

            double xMin = 0;
            double xMax = Math.Max(1, learnedInputSignals.Count - 1);

            double finalMin = Math.Min(min, max);
            double finalMax = Math.Max(min, max);

            // A spread under 0.01 V is widened by 0.5 on each side so a steady signal is still
            // readable.
            if (Math.Abs(finalMax - finalMin) < 0.01)
            {
                finalMin -= 0.5;
                finalMax += 0.5;
            }

            double padding = Math.Max(0.1, (finalMax - finalMin) * 0.02);

            xAxis.Minimum = xMin;
            xAxis.Maximum = xMax;
            xAxis.MinimumPadding = 0;
            xAxis.MaximumPadding = 0;

            xAxis.AbsoluteMinimum = xMin;
            xAxis.AbsoluteMaximum = xMax;

            xAxis.MajorStep = GetNiceStep((xMax - xMin) / 5.0);
            xAxis.MinorStep = xAxis.MajorStep / 5.0;

            xAxis.Title = "Tid";
            xAxis.LabelFormatter = v => v.ToString("0");

            yAxis.Minimum = finalMin - padding;
            yAxis.Maximum = finalMax + padding;
            yAxis.MinimumPadding = 0;
            yAxis.MaximumPadding = 0;

            yAxis.MajorStep = GetNiceStep((yAxis.Maximum - yAxis.Minimum) / 5.0);
            yAxis.MinorStep = yAxis.MajorStep / 5.0;
            yAxis.Title = "Givarsignal (V)";
            yAxis.LabelFormatter = v => v.ToString("0.00");

            xAxis.Zoom(xMin, xMax);
            yAxis.Zoom(yAxis.Minimum, yAxis.Maximum);

            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Rounds a rough step up onto the 1, 2, 5 series: 0.84 has exponent −1 and fraction 8.4,
        /// which becomes 10, so the step is 1.0; 1.67 becomes 2. Zero, negative, NaN or infinite
        /// input gives 1.
        /// </summary>
        private double GetNiceStep(double rawStep)
        {
            if (rawStep <= 0 || double.IsNaN(rawStep) || double.IsInfinity(rawStep))
                return 1.0;

            double exponent = Math.Floor(Math.Log10(rawStep));
            double fraction = rawStep / Math.Pow(10, exponent);

            double niceFraction;

            if (fraction <= 1)
                niceFraction = 1;
            else if (fraction <= 2)
                niceFraction = 2;
            else if (fraction <= 5)
                niceFraction = 5;
            else
                niceFraction = 10;

            return niceFraction * Math.Pow(10, exponent);
        }

        /// <summary>
        /// Removes only the two overlay series kept in fields; the three handler series are left as
        /// they are.
        /// </summary>
        private void ClearAutoCalibrationOverlay()
        {
            if (miniChartHandler?.PlotModel == null)
                return;

            if (autoCalibrationMinMaxLine != null)
            {
                miniChartHandler.PlotModel.Series.Remove(autoCalibrationMinMaxLine);
                autoCalibrationMinMaxLine = null;
            }

            if (autoCalibrationMinMaxMarkers != null)
            {
                miniChartHandler.PlotModel.Series.Remove(autoCalibrationMinMaxMarkers);
                autoCalibrationMinMaxMarkers = null;
            }

            miniChartHandler.PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Writes the choice to the live sensor at once, without Apply and without marking a
        /// change; selections made while loading are ignored.
        /// </summary>
        private void cbox_SelectInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadingValues)
                return;

            sensor.Sensornbr = (byte)cbox_SelectInput.SelectedIndex;
        }
    }
}
