/*
 * Runs a PID test loop in a borderless WinForms page that implements ITask, using a simple
 * first-order process so the effect of each controller term is easy to see. Each tick,
 * RunSimulation multiplies the valve position by the process gain and the noise value and feeds
 * the product into a DynamicDelay. Update_SensorReadings reads the delayed process value into the
 * sensor and passes the filtered reading to the PID controller, and RunPID moves the valve when
 * the controller's tick fires. Load is only a gain switch between two constants, so ProcessGain
 * alone carries the load state for the simulation, the chart and the button text.
 * CreateChartSeries must run before PlotChartValues.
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
    /// PID-test: XC-05 styr ventilen XV-05 på en enkel process av första ordningen (en
    /// tidskonstant, nästan ingen dödtid), så att P-, I- och D-delarnas verkan syns tydligt.
    /// Höglast sänker processens förstärkning.
    /// </summary>
    public class Task_T5_PID : Form, ITask
    {
        /// <summary>
        /// The units are all percent and the sensor range is 0–100, so all plotted signals share
        /// one scale. System_Title heads the load series in the chart.
        /// </summary>
        public static string FormTitle { get; } = "PID-test";
        public static string System_Title { get; } = "Process";
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// XC-05 Regulatorn som testas
        /// </summary>
        public static string PIDTitle_XC05 { get; } = "XC-05 PID-TEST";
        public static string PIDUnit_XC05 { get; } = "%";
        /// <summary>
        /// XV-05 Styrventil
        /// </summary>
        public static string ValveTitle_XV05 { get; } = "XV-05";
        public static string ValveUnit_XV05 { get; } = "%";
        /// <summary>
        /// XT-05 Givare
        /// </summary>
        public static string SensorTitle_XT05 { get; } = "XT-05";
        public static string SensorUnit_XT05 { get; } = "%";

        /// <summary>
        /// Assigned in the constructor after the controls are built. The Load handler and all tick
        /// methods read it.
        /// </summary>
        public Std_PIDController PID_XC05;
        /// <summary>
        /// First-order process: one filter stage with time constant ProcessTime, the second
        /// stage set to 1 (no lag) and a dead time of one step.
        /// </summary>
        public Regular30.DigitalTwinSimulations.DynamicDelay Simulation_XC05 = new Regular30.DigitalTwinSimulations.DynamicDelay(1000);
        /// <summary>
        /// Receives GetProcessValue each tick. Its filtered reading, not the raw value, goes to the
        /// controller.
        /// </summary>
        public Sensor Sensor_XT05 = new Sensor(SensorTitle_XT05, SensorUnit_XT05);
        public Valve Valve_XV05 = new Valve(ValveTitle_XV05, ValveUnit_XV05);
        /// <summary>
        /// SystemNoise() is used as a multiplier on the process input each tick. btn_Noise toggles
        /// AddNoiseTosystem.
        /// </summary>
        public Noise systemNoise_XC05 = new Noise();

        /// <summary>
        /// Shows PV, SP and Out in Table_Place once the Load handler has bound its labels.
        /// </summary>
        public TableHandler XC05_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Lets the host replace the chart handler that CreateChartSeries and PlotChartValues draw
        /// through.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        /// <summary>
        /// Host object that supplies colours and the task name, and opens the PID, sensor and valve
        /// windows.
        /// </summary>
        private readonly Converter box;
        /// <summary>
        /// Used as filterTime1 on every reset, giving the process its single time constant.
        /// </summary>
        private const double ProcessTime = 20;
        // Process gain at low and at high load.
        private const double LowLoadGain = 1.0;
        private const double HighLoadGain = 0.7;
        /// <summary>
        /// Holds only LowLoadGain or HighLoadGain. The exact equality tests in btn_Load_Click,
        /// SetTextToButtons and PlotChartValues rely on this.
        /// </summary>
        private double ProcessGain = LowLoadGain;
        /// <summary>
        /// Six series: sensor value, PV, setpoint, output, valve position, load. The HideSerie
        /// indices 0–5 follow this order.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[6];

        private IContainer components;
        private Label lb_XC05;
        private Label lb_Sensor_XT05;
        private Label lb_Valve_XV05;
        private Label lb_Valve_XV05_Signal;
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
        /// Stores the converter, builds the controls and creates the controller. Process settings
        /// are applied later by ResetToStartValues in the Load handler.
        /// </summary>
        public Task_T5_PID(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            PID_XC05 = new Std_PIDController(PIDTitle_XC05, PIDUnit_XC05);
        }

        /// <summary>
        /// Resets before binding the table, so the first UpdateGridTable call shows the start
        /// values.
        /// </summary>
        private void Task_T5_PID_Load(object sender, EventArgs e)
        {
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            box.TaskName = "PID-test";

            lb_Valve_XV05_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_XV05.Text = ValveTitle_XV05;
            lb_Sensor_XT05.Text = SensorTitle_XT05;
            ResetToStartValues();
            XC05_HomeTable.TableHome = Table_Place;
            XC05_HomeTable.ProcessTitle = PIDTitle_XC05;
            XC05_HomeTable.ProcessUnit = PIDUnit_XC05;
            XC05_HomeTable.GridLabel1 = lb_Grid_PV;
            XC05_HomeTable.GridLabel2 = lb_Grid_SP;
            XC05_HomeTable.GridLabel3 = lb_Grid_OUT;
            XC05_HomeTable.ShowOrHide = true;
            UpdateGridTable();
        }

        /// <summary>
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        /// </summary>
        private void ResetToStartValues()
        {
            // The setpoint starts at 0, equal to the reset process value, so nothing moves until
            // the setpoint is changed.
            PID_XC05.InternalSetpoint = 0;
            PID_XC05.ExternalSetpoint = -1;

            // The process starts at zero with its delay buffer filled with zero, like the sensor.
            Simulation_XC05.filterTime1 = ProcessTime;
            // The second filter stage and the latency are both set to 1, leaving ProcessTime as
            // the only real lag.
            Simulation_XC05.filterTime2 = 1;
            Simulation_XC05.SetNewLatency(1, 1);
            Simulation_XC05.Reset(0);
            // A reset always returns to low load. The load series then plots 0 and the button
            // offers high load again.
            ProcessGain = LowLoadGain;
            // Sensor range 0–100, matching the percent scale of valve and controller.
            Sensor_XT05.Range_Measurement_Min = 0;
            Sensor_XT05.Range_Measurement_Max = 100;

            // Noise starts off. SetTextToButtons then aligns both button texts with the reset
            // state.
            systemNoise_XC05.Min_NoiseTime = 250;
            systemNoise_XC05.Max_NoiseTime = 300;
            systemNoise_XC05.AddNoiseTosystem = false;
            SetTextToButtons();

            // Opens the small PID panel for the tested controller at start.
            box.OpenTinyCntPID(PID_XC05);
        }

        /// <summary>
        /// Ventilläget gånger förstärkning och störning är processens insignal.
        /// </summary>
        public void RunSimulation()
        {
            // Example: a valve at 50 % gives 50 × 1.0 = 50 at low load and 50 × 0.7 = 35 at high
            // load, before the noise factor is applied. The valve position comes from the last
            // RunPID.
            Simulation_XC05.DynamicUpdate(Valve_XV05.ValvePosition * ProcessGain * systemNoise_XC05.SystemNoise());
        }

        public void Update_SensorReadings()
        {
            // Chart and table show this raw value. The controller gets only the filtered reading
            // below.
            Sensor_XT05.Measurement_Value = Simulation_XC05.GetProcessValue();
            if (Sensor_XT05.UseNoise)
            {
                Sensor_XT05.Measurement_Value = Sensor_XT05.AddNoise(Sensor_XT05.Measurement_Value, true);
            }
            PID_XC05.PV_ProcessValue = Sensor_XT05.FilterReading(Sensor_XT05.Measurement_Value);
        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        public void RunPID()
        {
            // Between controller ticks the output and valve position stay unchanged.
            if (PID_XC05.PID_tick() == true)
            {
                PID_XC05.OutputSignal = PID_XC05.RunController(PID_XC05.PV_ProcessValue);
                Valve_XV05.UpdateValvePos(PID_XC05.OutputSignal);
            }
        }

        public void UpdateGridTable()
        {
            // The table shows the raw sensor value and the setpoint the controller is using.
            XC05_HomeTable.GrindValue1 = Sensor_XT05.Measurement_Value;
            XC05_HomeTable.GrindValue2 = PID_XC05.GetUsedSetpoint();
            XC05_HomeTable.GrindValue3 = PID_XC05.OutputSignal;
            XC05_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            byte n = 0;
            // n walks HistorySeries in creation order. The slots are null until CreateChartSeries
            // has run.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_XT05.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_XC05.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_XC05.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_XC05.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_XV05.ValvePosition, false);
            // The load is shown as a step of 0 or 10, on the same scale as the percent signals.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Convert.ToInt16(ProcessGain == HighLoadGain) * 10, false);
        }

        public void UpdateLabels()
        {
            // One decimal place, e.g. 37.26 is shown as "37.3".
            lb_Valve_XV05_Signal.Text = Valve_XV05.ValvePosition.ToString("F1");
        }

        /// <summary>
        /// Points the shared chart model at the host's PlotView, titles it, builds the six series
        /// and plots a first point.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_XT05, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_XC05, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_XC05, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_XC05, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(ValveTitle_XV05, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            // The last slot uses n without incrementing it, since the array has exactly six
            // entries.
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(System_Title, 6) + TextToUse.Load, ChartPlot.chartPlotModel);

            // Every series gets a first point, including those hidden next.
            PlotChartValues();

            // Only the sensor value and the valve position are visible at start.
            SignalPlot.HideSerie(SignalPlot, 0, false);
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, true);
        }

        /// <summary>
        /// A single click opens the compact window and a double click opens the large one, here and
        /// for the sensor and valve labels.
        /// </summary>
        private void lb_XC05_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_XC05);
        }
        private void lb_XC05_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_XC05);
        }

        private void lb_Sensor_XT05_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_XT05);
        }
        private void lb_Sensor_XT05_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_XT05);
        }

        private void lb_Valve_XV05_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(Valve_XV05, false);
        }
        private void lb_Valve_XV05_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_XV05, false);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            // Takes effect on the next RunSimulation, where SystemNoise scales the process input.
            systemNoise_XC05.AddNoiseTosystem = !systemNoise_XC05.AddNoiseTosystem;
            SetTextToButtons();
        }

        /// <summary>
        /// Växlar mellan låg och hög last; knappen visar alltid nästa val.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Since ProcessGain only holds one of the two constants, this flips it: 1.0 becomes
            // 0.7, and 0.7 becomes 1.0. The change shows up in the next RunSimulation.
            ProcessGain = ProcessGain == HighLoadGain ? LowLoadGain : HighLoadGain;
            SetTextToButtons();
        }

        private void SetTextToButtons()
        {
            btn_Noise.Text = systemNoise_XC05.AddNoiseTosystem ? TextToUse.DeActivateSystemNoise : TextToUse.ActivateSystemNoise;
            // Uses the same high-load test as the load series. The button names the action a click
            // would take.
            btn_Load.Text = ProcessGain == HighLoadGain ? TextToUse.SetLowLoad : TextToUse.SetHighLoad;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the embedded PDF about the controller.
            PdfOpener.OpenEmbeddedPdf(Resources._Apparat_Regulator);
        }

        /// <summary>
        /// Releases the designer container's components, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: tag labels, valve signal label, PV/SP/Out table and the three
        /// buttons. It hooks their handlers and the Load handler, and sets no background image.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_XC05 = new Label();
            lb_Sensor_XT05 = new Label();
            lb_Valve_XV05 = new Label();
            lb_Valve_XV05_Signal = new Label();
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
            // lb_XC05
            // 
            lb_XC05.BackColor = SystemColors.ButtonFace;
            lb_XC05.BorderStyle = BorderStyle.Fixed3D;
            lb_XC05.Cursor = Cursors.Hand;
            lb_XC05.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_XC05.Location = new Point(779, 162);
            lb_XC05.Name = "lb_XC05";
            lb_XC05.Size = new Size(121, 25);
            lb_XC05.Text = "XC 05";
            lb_XC05.TextAlign = ContentAlignment.MiddleCenter;
            lb_XC05.Click += new EventHandler(lb_XC05_Click);
            lb_XC05.DoubleClick += new EventHandler(lb_XC05_DoubleClick);
            // 
            // lb_Sensor_XT05
            // 
            lb_Sensor_XT05.AutoSize = true;
            lb_Sensor_XT05.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_XT05.Cursor = Cursors.Hand;
            lb_Sensor_XT05.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_XT05.Location = new Point(702, 411);
            lb_Sensor_XT05.Name = "lb_Sensor_XT05";
            lb_Sensor_XT05.Text = "XT-05";
            lb_Sensor_XT05.Click += new EventHandler(lb_Sensor_XT05_Click);
            lb_Sensor_XT05.DoubleClick += new EventHandler(lb_Sensor_XT05_DoubleClick);
            // 
            // lb_Valve_XV05
            // 
            lb_Valve_XV05.AutoSize = true;
            lb_Valve_XV05.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_XV05.Cursor = Cursors.Hand;
            lb_Valve_XV05.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_XV05.Location = new Point(252, 245);
            lb_Valve_XV05.Name = "lb_Valve_XV05";
            lb_Valve_XV05.Text = "XV-05";
            lb_Valve_XV05.Click += new EventHandler(lb_Valve_XV05_Click);
            lb_Valve_XV05.DoubleClick += new EventHandler(lb_Valve_XV05_DoubleClick);
            // 
            // lb_Valve_XV05_Signal
            // 
            lb_Valve_XV05_Signal.AutoSize = true;
            lb_Valve_XV05_Signal.BackColor = Color.Transparent;
            lb_Valve_XV05_Signal.Cursor = Cursors.Hand;
            lb_Valve_XV05_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_XV05_Signal.ForeColor = Color.Red;
            lb_Valve_XV05_Signal.Location = new Point(252, 215);
            lb_Valve_XV05_Signal.Name = "lb_Valve_XV05_Signal";
            lb_Valve_XV05_Signal.Text = "0";
            lb_Valve_XV05_Signal.Click += new EventHandler(lb_Valve_XV05_Click);
            lb_Valve_XV05_Signal.DoubleClick += new EventHandler(lb_Valve_XV05_DoubleClick);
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
            // Task_T5_PID
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(btn_Load);
            Controls.Add(btn_Noise);
            Controls.Add(Table_Place);
            Controls.Add(lb_Valve_XV05_Signal);
            Controls.Add(lb_Valve_XV05);
            Controls.Add(lb_Sensor_XT05);
            Controls.Add(lb_XC05);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task_T5_PID";
            Text = "Task_T5_PID";
            Load += new EventHandler(Task_T5_PID_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
