/*
 * Simulates a supply temperature held by a two-position controller that drives a three-way valve
 * through two relays, and shows it on a form. Each simulation step, RunSimulation moves the
 * actuator opening by the relay states and mixes a new supply temperature. Update_SensorReadings
 * filters that temperature into the controller's process value. RunPID then turns the controller
 * output into opposite commands for the two relays. All these methods share the opening, the
 * temperature and the relay states, which the plot, grid and label methods only read. Load must
 * run ResetToStartValues before the first step, and CreateChartSeries must run before
 * PlotChartValues because it fills the series array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Equipment;

namespace Regular30.Tasks.Future
{
    /// <summary>
    /// Two-point control of a supply temperature through a relay-driven three-way shunt valve:
    /// relay TO-30 runs the actuator toward the hot supply (öppna), relay TO-31 toward the return
    /// (stäng). While a relay is on the actuator moves ValveSpeed % per simulation step.
    /// </summary>
    public class Task_R3_RelayValves : Form, ITask
    {
        #region "ITask interface"

        /// <summary>
        /// The host hands in its chart handler here, replacing the one created with the field so
        /// that series are added to the host's chart.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set
            {
                this.SignalPlot = value;
            }
        }
        #endregion

        #region "General Declarations"

        private static string FormTitle { get; } = "Relästyrd shuntventil";
        public static string SystemTitle { get; } = "Tvålägesreglering:  TEMPERATUR, Shuntventil";

        public static string ContrTitle_TC30 { get; } = "TC-30";
        public static string ContrUnit_TC30 { get; } = "°C";

        public static string SensorTitle_TT30 { get; } = "TT-30";
        public static string SensorUnit_TT30 { get; } = "°C";

        public static string RelayTitle_TO30 { get; } = "TO-30";
        public static string RelayTitle_TO31 { get; } = "TO-31";
        public static string RelayUnit { get; } = "%";

        #endregion

        #region "Plot Declarations"

        public ChartHandler SignalPlot = new ChartHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// One slot per plotted signal; CreateChartSeries fills them and PlotChartValues reads them
        /// in the same order, so both methods must change together.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[6];

        #endregion

        #region "Objects Declarations"

        private Converter box;
        public TableHandler TC30_HomeTable = new TableHandler();

        public TwoPosController TempContr_TC30 = new TwoPosController(ContrTitle_TC30, ContrUnit_TC30);
        public SensorFilter Sensor_TT30 = new SensorFilter(SensorTitle_TT30, SensorUnit_TT30);

        /// <summary>
        /// TO-30 öppnar mot varm framledning, TO-31 stänger (mot retur).
        /// </summary>
        public RelayOutput Relay_TO30 = new RelayOutput(20, RelayTitle_TO30, RelayUnit);
        public RelayOutput Relay_TO31 = new RelayOutput(20, RelayTitle_TO31, RelayUnit);

        public RelayValve Valve_TV30 = new RelayValve(50, 20);

        /// <summary>
        /// Ställdonets öppning mot varm sida, 0..100 %. The valve signal is its complement, so 100
        /// % open gives the hottest mix.
        /// </summary>
        public double ValveOpening { get; private set; } = 50;
        /// <summary>
        /// Percent per simulation step while a relay is on; at 0.25 a full stroke from 0 to 100 %
        /// takes 400 steps.
        /// </summary>
        public double ValveSpeed { get; set; } = 0.25;
        /// <summary>
        /// Written by ResetToStartValues and RunSimulation, read by Update_SensorReadings on the
        /// next pass.
        /// </summary>
        public double SupplyTemperature { get; private set; }

        #endregion

        /// <summary>
        /// The converter is stored before InitializeComponent because the Load handler reads
        /// colours and the task name from it.
        /// </summary>
        public Task_R3_RelayValves(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            this.InitializeComponent();
        }

        /// <summary>
        /// Reset runs before the grid and labels are filled so they show the start values rather
        /// than defaults.
        /// </summary>
        private void Task_R3_RelayValves_Load(object sender, EventArgs e)
        {
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Size = new Size(1130, 720);
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = box.ProcessBGColor;
            box.TaskName = FormTitle;
            Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;

            ResetToStartValues();
            SetLabelText();
            UpdateGridTable();
            UpdateLabels();
        }

        /// <summary>
        /// Controller in manual with setpoint 40 and hysteresis 2, valve half open.
        /// </summary>
        private void ResetToStartValues()
        {
            // Both relays start off, so the actuator stays put until the controller switches one
            // on.
            Relay_TO30.SetOutputOff();
            Relay_TO31.SetOutputOff();

            ValveOpening = 50;
            // The valve takes the complement of the opening: an opening of 50 gives signal 50, and
            // an opening of 80 would give 20.
            Valve_TV30.SetValveSignal(100 - ValveOpening);
            // Reads the mix without calling GetTempB first, so the return temperature is not
            // stepped during a reset.
            SupplyTemperature = Valve_TV30.GetTempAB();

            Sensor_TT30.Min_SensorValue = 0;
            Sensor_TT30.Max_SensorValue = 100;
            // Seeding the filtered value makes the controller's first process value equal the
            // simulated supply.
            Sensor_TT30.FilterdValue = SupplyTemperature;

            TempContr_TC30.Mode = TwoPosController.ControlMode.Heating;
            TempContr_TC30.ManualControl = true;
            TempContr_TC30.ProcessValue = Sensor_TT30.FilterdValue;
            TempContr_TC30.Hysteres = 2;
            TempContr_TC30.Setpoint = 40;
            // With setpoint 40 and hysteresis 2 this gives 38, which is plotted as its own series.
            TempContr_TC30.StartTemp = TempContr_TC30.Setpoint - TempContr_TC30.Hysteres;
            // Opens the controller's small faceplate each time the task is reset.
            box.OpenTinyTwoPos(TempContr_TC30);
        }

        private void SetLabelText()
        {
            lb_TC30.Text = ContrTitle_TC30;
            // Binds the grid helper to the designer table and labels; UpdateGridTable writes
            // through these references.
            TC30_HomeTable.TableHome = Table_Place_TC30;
            TC30_HomeTable.ProcessTitle = ContrTitle_TC30;
            TC30_HomeTable.ProcessUnit = ContrUnit_TC30;
            TC30_HomeTable.GridLabel1 = lb_TC30_PV;
            TC30_HomeTable.GridLabel2 = lb_TC30_SP;
            TC30_HomeTable.GridLabel3 = lb_TC30_OUT;
            TC30_HomeTable.ShowOrHide = true;
        }

        public void RunSimulation()
        {
            // The actuator only moves while one of the relays is on.
            if (Relay_TO30.GetRelayState<bool>()) ValveOpening += ValveSpeed;
            // If both relays were on in the same step, the two moves would cancel (+0.25 − 0.25).
            if (Relay_TO31.GetRelayState<bool>()) ValveOpening -= ValveSpeed;
            // Clamps the opening to 0..100: for example 99.9 + 0.25 = 100.15 becomes 100, and −0.1
            // becomes 0.
            ValveOpening = Math.Max(0, Math.Min(100, ValveOpening));

            Valve_TV30.SetValveSignal(100 - ValveOpening);
            // GetTempB moves the return temperature one lag step; GetTempAB mixes with it.
            Valve_TV30.GetTempB();
            SupplyTemperature = Valve_TV30.GetTempAB();
        }

        public void Update_SensorReadings()
        {
            Sensor_TT30.UpdateFilterReading(SupplyTemperature);
            TempContr_TC30.ProcessValue = Sensor_TT30.GetProcessValue();
        }

        public void RunPID()
        {
            // Between ticks the previous OutputSignal is kept, and the relays below are refreshed
            // with that held value.
            if (TempContr_TC30.Cntrl_tick())
            {
                TempContr_TC30.OutputSignal = TempContr_TC30.RunController(TempContr_TC30.ProcessValue);
            }

            // Output 100 runs the opening relay, 0 the closing relay.
            Relay_TO30.UpdateProcessValue(TempContr_TC30.OutputSignal);
            Relay_TO31.UpdateProcessValue(100 - TempContr_TC30.OutputSignal);
            Relay_TO30.Update();
            Relay_TO31.Update();
        }

        /// <summary>
        /// Each value goes to the series with the same index set up in CreateChartSeries; the relay
        /// states are plotted as numbers.
        /// </summary>
        public void PlotChartValues()
        {
            byte cnt = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor_TT30.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, TempContr_TC30.Setpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, TempContr_TC30.StartTemp, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, ValveOpening, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Relay_TO30.GetRelayState<double>(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Relay_TO31.GetRelayState<double>(), false);
        }

        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            // Needs SignalPlot to have been set through the ITask setter, because the model is
            // taken from it.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte cnt = 0;
            // Titles are shortened to six characters before the suffix is added.
            HistorySeries[cnt++] = new ChartSerie(TextToUse.GetShort(SensorTitle_TT30, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC30, 6) + TextToUse.SetPoint, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC30, 6) + TextToUse.StartTemp, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie("TV-30" + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO30, 6) + " - Relä, Öppna", ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO31, 6) + " - Relä, Stäng", ChartPlot.chartPlotModel);

            // Adds a first point right after the series exist, so the chart is not empty.
            PlotChartValues();
        }

        public void UpdateGridTable()
        {
            // The grid shows the filtered temperature, the setpoint and the two-position output,
            // in that order.
            TC30_HomeTable.GrindValue1 = Sensor_TT30.GetProcessValue();
            TC30_HomeTable.GrindValue2 = TempContr_TC30.Setpoint;
            TC30_HomeTable.GrindValue3 = TempContr_TC30.OutputSignal;
            TC30_HomeTable.UpdateValues();
        }

        public void UpdateLabels()
        {
            lb_TO30.Text = RelayTitle_TO30 + " Öppna: " + Relay_TO30.GetRelayState<string>();
            lb_TO31.Text = RelayTitle_TO31 + " Stäng: " + Relay_TO31.GetRelayState<string>();
            // F0 rounds to whole percent, so an opening of 50.25 shows as "50 %".
            lb_Valve.Text = "TV-30 öppning: " + ValveOpening.ToString("F0") + " %";
        }

        public void Update_ModbusQueue()
        {
        }

        public void lb_TC30_Click(object sender, EventArgs e)
        {
            // Reopens the controller faceplate on demand; it is also opened during reset.
            box.OpenTinyTwoPos(TempContr_TC30);
        }

        #region "Windows Forms Designer Generated Code"

        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private Label lb_TaskTitle;
        private TableLayoutPanel Table_Place_TC30;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label lb_TC30_PV;
        private Label lb_TC30_SP;
        private Label lb_TC30_OUT;
        private Label lb_TC30;
        private Label lb_TO30;
        private Label lb_TO31;
        private Label lb_Valve;

        private void InitializeComponent()
        {
            this.lb_TaskTitle = new Label();
            this.Table_Place_TC30 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.lb_TC30_PV = new Label();
            this.lb_TC30_SP = new Label();
            this.lb_TC30_OUT = new Label();
            this.lb_TC30 = new Label();
            this.lb_TO30 = new Label();
            this.lb_TO31 = new Label();
            this.lb_Valve = new Label();
            this.Table_Place_TC30.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TaskTitle.ForeColor = Color.White;
            this.lb_TaskTitle.Location = new Point(30, 20);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Text = "Relästyrd shuntventil";
            // 
            // Table_Place_TC30
            // 
            this.Table_Place_TC30.BackColor = Color.FromArgb(224, 224, 224);
            this.Table_Place_TC30.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_TC30.ColumnCount = 2;
            this.Table_Place_TC30.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_TC30.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 219F));
            this.Table_Place_TC30.Controls.Add(this.label1, 0, 0);
            this.Table_Place_TC30.Controls.Add(this.label2, 0, 1);
            this.Table_Place_TC30.Controls.Add(this.label3, 0, 2);
            this.Table_Place_TC30.Controls.Add(this.lb_TC30_PV, 1, 0);
            this.Table_Place_TC30.Controls.Add(this.lb_TC30_SP, 1, 1);
            this.Table_Place_TC30.Controls.Add(this.lb_TC30_OUT, 1, 2);
            this.Table_Place_TC30.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Table_Place_TC30.Location = new Point(819, 389);
            this.Table_Place_TC30.Name = "Table_Place_TC30";
            this.Table_Place_TC30.Padding = new Padding(2, 4, 2, 2);
            this.Table_Place_TC30.RowCount = 3;
            this.Table_Place_TC30.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC30.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC30.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC30.Size = new Size(121, 76);
            this.Table_Place_TC30.TabIndex = 1;
            // 
            // label1, label2, label3
            // 
            this.label1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Size = new Size(44, 22);
            this.label1.Text = "PV";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Size = new Size(44, 22);
            this.label2.Text = "SP";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Size = new Size(44, 22);
            this.label3.Text = "OUT";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_TC30_PV, lb_TC30_SP, lb_TC30_OUT
            // 
            this.lb_TC30_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TC30_PV.ForeColor = Color.FromArgb(0, 192, 0);
            this.lb_TC30_PV.Name = "lb_TC30_PV";
            this.lb_TC30_PV.Size = new Size(59, 22);
            this.lb_TC30_PV.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_TC30_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TC30_SP.ForeColor = Color.Blue;
            this.lb_TC30_SP.Name = "lb_TC30_SP";
            this.lb_TC30_SP.Size = new Size(59, 22);
            this.lb_TC30_SP.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_TC30_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TC30_OUT.ForeColor = Color.Fuchsia;
            this.lb_TC30_OUT.Name = "lb_TC30_OUT";
            this.lb_TC30_OUT.Size = new Size(59, 22);
            this.lb_TC30_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_TC30
            // 
            this.lb_TC30.BackColor = SystemColors.ButtonFace;
            this.lb_TC30.BorderStyle = BorderStyle.Fixed3D;
            this.lb_TC30.Cursor = Cursors.Hand;
            this.lb_TC30.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lb_TC30.Location = new Point(819, 361);
            this.lb_TC30.Name = "lb_TC30";
            this.lb_TC30.Size = new Size(121, 25);
            this.lb_TC30.Text = "TC-30";
            this.lb_TC30.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_TC30.Click += new EventHandler(this.lb_TC30_Click);
            // 
            // lb_TO30, lb_TO31, lb_Valve
            // 
            this.lb_TO30.AutoSize = true;
            this.lb_TO30.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TO30.ForeColor = Color.White;
            this.lb_TO30.Location = new Point(400, 300);
            this.lb_TO30.Name = "lb_TO30";
            this.lb_TO31.AutoSize = true;
            this.lb_TO31.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TO31.ForeColor = Color.White;
            this.lb_TO31.Location = new Point(400, 330);
            this.lb_TO31.Name = "lb_TO31";
            this.lb_Valve.AutoSize = true;
            this.lb_Valve.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_Valve.ForeColor = Color.White;
            this.lb_Valve.Location = new Point(400, 360);
            this.lb_Valve.Name = "lb_Valve";
            // 
            // Task_R3_RelayValves
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1130, 720);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.Table_Place_TC30);
            this.Controls.Add(this.lb_TC30);
            this.Controls.Add(this.lb_TO30);
            this.Controls.Add(this.lb_TO31);
            this.Controls.Add(this.lb_Valve);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Task_R3_RelayValves";
            this.Text = "Task_R3_RelayValves";
            this.Load += new EventHandler(this.Task_R3_RelayValves_Load);
            this.Table_Place_TC30.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
