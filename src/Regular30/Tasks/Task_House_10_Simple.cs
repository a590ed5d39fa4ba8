using OxyPlot.WindowsForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Regular30.Tasks
{
    /// <summary>
    /// Form for a house heated by a heat pump under one room temperature controller (TC-10). The
    /// house loses heat through shell and ventilation toward a daily varying outdoor temperature;
    /// the heat pump output follows the controller. Each step runs RunSimulation,
    /// Update_SensorReadings, RunPID, then PlotChartValues and UpdateGridTable.
    /// </summary>
    public class Task_House_10_Simple : Form, ITask
    {

        static string FormTitle = "Husmodell -enkel värme ";           //Display name of this test
        static string SystemTitle = "TC-10";

        public UtilityLibraries.Std_PIDController TC10_PID;                //Create a variabel for PID controller
        static string PID1Title = "TC-10 Temp";
        static string PID1Unit = "°C";

        /// <summary>
        /// Static fields are initialized before any instance field, so the title and unit declared
        /// below are already set when this sensor is created.
        /// </summary>
        public UtilityLibraries.Sensor Room_Sensor = new UtilityLibraries.Sensor(Room_Sensor_Title, Room_Sensor_Unit);
        static string Room_Sensor_Title = "TT-10";
        static string Room_Sensor_Unit = "°C";

        public static double minTemperature { get; set; } = -8;      // Min temperatur för husmodellen
        public static double maxTemperature { get; set; } = 5;      // Max temperatur för husmodellen

        public ChartHandler SignalPlot;
        ChartHandler ITask.SignalPlot { set { SignalPlot = value; } } //Used to send a global reference to the charthandler IO_handler form

        private readonly Converter box;

        public TableHandler TC10_HomeTable = new TableHandler();         //Crate a table which handle to update of labels in home table
        public XY_Serie System_Plot = new XY_Serie();                    //Used to control 0..1 chart
        /// <summary>
        /// The size must equal the number of series created in CreateChartSeries and written in
        /// PlotChartValues (six).
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[6];          //Series data for graf on right side;

        /// <summary>
        /// minTemperature and maxTemperature are read once, when the form is created. Changing them
        /// later does not affect an existing generator.
        /// </summary>
        private Regular30.Signal_generators.HouseOutdoorTemperatureGenerator temperatureGenerator = new Regular30.Signal_generators.HouseOutdoorTemperatureGenerator(minTemperature, maxTemperature);

        //Compressor värmepump i husmodellen, 2..12 kW
        private Regular30.House_resources.HouseCompressor Compressor = new Regular30.House_resources.HouseCompressor(65, 12000, 2000, 1);

        // Byggnadens typ och energi
        public Regular30.House_resources.HouseModelSettings BuildingPreference = new Regular30.House_resources.HouseModelSettings();

        private double currentOutdoorTemperature;
        private double currentLosses;
        private double currentHeat;

        public Task_House_10_Simple(Converter box)
        {
            this.box = box;

            // Sätter ingen skalning för att underlätta utplacering av texter på skärm o fönster
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            TC10_PID = new UtilityLibraries.Std_PIDController(PID1Title, PID1Unit);

            // These values must be set before Set_NewDUT_need below, which reads House_DOT_W.
            BuildingPreference.House_Building_Type = 1;
            BuildingPreference.House_DOT_W = 10000;               // Design Outdoor temperatur Watt
            BuildingPreference.House_Building_ThermalVolyme = 100; // Bas storlek på termisk mass

            // The shell area follows from the design load, so the losses at DUT equal the design
            // load (plus ventilation).
            BuildingPreference.Set_NewDUT_need(BuildingPreference.House_DOT_W, BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature);
        }

        private void Task_House_10_Simple_Load(object sender, EventArgs e)
        {
            // The trailing space in FormTitle separates it from SystemTitle.
            Text = FormTitle + SystemTitle;                            //Set Main windows tab title to current displayed test name
            box.TaskName = FormTitle;                            //Save also Form name in global holder in Converter.cs box

            BackColor = box.ProcessBGColor;

            ResetToStartValues();                                 //Reset TestUnit to start values
            // SetLabelText binds the labels to TC10_HomeTable, so it must run before
            // UpdateGridTable.
            SetLabelText();                                     //Set start text in UI labels
            UpdateGridTable();                                  //Update grid table in UI Home table
            // No simulation step has run yet, so the outdoor temperature and heat are still 0 and
            // show as 0.0.
            UpdateLabels();                                     //Update current set point on labels in UI
        }

        private void ResetToStartValues()
        {
            TC10_PID.MinOutputsignal = 1;                     //Set minimum output signal
            TC10_PID.MaxOutputsignal = 100;                   //Set maximum output signal
            TC10_PID.MinSetpoint = 10;
            TC10_PID.MaxSetpoint = 30;
            // The start setpoint of 22 lies inside the 10..30 setpoint range. The room starts at
            // 20, so the first error is 2 °C.
            TC10_PID.InternalSetpoint = 22;                   //Set room temperature setpoint

            Room_Sensor.Range_Measurement_Min = -30;
            Room_Sensor.Range_Measurement_Max = 50;
            Room_Sensor.Measurement_Value = 20;  // Start temp i rummet i början, inomhustemperaturen
        }

        private void SetLabelText()
        {
            lb_PID.Text = TC10_PID.GetTitle();                   //Set buttom text to what is decleared in Title in PID controller

            TC10_HomeTable.TableHome = Table_Place_TC10;
            TC10_HomeTable.ProcessTitle = TC10_PID.GetTitle();
            TC10_HomeTable.ProcessUnit = TC10_PID.GetUnit();
            TC10_HomeTable.GridLabel1 = lb_TC10_PV;
            TC10_HomeTable.GridLabel2 = lb_TC10_SP;
            TC10_HomeTable.GridLabel3 = lb_TC10_OUT;
            TC10_HomeTable.ShowOrHide = true;
        }

        public void RunSimulation()
        {
            currentOutdoorTemperature = temperatureGenerator.NextTemperature();

            // Förluster genom skal och ventilation vid aktuell inne- och utetemperatur [W]
            currentLosses = BuildingPreference.Get_Building_TotalLosses(Room_Sensor.Measurement_Value, currentOutdoorTemperature);

            // Värmepumpens avgivna effekt vid regulatorns utsignal [W]
            currentHeat = Compressor.GetHeatCapacity(TC10_PID.OutputSignal);

            // Losses use the room temperature from before this update and heat uses the controller
            // output from the previous step's RunPID, so the model trails the controller by one
            // step. The room temperature changes only through this increment.
            Room_Sensor.Measurement_Value +=
                Regular30.House_resources.HouseThermalMass.Get_NewThermalTemperature(currentLosses, currentHeat,
                BuildingPreference.House_Building_ThermalVolyme, BuildingPreference.House_Building_Type);
        }

        public void Update_SensorReadings()
        {
            // This must run before RunPID in each step, or the controller acts on the previous
            // step's temperature.
            TC10_PID.PV_ProcessValue = Room_Sensor.Measurement_Value;                //Alltid måste detta göras då det är input till regulatorn
        }

        public void RunPID()
        {
            // Between ticks OutputSignal keeps its last value, so the heat pump runs at a constant
            // output until the next tick.
            if (TC10_PID.PID_tick())     //Run PID controller at interval of PidRunTime
            {
                TC10_PID.OutputSignal = TC10_PID.RunController(TC10_PID.PV_ProcessValue);
            }
        }

        public void PlotChartValues()
        {
            // The write order must match the order in CreateChartSeries.
            byte cnt = 0;
            // HistorySeries and SignalPlot must be set by CreateChartSeries before this method is
            // called.
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, currentOutdoorTemperature, false);
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Room_Sensor.Measurement_Value, false);
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, TC10_PID.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, TC10_PID.OutputSignal, false);
            // Effects are divided by 1000 for the chart (kW).
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, currentHeat / 1000, false);
            // For example, 10000 W of losses is plotted as 10.0.
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, currentLosses / 1000, false);
        }

        public void UpdateLabels()
        {
            lb_Outdoor.Text = "Ute: " + currentOutdoorTemperature.ToString("F1") + "°C";
            // For example, 12000 W is shown as "12.0 kW". F1 uses the current culture's decimal
            // separator.
            lb_Heat.Text = "Värme: " + (currentHeat / 1000).ToString("F1") + " kW";
        }

        public void UpdateGridTable()
        {
            TC10_HomeTable.GrindValue1 = TC10_PID.PV_ProcessValue;
            TC10_HomeTable.GrindValue2 = TC10_PID.GetUsedSetpoint();
            TC10_HomeTable.GrindValue3 = TC10_PID.OutputSignal;
            TC10_HomeTable.UpdateValues();                              //Update all three labels in the Home table
        }

        public void Update_ModbusQueue()
        {

        }

        public void CreateChartSeries(PlotView MainChart)
        {
            // SignalPlot must be assigned through ITask.SignalPlot before this call. The plot
            // model is shared with the ChartHandler, not copied.
            System_Plot.Parent = MainChart;                                                    //Use a reference to local Chart panel instead
            System_Plot.chartPlotModel = SignalPlot.chartPlotModel;                            //Get started values from chartPlotModel in ChartHandler
            System_Plot.chartPlotModel.Title = box.TaskName;                                   //Set App name in left top corner in chart
            // This assumes the model already holds at least one legend.
            System_Plot.chartPlotModel.Legends[0].Font = "Calibri";                            //Set font on Legend box

            byte cnt = 0;// serie-räknare
            HistorySeries[cnt++] = new ChartSerie("Utegivare", System_Plot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie("Innegivare", System_Plot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(TextToUse.GetShort(PID1Title, 6) + TextToUse.Setpoint, System_Plot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie("Kompr_Hast.", System_Plot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie("Kompr_kW", System_Plot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie("Förluster_kW", System_Plot.chartPlotModel);
        }

        private void lb_PID_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(TC10_PID);                                //Select first PID
        }

        private void lb_PID_DoubleClick(object sender, EventArgs e)
        {
            // A double-click first raises Click, so the small PID view opens before the big one.
            box.OpenBigPID(TC10_PID);                                    //Select first PID
        }

        private IContainer components = null;

        private TableLayoutPanel Table_Place_TC10;
        private Label label21;
        private Label lb_TC10_OUT;
        private Label label28;
        private Label label29;
        private Label lb_TC10_SP;
        private Label lb_TC10_PV;
        private Label lb_PID;
        private Label lb_Outdoor;
        private Label lb_Heat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Table_Place_TC10 = new TableLayoutPanel();
            this.label21 = new Label();
            this.lb_TC10_OUT = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.lb_TC10_SP = new Label();
            this.lb_TC10_PV = new Label();
            this.lb_PID = new Label();
            this.lb_Outdoor = new Label();
            this.lb_Heat = new Label();
            this.Table_Place_TC10.SuspendLayout();
            this.SuspendLayout();
            // 
            // Table_Place_TC10
            // 
            this.Table_Place_TC10.BackColor = Color.FromArgb(224, 224, 224);
            this.Table_Place_TC10.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_TC10.ColumnCount = 2;
            this.Table_Place_TC10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_TC10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 219F));
            this.Table_Place_TC10.Controls.Add(this.label21, 0, 0);
            this.Table_Place_TC10.Controls.Add(this.lb_TC10_OUT, 1, 2);
            this.Table_Place_TC10.Controls.Add(this.label28, 0, 1);
            this.Table_Place_TC10.Controls.Add(this.label29, 0, 2);
            this.Table_Place_TC10.Controls.Add(this.lb_TC10_SP, 1, 1);
            this.Table_Place_TC10.Controls.Add(this.lb_TC10_PV, 1, 0);
            this.Table_Place_TC10.Cursor = Cursors.Default;
            this.Table_Place_TC10.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Table_Place_TC10.ForeColor = SystemColors.ControlText;
            this.Table_Place_TC10.Location = new Point(71, 530);
            this.Table_Place_TC10.Name = "Table_Place_TC10";
            this.Table_Place_TC10.Padding = new Padding(2, 4, 2, 2);
            this.Table_Place_TC10.RowCount = 3;
            this.Table_Place_TC10.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC10.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC10.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC10.Size = new Size(121, 76);
            this.Table_Place_TC10.TabIndex = 125;
            // 
            // label21
            // 
            this.label21.BackColor = Color.FromArgb(224, 224, 224);
            this.label21.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label21.Location = new Point(6, 5);
            this.label21.Name = "label21";
            this.label21.Size = new Size(44, 22);
            this.label21.TabIndex = 65;
            this.label21.Text = "PV";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_TC10_OUT
            // 
            this.lb_TC10_OUT.BackColor = Color.Transparent;
            this.lb_TC10_OUT.Cursor = Cursors.Hand;
            this.lb_TC10_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TC10_OUT.ForeColor = Color.Fuchsia;
            this.lb_TC10_OUT.Location = new Point(57, 51);
            this.lb_TC10_OUT.Name = "lb_TC10_OUT";
            this.lb_TC10_OUT.Size = new Size(59, 22);
            this.lb_TC10_OUT.TabIndex = 66;
            this.lb_TC10_OUT.Text = "33%";
            this.lb_TC10_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = Color.FromArgb(224, 224, 224);
            this.label28.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label28.Location = new Point(6, 28);
            this.label28.Name = "label28";
            this.label28.Size = new Size(44, 22);
            this.label28.TabIndex = 64;
            this.label28.Text = "SP";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = Color.FromArgb(224, 224, 224);
            this.label29.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label29.Location = new Point(6, 51);
            this.label29.Name = "label29";
            this.label29.Size = new Size(44, 22);
            this.label29.TabIndex = 65;
            this.label29.Text = "OUT";
            this.label29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_TC10_SP
            // 
            this.lb_TC10_SP.BackColor = Color.Transparent;
            this.lb_TC10_SP.Cursor = Cursors.Hand;
            this.lb_TC10_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TC10_SP.ForeColor = Color.Blue;
            this.lb_TC10_SP.Location = new Point(57, 28);
            this.lb_TC10_SP.Name = "lb_TC10_SP";
            this.lb_TC10_SP.Size = new Size(59, 22);
            this.lb_TC10_SP.TabIndex = 56;
            this.lb_TC10_SP.Text = "22°C";
            this.lb_TC10_SP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_TC10_PV
            // 
            this.lb_TC10_PV.BackColor = Color.Transparent;
            this.lb_TC10_PV.Cursor = Cursors.Hand;
            this.lb_TC10_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_TC10_PV.ForeColor = Color.FromArgb(0, 192, 0);
            this.lb_TC10_PV.Location = new Point(57, 5);
            this.lb_TC10_PV.Name = "lb_TC10_PV";
            this.lb_TC10_PV.Size = new Size(59, 22);
            this.lb_TC10_PV.TabIndex = 14;
            this.lb_TC10_PV.Text = "20°C";
            this.lb_TC10_PV.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_PID
            // 
            this.lb_PID.BackColor = SystemColors.ButtonFace;
            this.lb_PID.BorderStyle = BorderStyle.Fixed3D;
            this.lb_PID.Cursor = Cursors.Hand;
            this.lb_PID.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lb_PID.ForeColor = SystemColors.ControlText;
            this.lb_PID.Location = new Point(71, 502);
            this.lb_PID.Name = "lb_PID";
            this.lb_PID.Size = new Size(121, 25);
            this.lb_PID.TabIndex = 124;
            this.lb_PID.Text = "Värmepump";
            this.lb_PID.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_PID.Click += new EventHandler(this.lb_PID_Click);
            this.lb_PID.DoubleClick += new EventHandler(this.lb_PID_DoubleClick);
            // 
            // lb_Outdoor
            // 
            this.lb_Outdoor.AutoSize = true;
            this.lb_Outdoor.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_Outdoor.Location = new Point(71, 60);
            this.lb_Outdoor.Name = "lb_Outdoor";
            this.lb_Outdoor.Size = new Size(100, 19);
            this.lb_Outdoor.TabIndex = 126;
            this.lb_Outdoor.Text = "Ute: -";
            // 
            // lb_Heat
            // 
            this.lb_Heat.AutoSize = true;
            this.lb_Heat.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_Heat.Location = new Point(71, 90);
            this.lb_Heat.Name = "lb_Heat";
            this.lb_Heat.Size = new Size(100, 19);
            this.lb_Heat.TabIndex = 127;
            this.lb_Heat.Text = "Värme: -";
            // 
            // Task_House_10_Simple
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1130, 720);
            this.Controls.Add(this.lb_Heat);
            this.Controls.Add(this.lb_Outdoor);
            this.Controls.Add(this.Table_Place_TC10);
            this.Controls.Add(this.lb_PID);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Task_House_10_Simple";
            this.Text = "Task_House_10_Simple";
            this.Load += new EventHandler(this.Task_House_10_Simple_Load);
            this.Table_Place_TC10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
