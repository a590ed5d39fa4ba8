/*
 * Simulates a tank level loop and shows it on a borderless form. RunSimulation advances the tank
 * model from the inlet valve LV-01, the noise and the outflow. Update_SensorReadings passes the
 * level through LT-01 into the controller's process value, and RunPID turns that into a new LV-01
 * position. Each of these steps reads what the one before it wrote, so calling them in that order
 * carries one tick's level around the loop. UpdateGridTable, UpdateLabels and PlotChartValues only
 * display state. CreateChartSeries must run before PlotChartValues, because it fills
 * HistorySeries.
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
    /// Konstant nivå: LC-01 styr tilloppsventilen LV-01, LT-01 mäter nivån i tanken.
    /// Vid låglast sätter utloppsventilen HV-01 utflödet, vid höglast rinner tanken fritt
    /// (utflödet följer roten ur nivån).
    /// </summary>
    public class Task_T1_Level : Form, ITask
    {
        public static string FormTitle { get; } = "Nivå";
        public static string System_Title { get; } = "Nivå";
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// LC-01 Nivåregulator
        /// </summary>
        public static string PIDTitle_LC01 { get; } = "LC-01 NIVÅ";
        public static string PIDUnit_LC01 { get; } = "%";
        /// <summary>
        /// LV-01 Styrventil (tillopp)
        /// </summary>
        public static string ValveTitle_LV01 { get; } = "LV-01";
        public static string ValveUnit_LV01 { get; } = "%";
        /// <summary>
        /// LT-01 Nivågivare
        /// </summary>
        public static string SensorTitle_LT01 { get; } = "LT-01";
        public static string SensorUnit_LT01 { get; } = "%";
        /// <summary>
        /// HV-01 Lastventil (utlopp)
        /// </summary>
        public static string ValveTitle_HV01 { get; } = "HV-01";
        public static string ValveUnit_HV01 { get; } = "%";

        public Std_PIDController PID_LC01;
        public SimulateLevelValue Simulation_LC01 = new SimulateLevelValue(System_Title, System_Unit);
        public Sensor Sensor_LT01 = new Sensor(SensorTitle_LT01, SensorUnit_LT01);
        public Valve Valve_LV01 = new Valve(ValveTitle_LV01, ValveUnit_LV01);
        public Valve Valve_HV01 = new Valve(ValveTitle_HV01, ValveUnit_HV01);
        public Noise systemNoise_LC01 = new Noise();

        public TableHandler LC01_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Explicit interface setter that swaps the ChartHandler in the public SignalPlot field.
        /// Whatever handler is stored when CreateChartSeries runs supplies the plot model the
        /// series are built on.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        private readonly Converter box;
        /// <summary>
        /// Seven series, one per AddValueToSerie call in PlotChartValues. The index order must
        /// match in CreateChartSeries, PlotChartValues and the HideSerie calls 0 to 6.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[7];

        private IContainer components;
        private Label lb_LC01;
        private Label lb_Sensor_LT01;
        private Label lb_Valve_LV01;
        private Label lb_Valve_LV01_Signal;
        private Label lb_Valve_HV01;
        private Label lb_Valve_HV01_Signal;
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

        /// <summary>
        /// The controller is created here rather than on Load, because Load's ResetToStartValues
        /// writes to it and hands it to box.
        /// </summary>
        public Task_T1_Level(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            PID_LC01 = new Std_PIDController(PIDTitle_LC01, PIDUnit_LC01);
        }

        private void Task_T1_Level_Load(object sender, EventArgs e)
        {
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            // CreateChartSeries reads this name back as the chart title.
            box.TaskName = "Konstant Nivå";

            lb_Valve_LV01_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_HV01_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_LV01.Text = ValveTitle_LV01;
            lb_Valve_HV01.Text = ValveTitle_HV01;
            lb_Sensor_LT01.Text = SensorTitle_LT01;
            // The reset runs before the home table is wired up. UpdateGridTable runs last, once
            // every grid label has been assigned.
            ResetToStartValues();
            LC01_HomeTable.TableHome = Table_Place;
            LC01_HomeTable.ProcessTitle = PIDTitle_LC01;
            LC01_HomeTable.ProcessUnit = PIDUnit_LC01;
            LC01_HomeTable.GridLabel1 = lb_Grid_PV;
            LC01_HomeTable.GridLabel2 = lb_Grid_SP;
            LC01_HomeTable.GridLabel3 = lb_Grid_OUT;
            LC01_HomeTable.ShowOrHide = true;
            UpdateGridTable();
        }

        /// <summary>
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        /// </summary>
        private void ResetToStartValues()
        {
            // The internal setpoint starts at zero.
            PID_LC01.InternalSetpoint = 0;
            PID_LC01.ExternalSetpoint = -1;

            // The tank starts empty with its latency buffer filled with zero, like the sensor.
            // A full tank (area 5 x height 4) holds volume 20, so the volume cannot climb
            // above what the level reading shows.
            Simulation_LC01.ResetStartValues();
            Simulation_LC01.ResetLatency(0);
            Simulation_LC01.MaxVolyme = Simulation_LC01.TankArea * Simulation_LC01.TankHeight;
            Simulation_LC01.SetLowSystemLoad();
            // In low load this gives an outflow of 20 × 0.002 = 0.04 on each RunSimulation tick.
            Valve_HV01.ValvePosition = 20;
            Sensor_LT01.Range_Measurement_Min = 0;
            Sensor_LT01.Range_Measurement_Max = 100;

            systemNoise_LC01.Min_NoiseTime = 250;
            systemNoise_LC01.Max_NoiseTime = 300;
            systemNoise_LC01.AddNoiseTosystem = false;
            // Called after the noise flag and the load are set, so the button captions match the
            // state.
            SetTextToButtons();

            // Every reset opens the small controller panel for LC-01 through box.
            box.OpenTinyCntPID(PID_LC01);
        }

        /// <summary>
        /// Brus och utflöde sätts först, så att CalcClassicHeigth räknar med denna ticks värden.
        /// Vid låglast ger HV-01 utflödet i samma skala som tilloppet (0.002 per procent); det
        /// sätts varje tick eftersom modellen nollar utflödet när tanken är tom.
        /// </summary>
        public void RunSimulation()
        {
            Simulation_LC01.Disturbance = systemNoise_LC01.SystemNoise();
            if (!Simulation_LC01.FreeFlow)
            {
                Simulation_LC01.FlowOut = Valve_HV01.ValvePosition * 0.002;
            }
            Simulation_LC01.ProcessValue = Simulation_LC01.CalcClassicHeigth(Valve_LV01.ValvePosition);
        }

        public void Update_SensorReadings()
        {
            // Measurement_Value holds the raw level, with noise only when UseNoise is set. The
            // controller gets the filtered reading, so the sensor value shown in the grid and
            // chart can differ from PV.
            Sensor_LT01.Measurement_Value = Simulation_LC01.ProcessValue;
            if (Sensor_LT01.UseNoise)
            {
                Sensor_LT01.Measurement_Value = Sensor_LT01.AddNoise(Sensor_LT01.Measurement_Value, true);
            }
            PID_LC01.PV_ProcessValue = Sensor_LT01.FilterReading(Sensor_LT01.Measurement_Value);
        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        public void RunPID()
        {
            // Between controller ticks, OutputSignal and LV-01 keep their last values.
            if (PID_LC01.PID_tick() == true)
            {
                PID_LC01.OutputSignal = PID_LC01.RunController(PID_LC01.PV_ProcessValue);
                Valve_LV01.UpdateValvePos(PID_LC01.OutputSignal);
            }
        }

        public void UpdateGridTable()
        {
            LC01_HomeTable.GrindValue1 = Sensor_LT01.Measurement_Value;
            // The PV cell shows the unfiltered sensor measurement, not the filtered value the
            // controller uses.
            LC01_HomeTable.GrindValue2 = PID_LC01.GetUsedSetpoint();
            LC01_HomeTable.GrindValue3 = PID_LC01.OutputSignal;
            LC01_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            // n is post-incremented on each call, so it walks indexes 0 to 6 in the same order the
            // series were created.
            byte n = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_LT01.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_LC01.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_LC01.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_LC01.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_LV01.ValvePosition, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_HV01.ValvePosition, false);
            // The load is shown as a step of 0 or 10, on the same scale as the percent signals.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Convert.ToInt16(Simulation_LC01.SystemLoad) * 10, false);
        }

        public void UpdateLabels()
        {
            lb_Valve_LV01_Signal.Text = Valve_LV01.ValvePosition.ToString("F1");
            lb_Valve_HV01_Signal.Text = Valve_HV01.ValvePosition.ToString("F1");
        }

        public void CreateChartSeries(PlotView MainChart)
        {
            // ChartPlot shares SignalPlot's plot model, so the series created below end up in the
            // handler's chart. Legends[0] assumes that model already has at least one legend.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_LT01, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC01, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC01, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC01, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(ValveTitle_LV01, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(ValveTitle_HV01, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            // n is 6 here and is not incremented, which fills the last slot of the seven-element
            // array.
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(System_Title, 6) + TextToUse.Load, ChartPlot.chartPlotModel);

            // Puts a first point into every series as soon as they exist.
            PlotChartValues();

            // Only the sensor value and the valve position are visible at start.
            SignalPlot.HideSerie(SignalPlot, 0, false);
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, true);
            SignalPlot.HideSerie(SignalPlot, 6, true);
        }

        private void lb_LC01_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_LC01);
        }
        private void lb_LC01_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_LC01);
        }

        private void lb_Sensor_LT01_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_LT01);
        }
        private void lb_Sensor_LT01_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_LT01);
        }

        private void lb_Valve_LV01_Click(object sender, EventArgs e)
        {
            // false marks the inlet valve in the shared valve panels.
            box.OpenTinyValve(Valve_LV01, false);
        }
        private void lb_Valve_LV01_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_LV01, false);
        }

        /// <summary>
        /// The load valve opens its panels with true, so the panels can tell it from LV-01.
        /// </summary>
        private void lb_Valve_HV01_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(Valve_HV01, true);
        }
        private void lb_Valve_HV01_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_HV01, true);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            systemNoise_LC01.AddNoiseTosystem = !systemNoise_LC01.AddNoiseTosystem;
            SetTextToButtons();
        }

        /// <summary>
        /// Växlar mellan låg och hög last; knappen visar alltid nästa val.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // SystemLoad true is high load: the button then offers low load, and the chart plots
            // 10 for it.
            if (Simulation_LC01.SystemLoad)
            {
                Simulation_LC01.SetLowSystemLoad();
            }
            else
            {
                Simulation_LC01.SetHighsystemLoad();
            }
            SetTextToButtons();
        }

        private void SetTextToButtons()
        {
            btn_Noise.Text = systemNoise_LC01.AddNoiseTosystem ? TextToUse.DeActivateSystemNoise : TextToUse.ActivateSystemNoise;
            btn_Load.Text = Simulation_LC01.SystemLoad ? TextToUse.SetLowLoad : TextToUse.SetHighLoad;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the process picture PDF that is embedded in the resources.
            PdfOpener.OpenEmbeddedPdf(Resources._ProcessBild_NIVÅ);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each valve's signal label is wired to the same handlers as its name label, so clicking
        /// the number opens the same panels. The form's AutoScaleMode is set to Font here, which
        /// replaces the None set just before this call in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_LC01 = new Label();
            lb_Sensor_LT01 = new Label();
            lb_Valve_LV01 = new Label();
            lb_Valve_LV01_Signal = new Label();
            lb_Valve_HV01 = new Label();
            lb_Valve_HV01_Signal = new Label();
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
            // lb_LC01
            // 
            lb_LC01.BackColor = SystemColors.ButtonFace;
            lb_LC01.BorderStyle = BorderStyle.Fixed3D;
            lb_LC01.Cursor = Cursors.Hand;
            lb_LC01.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_LC01.Location = new Point(779, 162);
            lb_LC01.Name = "lb_LC01";
            lb_LC01.Size = new Size(121, 25);
            lb_LC01.Text = "LC 01";
            lb_LC01.TextAlign = ContentAlignment.MiddleCenter;
            lb_LC01.Click += new EventHandler(lb_LC01_Click);
            lb_LC01.DoubleClick += new EventHandler(lb_LC01_DoubleClick);
            // 
            // lb_Sensor_LT01
            // 
            lb_Sensor_LT01.AutoSize = true;
            lb_Sensor_LT01.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_LT01.Cursor = Cursors.Hand;
            lb_Sensor_LT01.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_LT01.Location = new Point(702, 411);
            lb_Sensor_LT01.Name = "lb_Sensor_LT01";
            lb_Sensor_LT01.Text = "LT-01";
            lb_Sensor_LT01.Click += new EventHandler(lb_Sensor_LT01_Click);
            lb_Sensor_LT01.DoubleClick += new EventHandler(lb_Sensor_LT01_DoubleClick);
            // 
            // lb_Valve_LV01
            // 
            lb_Valve_LV01.AutoSize = true;
            lb_Valve_LV01.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_LV01.Cursor = Cursors.Hand;
            lb_Valve_LV01.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_LV01.Location = new Point(252, 245);
            lb_Valve_LV01.Name = "lb_Valve_LV01";
            lb_Valve_LV01.Text = "LV-01";
            lb_Valve_LV01.Click += new EventHandler(lb_Valve_LV01_Click);
            lb_Valve_LV01.DoubleClick += new EventHandler(lb_Valve_LV01_DoubleClick);
            // 
            // lb_Valve_LV01_Signal
            // 
            lb_Valve_LV01_Signal.AutoSize = true;
            lb_Valve_LV01_Signal.BackColor = Color.Transparent;
            lb_Valve_LV01_Signal.Cursor = Cursors.Hand;
            lb_Valve_LV01_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_LV01_Signal.ForeColor = Color.Red;
            lb_Valve_LV01_Signal.Location = new Point(252, 215);
            lb_Valve_LV01_Signal.Name = "lb_Valve_LV01_Signal";
            lb_Valve_LV01_Signal.Text = "0";
            lb_Valve_LV01_Signal.Click += new EventHandler(lb_Valve_LV01_Click);
            lb_Valve_LV01_Signal.DoubleClick += new EventHandler(lb_Valve_LV01_DoubleClick);
            // 
            // lb_Valve_HV01
            // 
            lb_Valve_HV01.AutoSize = true;
            lb_Valve_HV01.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_HV01.Cursor = Cursors.Hand;
            lb_Valve_HV01.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_HV01.Location = new Point(297, 540);
            lb_Valve_HV01.Name = "lb_Valve_HV01";
            lb_Valve_HV01.Text = "HV-01";
            lb_Valve_HV01.Click += new EventHandler(lb_Valve_HV01_Click);
            lb_Valve_HV01.DoubleClick += new EventHandler(lb_Valve_HV01_DoubleClick);
            // 
            // lb_Valve_HV01_Signal
            // 
            lb_Valve_HV01_Signal.AutoSize = true;
            lb_Valve_HV01_Signal.BackColor = Color.Transparent;
            lb_Valve_HV01_Signal.Cursor = Cursors.Hand;
            lb_Valve_HV01_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_HV01_Signal.ForeColor = Color.Red;
            lb_Valve_HV01_Signal.Location = new Point(297, 510);
            lb_Valve_HV01_Signal.Name = "lb_Valve_HV01_Signal";
            lb_Valve_HV01_Signal.Text = "0";
            lb_Valve_HV01_Signal.Click += new EventHandler(lb_Valve_HV01_Click);
            lb_Valve_HV01_Signal.DoubleClick += new EventHandler(lb_Valve_HV01_DoubleClick);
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
            // Task_T1_Level
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(btn_Load);
            Controls.Add(btn_Noise);
            Controls.Add(Table_Place);
            Controls.Add(lb_Valve_HV01_Signal);
            Controls.Add(lb_Valve_HV01);
            Controls.Add(lb_Valve_LV01_Signal);
            Controls.Add(lb_Valve_LV01);
            Controls.Add(lb_Sensor_LT01);
            Controls.Add(lb_LC01);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task_T1_Level";
            Text = "Task_T1_Level";
            Load += new EventHandler(Task_T1_Level_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
