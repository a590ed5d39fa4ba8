/*
 * Simulates a constant-flow control loop in a Windows Forms task view. A PID controller drives a
 * valve, a flow simulation turns the valve position into a delayed flow, and a sensor feeds that
 * flow back to the controller as its process value. In each cycle, data moves from the valve
 * position to the simulation, then the sensor, then the PID process value, then the PID output,
 * and back to the valve position. The load factor and the noise flag are shared state: button
 * handlers write them, and the simulation, chart and button texts read them. The host must call
 * CreateChartSeries before PlotChartValues, because only that call fills the chart series array.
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
    /// Konstant flöde: FC-02 styr ventilen FV-02, FT-02 mäter flödet. Flödet följer roten ur
    /// ventilläget; höglast ändrar flödet per ventilöppning.
    /// </summary>
    public class Task_T2_Flow : Form, ITask
    {
        public static string FormTitle { get; } = "Flöde";
        public static string System_Title { get; } = "Flöde";
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// FC-02 Flödesregulator
        /// </summary>
        public static string PIDTitle_FC02 { get; } = "FC-02 FLÖDE";
        public static string PIDUnit_FC02 { get; } = "%";
        /// <summary>
        /// FV-02 Styrventil
        /// </summary>
        public static string ValveTitle_FV02 { get; } = "FV-02";
        public static string ValveUnit_FV02 { get; } = "%";
        /// <summary>
        /// FT-02 Flödesgivare
        /// </summary>
        public static string SensorTitle_FT02 { get; } = "FT-02";
        public static string SensorUnit_FT02 { get; } = "%";

        /// <summary>
        /// Built in the constructor after InitializeComponent. ResetToStartValues, which runs from
        /// the Load handler, dereferences it.
        /// </summary>
        public Std_PIDController PID_FC02;
        /// <summary>
        /// Holds the flow state. btn_Load_Click writes its LoadFactor, and PlotChartValues and
        /// SetTextToButtons compare it with HighLoadFactor.
        /// </summary>
        public UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule Simulation_FC02 = new UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule();
        public Sensor Sensor_FT02 = new Sensor(SensorTitle_FT02, SensorUnit_FT02);
        public Valve Valve_FV02 = new Valve(ValveTitle_FV02, ValveUnit_FV02);
        /// <summary>
        /// Its SystemNoise value becomes the simulation's DisturbanceFactor on every RunSimulation
        /// call. btn_Noise turns it on and off.
        /// </summary>
        public Noise systemNoise_FC02 = new Noise();

        public TableHandler FC02_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Lets the host swap in its chart handler. CreateChartSeries reads that handler's
        /// chartPlotModel, so the handler must be set before that call.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        private readonly Converter box;
        // LoadFactor at high load; 1.0 is low load.
        private const double HighLoadFactor = 1.2;
        /// <summary>
        /// Holds six slots, one per plotted signal, in a fixed order. CreateChartSeries fills them,
        /// and PlotChartValues reads them by the same index, so plotting before creation finds null
        /// entries.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[6];

        private IContainer components;
        private Label lb_FC02;
        private Label lb_Sensor_FT02;
        private Label lb_Valve_FV02;
        private Label lb_Valve_FV02_Signal;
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

        public Task_T2_Flow(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            PID_FC02 = new Std_PIDController(PIDTitle_FC02, PIDUnit_FC02);
        }

        /// <summary>
        /// ResetToStartValues runs before the table is wired. The table labels must be assigned
        /// before UpdateGridTable writes values into them.
        /// </summary>
        private void Task_T2_Flow_Load(object sender, EventArgs e)
        {
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            box.TaskName = "Konstant Flöde";

            lb_Valve_FV02_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_FV02.Text = ValveTitle_FV02;
            lb_Sensor_FT02.Text = SensorTitle_FT02;
            ResetToStartValues();
            FC02_HomeTable.TableHome = Table_Place;
            FC02_HomeTable.ProcessTitle = PIDTitle_FC02;
            FC02_HomeTable.ProcessUnit = PIDUnit_FC02;
            FC02_HomeTable.GridLabel1 = lb_Grid_PV;
            FC02_HomeTable.GridLabel2 = lb_Grid_SP;
            FC02_HomeTable.GridLabel3 = lb_Grid_OUT;
            FC02_HomeTable.ShowOrHide = true;
            UpdateGridTable();
        }

        /// <summary>
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        /// </summary>
        private void ResetToStartValues()
        {
            PID_FC02.InternalSetpoint = 0;
            PID_FC02.ExternalSetpoint = -1;

            // The flow starts at zero with its latency buffer filled with zero, like the sensor.
            Simulation_FC02.ResetStartValues();
            Simulation_FC02.DynamicFlow.Reset(0);
            Simulation_FC02.LoadFactor = 1.0;
            // The 0 to 100 range matches the percent unit of the flow and the valve.
            Sensor_FT02.Range_Measurement_Min = 0;
            Sensor_FT02.Range_Measurement_Max = 100;

            systemNoise_FC02.Min_NoiseTime = 250;
            systemNoise_FC02.Max_NoiseTime = 300;
            // System noise starts off. btn_Noise_Click toggles it, and SetTextToButtons sets the
            // button caption to match.
            systemNoise_FC02.AddNoiseTosystem = false;
            SetTextToButtons();

            // Opens the small controller panel on every reset, so FC-02 is on screen from the
            // start.
            box.OpenTinyCntPID(PID_FC02);
        }

        /// <summary>
        /// Brus sätts först, så att Update_FlowValue räknar med denna ticks värde.
        /// </summary>
        public void RunSimulation()
        {
            Simulation_FC02.DisturbanceFactor = systemNoise_FC02.SystemNoise();
            // Uses the valve position from the most recent RunPID call. A new PID output therefore
            // reaches the flow only on the next simulation step.
            Simulation_FC02.Update_FlowValue(Valve_FV02.ValvePosition);
        }

        public void Update_SensorReadings()
        {
            // GetFlow gives the delayed and filtered flow, not the static value of this tick.
            Sensor_FT02.Measurement_Value = Simulation_FC02.GetFlow();
            if (Sensor_FT02.UseNoise)
            {
                Sensor_FT02.Measurement_Value = Sensor_FT02.AddNoise(Sensor_FT02.Measurement_Value, true);
            }
            // Measurement_Value keeps the unfiltered, possibly noisy reading, while only the PV
            // gets the filtered value. The table and the first chart series therefore show the raw
            // reading.
            PID_FC02.PV_ProcessValue = Sensor_FT02.FilterReading(Sensor_FT02.Measurement_Value);
        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        public void RunPID()
        {
            // PID_tick gates the controller. On calls where it returns false, OutputSignal and the
            // valve keep their previous values.
            if (PID_FC02.PID_tick() == true)
            {
                PID_FC02.OutputSignal = PID_FC02.RunController(PID_FC02.PV_ProcessValue);
                Valve_FV02.UpdateValvePos(PID_FC02.OutputSignal);
            }
        }

        public void UpdateGridTable()
        {
            // Shows the raw sensor value rather than the filtered PV the controller uses.
            FC02_HomeTable.GrindValue1 = Sensor_FT02.Measurement_Value;
            FC02_HomeTable.GrindValue2 = PID_FC02.GetUsedSetpoint();
            FC02_HomeTable.GrindValue3 = PID_FC02.OutputSignal;
            FC02_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            // n steps through HistorySeries in the order CreateChartSeries built it: sensor, PV,
            // setpoint, output, valve, load.
            byte n = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_FT02.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_FC02.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_FC02.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_FC02.OutputSignal, false);
            // The valve position is plotted as the valve reports it, which can differ from the
            // output signal plotted just above.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_FV02.ValvePosition, false);
            // The load is shown as a step of 0 or 10, on the same scale as the percent signals.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Convert.ToInt16(Simulation_FC02.LoadFactor == HighLoadFactor) * 10, false);
        }

        public void UpdateLabels()
        {
            // F1 keeps one decimal, so a position of 42.37 shows as "42.4".
            lb_Valve_FV02_Signal.Text = Valve_FV02.ValvePosition.ToString("F1");
        }

        public void CreateChartSeries(PlotView MainChart)
        {
            // The series share SignalPlot's plot model, so anything added to them shows up in the
            // host's PlotView.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            // The creation order fixes the indexes that PlotChartValues and the HideSerie calls
            // below rely on.
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_FT02, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_FC02, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_FC02, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_FC02, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(ValveTitle_FV02, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(System_Title, 6) + TextToUse.Load, ChartPlot.chartPlotModel);

            // Plots one point at once, so every series starts with a value before the first cycle.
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
        /// A single click opens the small panel. The double-click handler below opens the big one
        /// for the same controller.
        /// </summary>
        private void lb_FC02_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_FC02);
        }
        private void lb_FC02_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_FC02);
        }

        private void lb_Sensor_FT02_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_FT02);
        }
        private void lb_Sensor_FT02_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_FT02);
        }

        private void lb_Valve_FV02_Click(object sender, EventArgs e)
        {
            // The valve's number label is wired to these same handlers in InitializeComponent, so
            // clicking the valve tag or its value opens the same panel.
            box.OpenTinyValve(Valve_FV02, false);
        }
        private void lb_Valve_FV02_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_FV02, false);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            // Only flips the flag. The change affects the flow from the next RunSimulation onward.
            systemNoise_FC02.AddNoiseTosystem = !systemNoise_FC02.AddNoiseTosystem;
            SetTextToButtons();
        }

        /// <summary>
        /// Växlar mellan låg och hög last; knappen visar alltid nästa val.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Compares against the same constant it assigns, so the load alternates 1.0 to 1.2 to
            // 1.0. Any other current value switches to 1.2.
            Simulation_FC02.LoadFactor = Simulation_FC02.LoadFactor == HighLoadFactor ? 1.0 : HighLoadFactor;
            SetTextToButtons();
        }

        private void SetTextToButtons()
        {
            // Each caption names the action a click will perform, not the current state.
            btn_Noise.Text = systemNoise_FC02.AddNoiseTosystem ? TextToUse.DeActivateSystemNoise : TextToUse.ActivateSystemNoise;
            btn_Load.Text = Simulation_FC02.LoadFactor == HighLoadFactor ? TextToUse.SetLowLoad : TextToUse.SetHighLoad;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the process diagram PDF stored as an embedded resource.
            PdfOpener.OpenEmbeddedPdf(Resources._ProcessBild_FLÖDE);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose(), not
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in designer style. The last lines set AutoScaleMode to Font, which
        /// overrides the None set in the constructor just before this call.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_FC02 = new Label();
            lb_Sensor_FT02 = new Label();
            lb_Valve_FV02 = new Label();
            lb_Valve_FV02_Signal = new Label();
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
            // lb_FC02
            // 
            lb_FC02.BackColor = SystemColors.ButtonFace;
            lb_FC02.BorderStyle = BorderStyle.Fixed3D;
            lb_FC02.Cursor = Cursors.Hand;
            lb_FC02.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_FC02.Location = new Point(779, 162);
            lb_FC02.Name = "lb_FC02";
            lb_FC02.Size = new Size(121, 25);
            lb_FC02.Text = "FC 02";
            lb_FC02.TextAlign = ContentAlignment.MiddleCenter;
            lb_FC02.Click += new EventHandler(lb_FC02_Click);
            lb_FC02.DoubleClick += new EventHandler(lb_FC02_DoubleClick);
            // 
            // lb_Sensor_FT02
            // 
            lb_Sensor_FT02.AutoSize = true;
            lb_Sensor_FT02.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_FT02.Cursor = Cursors.Hand;
            lb_Sensor_FT02.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_FT02.Location = new Point(702, 411);
            lb_Sensor_FT02.Name = "lb_Sensor_FT02";
            lb_Sensor_FT02.Text = "FT-02";
            lb_Sensor_FT02.Click += new EventHandler(lb_Sensor_FT02_Click);
            lb_Sensor_FT02.DoubleClick += new EventHandler(lb_Sensor_FT02_DoubleClick);
            // 
            // lb_Valve_FV02
            // 
            lb_Valve_FV02.AutoSize = true;
            lb_Valve_FV02.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_FV02.Cursor = Cursors.Hand;
            lb_Valve_FV02.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_FV02.Location = new Point(252, 245);
            lb_Valve_FV02.Name = "lb_Valve_FV02";
            lb_Valve_FV02.Text = "FV-02";
            lb_Valve_FV02.Click += new EventHandler(lb_Valve_FV02_Click);
            lb_Valve_FV02.DoubleClick += new EventHandler(lb_Valve_FV02_DoubleClick);
            // 
            // lb_Valve_FV02_Signal
            // 
            lb_Valve_FV02_Signal.AutoSize = true;
            lb_Valve_FV02_Signal.BackColor = Color.Transparent;
            lb_Valve_FV02_Signal.Cursor = Cursors.Hand;
            lb_Valve_FV02_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_FV02_Signal.ForeColor = Color.Red;
            lb_Valve_FV02_Signal.Location = new Point(252, 215);
            lb_Valve_FV02_Signal.Name = "lb_Valve_FV02_Signal";
            lb_Valve_FV02_Signal.Text = "0";
            lb_Valve_FV02_Signal.Click += new EventHandler(lb_Valve_FV02_Click);
            lb_Valve_FV02_Signal.DoubleClick += new EventHandler(lb_Valve_FV02_DoubleClick);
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
            // Task_T2_Flow
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(btn_Load);
            Controls.Add(btn_Noise);
            Controls.Add(Table_Place);
            Controls.Add(lb_Valve_FV02_Signal);
            Controls.Add(lb_Valve_FV02);
            Controls.Add(lb_Sensor_FT02);
            Controls.Add(lb_FC02);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task_T2_Flow";
            Text = "Task_T2_Flow";
            Load += new EventHandler(Task_T2_Flow_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
