/*
 * Simulates and displays a ratio-controlled flow loop. One flow module is driven by the HV-71
 * position and receives the system disturbance; a second module is driven by the FV-72 position.
 * RunSimulation advances both flow modules. Update_SensorReadings copies their delayed flows into
 * FT-71 and FT-72, adding optional noise, and passes the filtered FT-72 value to FC-72 as its
 * process value. RunPID turns FT-71 into FC-72's external setpoint through FQ-72 and moves FV-72
 * on controller ticks. CreateChartSeries must fill the series slots before PlotChartValues can
 * run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;
using OxyPlot.WindowsForms;
using Regular30.Properties;

namespace Regular30
{
    /// <summary>
    /// Seriell kvotreglering: det vilda flödet genom HV-71 mäts av FT-71. Kvotenheten FQ-72
    /// räknar ut det önskade flödet (FT-71 gånger kvoten) och lämnar det som externt börvärde
    /// till FC-72, som styr FV-72 efter FT-72.
    /// </summary>
    public class Task_T7_FlowRatio : Form, ITask
    {
        /// <summary>
        /// Also written to box.TaskName on load, which CreateChartSeries later uses as the chart
        /// title.
        /// </summary>
        public static string FormTitle { get; } = "Kvotreglering flöde";
        public static string System_Title { get; } = "Flöde";
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// FC-72 Flödesregulator
        /// </summary>
        public static string PIDTitle_FC72 { get; } = "FC-72 FLÖDE";
        public static string PIDUnit_FC72 { get; } = "%";
        /// <summary>
        /// FV-72 Styrventil
        /// </summary>
        public static string ValveTitle_FV72 { get; } = "FV-72";
        public static string ValveUnit_FV72 { get; } = "%";
        /// <summary>
        /// FT-72 Flödesgivare (reglerat flöde)
        /// </summary>
        public static string SensorTitle_FT72 { get; } = "FT-72";
        public static string SensorUnit_FT72 { get; } = "%";
        /// <summary>
        /// HV-71 Handventil och FT-71 Flödesgivare för det vilda flödet
        /// </summary>
        public static string ValveTitle_HV71 { get; } = "HV-71";
        public static string ValveUnit_HV71 { get; } = "%";
        public static string SensorTitle_FT71 { get; } = "FT-71";
        public static string SensorUnit_FT71 { get; } = "%";
        /// <summary>
        /// FQ-72 Kvotenhet
        /// </summary>
        public static string FQTitle_FQ72 { get; } = "FQ-72";
        public static string FQUnit_FQ72 { get; } = "%";

        /// <summary>
        /// Created in the constructor after InitializeComponent, so it is ready before the Load
        /// handler calls ResetToStartValues.
        /// </summary>
        public Std_PIDController PID_FC72;
        /// <summary>
        /// Two independent flow modules: this one is driven by the FV-72 position, and
        /// Simulation_FT71 by the HV-71 position.
        /// </summary>
        public UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule Simulation_FC72 = new UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule();
        public UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule Simulation_FT71 = new UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule();
        public Sensor Sensor_FT71 = new Sensor(SensorTitle_FT71, SensorUnit_FT71);
        public Valve Valve_HV71 = new Valve(ValveTitle_HV71, ValveUnit_HV71);
        public FX_Function FQ72 = new FX_Function(FQTitle_FQ72, FQUnit_FQ72);
        public Sensor Sensor_FT72 = new Sensor(SensorTitle_FT72, SensorUnit_FT72);
        public Valve Valve_FV72 = new Valve(ValveTitle_FV72, ValveUnit_FV72);
        /// <summary>
        /// Its output is written only to Simulation_FT71.DisturbanceFactor in RunSimulation, so the
        /// controlled flow is disturbed only through its setpoint.
        /// </summary>
        public Noise systemNoise_FC72 = new Noise();

        public TableHandler FC72_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Lets the host replace the ChartHandler; CreateChartSeries reads chartPlotModel from
        /// whichever instance is set at that moment.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        private readonly Converter box;
        /// <summary>
        /// Seven slots, one per series built in CreateChartSeries; the index order must match
        /// PlotChartValues and the HideSerie indices 0 to 6.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[7];
        // HV-71 positions for low and high load (the wild flow).
        private const double LowLoadPosition = 50;
        /// <summary>
        /// Any HV-71 position at or above 80 counts as high load, so a position set from the valve
        /// panel to 90 is toggled back to 50 by btn_Load.
        /// </summary>
        private const double HighLoadPosition = 80;

        private IContainer components;
        private Label lb_FC72;
        private Label lb_Sensor_FT72;
        private Label lb_Valve_FV72;
        private Label lb_Valve_FV72_Signal;
        private Label lb_Valve_HV71;
        private Label lb_Valve_HV71_Signal;
        private Label lb_Sensor_FT71;
        private Label lb_FQ72;
        private TableLayoutPanel Table_Place;
        private Label label41;
        private Label label43;
        private Label label45;
        private Label lb_Grid_PV;
        private Label lb_Grid_SP;
        private Label lb_Grid_OUT;
        private Button btn_Noise;
        private Button btn_Load;
        private Button btn_ShowHelpPage;

        public Task_T7_FlowRatio(Converter box)
        {
            // Stored before anything else because the Load handler and ResetToStartValues read
            // colors and open panels through it.
            this.box = box;
            // InitializeComponent sets AutoScaleMode to Font afterwards, so this value does not
            // last.
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            PID_FC72 = new Std_PIDController(PIDTitle_FC72, PIDUnit_FC72);
        }

        private void Task_T7_FlowRatio_Load(object sender, EventArgs e)
        {
            // Colors come from the shared Converter, replacing the designer's ActiveCaption
            // background.
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            box.TaskName = FormTitle;

            lb_Valve_FV72_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_HV71_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_FV72.Text = ValveTitle_FV72;
            lb_Valve_HV71.Text = ValveTitle_HV71;
            lb_Sensor_FT71.Text = SensorTitle_FT71;
            lb_FQ72.Text = FQTitle_FQ72;
            lb_Sensor_FT72.Text = SensorTitle_FT72;
            // Reset runs before the grid table is wired, so UpdateGridTable below already shows
            // the start values.
            ResetToStartValues();
            FC72_HomeTable.TableHome = Table_Place;
            FC72_HomeTable.ProcessTitle = PIDTitle_FC72;
            FC72_HomeTable.ProcessUnit = PIDUnit_FC72;
            FC72_HomeTable.GridLabel1 = lb_Grid_PV;
            FC72_HomeTable.GridLabel2 = lb_Grid_SP;
            FC72_HomeTable.GridLabel3 = lb_Grid_OUT;
            FC72_HomeTable.ShowOrHide = true;
            UpdateGridTable();
        }

        /// <summary>
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        /// </summary>
        private void ResetToStartValues()
        {
            PID_FC72.InternalSetpoint = 0;
            // The placeholder is overwritten on the first RunPID call, which copies FQ-72's output
            // here.
            PID_FC72.ExternalSetpoint = -1;
            // With the external setpoint enabled and not forced to internal, the used setpoint
            // tracks FQ-72 rather than InternalSetpoint.
            PID_FC72.UseExternalSetpoint = true;
            PID_FC72.ForceInternalSetpoint = false;

            // Both flows start at zero with their latency buffers filled with zero, like the
            // sensors.
            Simulation_FC72.ResetStartValues();
            Simulation_FC72.DynamicFlow.Reset(0);
            Simulation_FT71.ResetStartValues();
            Simulation_FT71.DynamicFlow.Reset(0);
            Sensor_FT72.Range_Measurement_Min = 0;
            Sensor_FT72.Range_Measurement_Max = 100;
            Sensor_FT71.Range_Measurement_Min = 0;
            Sensor_FT71.Range_Measurement_Max = 100;

            // Starting at low load (50) means SetTextToButtons offers the high-load choice first.
            Valve_HV71.ValvePosition = LowLoadPosition;
            // FQ-72 is a ratio unit, not an adaptation unit: FC-72 shall follow half of FT-71.
            FQ72.IsAnpassningsenhet = false;
            // Following the ratio described above, an FT-71 reading of 80 asks FC-72 for 40.
            FQ72.FX_Kvot = 0.5;
            FQ72.FX_Constant = 0;

            systemNoise_FC72.Min_NoiseTime = 250;
            systemNoise_FC72.Max_NoiseTime = 300;
            systemNoise_FC72.AddNoiseTosystem = false;
            // Must come after both the noise flag and the HV-71 position are set, because it reads
            // both.
            SetTextToButtons();

            // Every reset opens the small FC-72 panel.
            box.OpenTinyCntPID(PID_FC72);
        }

        /// <summary>
        /// Systemstörningarna verkar på det vilda flödet, som FC-72 ska följa.
        /// </summary>
        public void RunSimulation()
        {
            // Evaluated on every call; whether it disturbs anything depends on the Noise object's
            // AddNoiseTosystem state, which btn_Noise toggles.
            Simulation_FT71.DisturbanceFactor = systemNoise_FC72.SystemNoise();
            Simulation_FT71.Update_FlowValue(Valve_HV71.ValvePosition);
            // Uses the FV-72 position left by the most recent controller tick in RunPID.
            Simulation_FC72.Update_FlowValue(Valve_FV72.ValvePosition);
        }

        public void Update_SensorReadings()
        {
            // GetFlow gives the delayed and filtered flows, not the static values of this tick.
            Sensor_FT71.Measurement_Value = Simulation_FT71.GetFlow();
            Sensor_FT72.Measurement_Value = Simulation_FC72.GetFlow();
            // Noise is added to the raw delayed value before any filtering.
            if (Sensor_FT71.UseNoise)
            {
                Sensor_FT71.Measurement_Value = Sensor_FT71.AddNoise(Sensor_FT71.Measurement_Value, true);
            }
            if (Sensor_FT72.UseNoise)
            {
                Sensor_FT72.Measurement_Value = Sensor_FT72.AddNoise(Sensor_FT72.Measurement_Value, true);
            }
            // The filtered FT-71 value is not stored here; RunPID feeds FQ-72 with
            // Measurement_Value instead.
            Sensor_FT71.FilterReading(Sensor_FT71.Measurement_Value);
            // Only FT-72's filtered value reaches the controller as its process value.
            PID_FC72.PV_ProcessValue = Sensor_FT72.FilterReading(Sensor_FT72.Measurement_Value);
        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        /// <summary>
        /// FQ-72 runs on every call, so FC-72's external setpoint follows the wild flow even
        /// between controller ticks.
        /// </summary>
        public void RunPID()
        {
            // The ratio is recomputed on every call, whether or not the controller ticks.
            FQ72.FX_OutputSignal = FQ72.FX_calculation(Sensor_FT71.Measurement_Value);
            PID_FC72.ExternalSetpoint = FQ72.FX_OutputSignal;

            // Between ticks, OutputSignal and the FV-72 position keep their last values.
            if (PID_FC72.PID_tick() == true)
            {
                PID_FC72.OutputSignal = PID_FC72.RunController(PID_FC72.PV_ProcessValue);
                Valve_FV72.UpdateValvePos(PID_FC72.OutputSignal);
            }
        }

        public void UpdateGridTable()
        {
            // Shows FT-72's unfiltered Measurement_Value, so it can differ from the filtered PV
            // that the controller and chart series 2 use.
            FC72_HomeTable.GrindValue1 = Sensor_FT72.Measurement_Value;
            // GetUsedSetpoint returns the external or internal setpoint, whichever is in use.
            FC72_HomeTable.GrindValue2 = PID_FC72.GetUsedSetpoint();
            FC72_HomeTable.GrindValue3 = PID_FC72.OutputSignal;
            FC72_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            // The post-increments walk slots 0 to 6 in the order CreateChartSeries filled them;
            // calling this first leaves the slots null.
            byte n = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_FT71.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_FT72.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_FC72.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_FC72.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_FC72.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, FQ72.FX_OutputSignal, false);
            // Slot 6 is the FV-72 position, the last series created.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_FV72.ValvePosition, false);
        }

        public void UpdateLabels()
        {
            // One decimal place in the current culture, so 80 shows as "80.0" or "80,0".
            lb_Valve_FV72_Signal.Text = Valve_FV72.ValvePosition.ToString("F1");
            lb_Valve_HV71_Signal.Text = Valve_HV71.ValvePosition.ToString("F1");
        }

        public void CreateChartSeries(PlotView MainChart)
        {
            // Binds the chart to SignalPlot's model, so the series created below land in the
            // handler the host supplied.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            // Assumes the model already has at least one legend.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_FT71, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_FT72, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_FC72, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_FC72, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_FC72, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(FQTitle_FQ72, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            // No increment here, so n stays at 6 for the last slot.
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(ValveTitle_FV72, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);

            // Adds an immediate first point to every series.
            PlotChartValues();

            // Both flows and the FV-72 position are visible at start.
            SignalPlot.HideSerie(SignalPlot, 0, false);
            SignalPlot.HideSerie(SignalPlot, 1, false);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, true);
            SignalPlot.HideSerie(SignalPlot, 5, true);
            SignalPlot.HideSerie(SignalPlot, 6, false);
        }

        /// <summary>
        /// Single click opens the small FC-72 panel and double click the large one; each instrument
        /// label below follows the same pattern.
        /// </summary>
        private void lb_FC72_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_FC72);
        }
        private void lb_FC72_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_FC72);
        }

        private void lb_Sensor_FT72_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_FT72);
        }
        private void lb_Sensor_FT72_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_FT72);
        }

        private void lb_Valve_FV72_Click(object sender, EventArgs e)
        {
            // FV-72 opens its panels with false, which tells them apart from the hand valve HV-71.
            box.OpenTinyValve(Valve_FV72, false);
        }
        private void lb_Valve_FV72_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_FV72, false);
        }

        /// <summary>
        /// The hand valve opens its panels with true, so the panels can tell it from FV-72.
        /// </summary>
        private void lb_Valve_HV71_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(Valve_HV71, true);
        }
        private void lb_Valve_HV71_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_HV71, true);
        }

        private void lb_Sensor_FT71_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_FT71);
        }
        private void lb_Sensor_FT71_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_FT71);
        }

        private void lb_FQ72_Click(object sender, EventArgs e)
        {
            box.OpenTinyFX_Function(FQ72);
        }
        private void lb_FQ72_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigFX_Function(FQ72);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            // Toggles the disturbance that RunSimulation applies to the wild flow, then refreshes
            // the button text.
            systemNoise_FC72.AddNoiseTosystem = !systemNoise_FC72.AddNoiseTosystem;
            SetTextToButtons();
        }

        /// <summary>
        /// Ställer HV-71 på låg eller hög last; knappen visar alltid nästa val.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Worked cases: a position of 50 becomes 80, 80 becomes 50, and 65 becomes 80, because
            // only positions at or above 80 count as high.
            Valve_HV71.ValvePosition = Valve_HV71.ValvePosition >= HighLoadPosition ? LowLoadPosition : HighLoadPosition;
            SetTextToButtons();
        }

        private void SetTextToButtons()
        {
            btn_Noise.Text = systemNoise_FC72.AddNoiseTosystem ? TextToUse.DeActivateSystemNoise : TextToUse.ActivateSystemNoise;
            // Uses the same 80 threshold as btn_Load_Click, so the text always names the state the
            // next click will produce.
            btn_Load.Text = Valve_HV71.ValvePosition >= HighLoadPosition ? TextToUse.SetLowLoad : TextToUse.SetHighLoad;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the process picture PDF stored as an embedded resource.
            PdfOpener.OpenEmbeddedPdf(Resources._ProcessBild_KVOT);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The label clicks and double clicks are wired to the panel handlers
        /// above, and both signal labels reuse their valve's handlers. The Load event is hooked
        /// last, at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_FC72 = new Label();
            lb_Sensor_FT72 = new Label();
            lb_Valve_FV72 = new Label();
            lb_Valve_FV72_Signal = new Label();
            lb_Valve_HV71 = new Label();
            lb_Valve_HV71_Signal = new Label();
            lb_Sensor_FT71 = new Label();
            lb_FQ72 = new Label();
            Table_Place = new TableLayoutPanel();
            label41 = new Label();
            label43 = new Label();
            label45 = new Label();
            lb_Grid_PV = new Label();
            lb_Grid_SP = new Label();
            lb_Grid_OUT = new Label();
            btn_Noise = new Button();
            btn_Load = new Button();
            btn_ShowHelpPage = new Button();
            Table_Place.SuspendLayout();
            SuspendLayout();
            // 
            // lb_FC72
            // 
            lb_FC72.BackColor = SystemColors.ButtonFace;
            lb_FC72.BorderStyle = BorderStyle.Fixed3D;
            lb_FC72.Cursor = Cursors.Hand;
            lb_FC72.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_FC72.Location = new Point(779, 162);
            lb_FC72.Name = "lb_FC72";
            lb_FC72.Size = new Size(121, 25);
            lb_FC72.Text = "FC 72";
            lb_FC72.TextAlign = ContentAlignment.MiddleCenter;
            lb_FC72.Click += new EventHandler(lb_FC72_Click);
            lb_FC72.DoubleClick += new EventHandler(lb_FC72_DoubleClick);
            // 
            // lb_Sensor_FT72
            // 
            lb_Sensor_FT72.AutoSize = true;
            lb_Sensor_FT72.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_FT72.Cursor = Cursors.Hand;
            lb_Sensor_FT72.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_FT72.Location = new Point(702, 411);
            lb_Sensor_FT72.Name = "lb_Sensor_FT72";
            lb_Sensor_FT72.Text = "FT-72";
            lb_Sensor_FT72.Click += new EventHandler(lb_Sensor_FT72_Click);
            lb_Sensor_FT72.DoubleClick += new EventHandler(lb_Sensor_FT72_DoubleClick);
            // 
            // lb_Valve_FV72
            // 
            lb_Valve_FV72.AutoSize = true;
            lb_Valve_FV72.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_FV72.Cursor = Cursors.Hand;
            lb_Valve_FV72.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_FV72.Location = new Point(252, 245);
            lb_Valve_FV72.Name = "lb_Valve_FV72";
            lb_Valve_FV72.Text = "FV-72";
            lb_Valve_FV72.Click += new EventHandler(lb_Valve_FV72_Click);
            lb_Valve_FV72.DoubleClick += new EventHandler(lb_Valve_FV72_DoubleClick);
            // 
            // lb_Valve_FV72_Signal
            // 
            lb_Valve_FV72_Signal.AutoSize = true;
            lb_Valve_FV72_Signal.BackColor = Color.Transparent;
            lb_Valve_FV72_Signal.Cursor = Cursors.Hand;
            lb_Valve_FV72_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_FV72_Signal.ForeColor = Color.Red;
            lb_Valve_FV72_Signal.Location = new Point(252, 215);
            lb_Valve_FV72_Signal.Name = "lb_Valve_FV72_Signal";
            lb_Valve_FV72_Signal.Text = "0";
            lb_Valve_FV72_Signal.Click += new EventHandler(lb_Valve_FV72_Click);
            lb_Valve_FV72_Signal.DoubleClick += new EventHandler(lb_Valve_FV72_DoubleClick);
            // 
            // lb_Valve_HV71
            // 
            lb_Valve_HV71.AutoSize = true;
            lb_Valve_HV71.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_HV71.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_HV71.Cursor = Cursors.Hand;
            lb_Valve_HV71.Location = new Point(120, 245);
            lb_Valve_HV71.Name = "lb_Valve_HV71";
            lb_Valve_HV71.Text = "HV-71";
            lb_Valve_HV71.Click += new EventHandler(lb_Valve_HV71_Click);
            lb_Valve_HV71.DoubleClick += new EventHandler(lb_Valve_HV71_DoubleClick);
            // 
            // lb_Valve_HV71_Signal
            // 
            lb_Valve_HV71_Signal.AutoSize = true;
            lb_Valve_HV71_Signal.BackColor = Color.Transparent;
            lb_Valve_HV71_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_HV71_Signal.ForeColor = Color.Red;
            lb_Valve_HV71_Signal.Cursor = Cursors.Hand;
            lb_Valve_HV71_Signal.Location = new Point(120, 215);
            lb_Valve_HV71_Signal.Name = "lb_Valve_HV71_Signal";
            lb_Valve_HV71_Signal.Text = "0";
            lb_Valve_HV71_Signal.Click += new EventHandler(lb_Valve_HV71_Click);
            lb_Valve_HV71_Signal.DoubleClick += new EventHandler(lb_Valve_HV71_DoubleClick);
            // 
            // lb_Sensor_FT71
            // 
            lb_Sensor_FT71.AutoSize = true;
            lb_Sensor_FT71.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_FT71.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_FT71.Cursor = Cursors.Hand;
            lb_Sensor_FT71.Location = new Point(400, 245);
            lb_Sensor_FT71.Name = "lb_Sensor_FT71";
            lb_Sensor_FT71.Text = "FT-71";
            lb_Sensor_FT71.Click += new EventHandler(lb_Sensor_FT71_Click);
            lb_Sensor_FT71.DoubleClick += new EventHandler(lb_Sensor_FT71_DoubleClick);
            // 
            // lb_FQ72
            // 
            lb_FQ72.AutoSize = true;
            lb_FQ72.BackColor = Color.FromArgb(224, 224, 224);
            lb_FQ72.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_FQ72.Cursor = Cursors.Hand;
            lb_FQ72.Location = new Point(560, 162);
            lb_FQ72.Name = "lb_FQ72";
            lb_FQ72.Text = "FQ-72";
            lb_FQ72.Click += new EventHandler(lb_FQ72_Click);
            lb_FQ72.DoubleClick += new EventHandler(lb_FQ72_DoubleClick);
            // 
            // Table_Place
            // 
            Table_Place.BackColor = Color.FromArgb(224, 224, 224);
            Table_Place.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Table_Place.ColumnCount = 2;
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 169F));
            Table_Place.Controls.Add(label45, 0, 0);
            Table_Place.Controls.Add(lb_Grid_PV, 1, 0);
            Table_Place.Controls.Add(label43, 0, 1);
            Table_Place.Controls.Add(lb_Grid_SP, 1, 1);
            Table_Place.Controls.Add(label41, 0, 2);
            Table_Place.Controls.Add(lb_Grid_OUT, 1, 2);
            Table_Place.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Table_Place.Location = new Point(779, 191);
            Table_Place.Name = "Table_Place";
            Table_Place.Padding = new Padding(2, 4, 2, 2);
            Table_Place.RowCount = 3;
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.Size = new Size(121, 76);
            // 
            // label45, label43, label41
            // 
            label45.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.Size = new Size(44, 22);
            label45.Text = "PV";
            label45.TextAlign = ContentAlignment.MiddleCenter;
            label43.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.Size = new Size(44, 22);
            label43.Text = "SP";
            label43.TextAlign = ContentAlignment.MiddleCenter;
            label41.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Size = new Size(44, 22);
            label41.Text = "Out";
            label41.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Grid_PV, lb_Grid_SP, lb_Grid_OUT
            // 
            lb_Grid_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_PV.ForeColor = Color.FromArgb(0, 192, 0);
            lb_Grid_PV.Size = new Size(56, 22);
            lb_Grid_PV.TextAlign = ContentAlignment.MiddleCenter;
            lb_Grid_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_SP.ForeColor = Color.Blue;
            lb_Grid_SP.Size = new Size(56, 22);
            lb_Grid_SP.TextAlign = ContentAlignment.MiddleCenter;
            lb_Grid_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_OUT.ForeColor = Color.Fuchsia;
            lb_Grid_OUT.Size = new Size(56, 22);
            lb_Grid_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_Noise
            // 
            btn_Noise.BackColor = Color.Yellow;
            btn_Noise.FlatStyle = FlatStyle.Flat;
            btn_Noise.Font = new Font("Calibri", 10F);
            btn_Noise.Location = new Point(789, 420);
            btn_Noise.Name = "btn_Noise";
            btn_Noise.Size = new Size(126, 50);
            btn_Noise.Text = "Aktivera systemstörningar";
            btn_Noise.UseVisualStyleBackColor = false;
            btn_Noise.Click += new EventHandler(btn_Noise_Click);
            // 
            // btn_Load
            // 
            btn_Load.BackColor = Color.Yellow;
            btn_Load.FlatStyle = FlatStyle.Flat;
            btn_Load.Font = new Font("Calibri", 10F);
            btn_Load.Location = new Point(789, 480);
            btn_Load.Name = "btn_Load";
            btn_Load.Size = new Size(126, 50);
            btn_Load.Text = "Sätt Höglast";
            btn_Load.UseVisualStyleBackColor = false;
            btn_Load.Click += new EventHandler(btn_Load_Click);
            // 
            // btn_ShowHelpPage
            // 
            btn_ShowHelpPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_ShowHelpPage.BackColor = Color.White;
            btn_ShowHelpPage.BackgroundImage = Resources.Manual;
            btn_ShowHelpPage.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ShowHelpPage.FlatStyle = FlatStyle.Flat;
            btn_ShowHelpPage.Location = new Point(12, 12);
            btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            btn_ShowHelpPage.Size = new Size(52, 52);
            btn_ShowHelpPage.UseVisualStyleBackColor = false;
            btn_ShowHelpPage.Click += new EventHandler(btn_ShowHelpPage_Click);
            // 
            // Task_T7_FlowRatio
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(btn_Load);
            Controls.Add(btn_Noise);
            Controls.Add(Table_Place);
            Controls.Add(lb_FQ72);
            Controls.Add(lb_Sensor_FT71);
            Controls.Add(lb_Valve_HV71_Signal);
            Controls.Add(lb_Valve_HV71);
            Controls.Add(lb_Valve_FV72_Signal);
            Controls.Add(lb_Valve_FV72);
            Controls.Add(lb_Sensor_FT72);
            Controls.Add(lb_FC72);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task_T7_FlowRatio";
            Text = "Task_T7_FlowRatio";
            Load += new EventHandler(Task_T7_FlowRatio_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
