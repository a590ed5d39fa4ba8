/*
 * Runs a flow-control game. A PID controller drives a simulated flow module, and the filtered
 * reading of that flow comes back to the controller as its process value. The player is scored on
 * how closely the flow follows a setpoint that jumps to a random level every 60 RunPID cycles. The
 * constructor creates the hardware interface and the controller, and the Load handler builds the
 * queues and status towers and applies the start values. After that, an outside caller drives the
 * periodic routines: Update_SensorReadings feeds PID_FC30, RunPID acts on it, and RunSimulation
 * computes the error metrics that the bonus score and the displays read. CreateChartSeries must
 * run before PlotChartValues, because it fills the series array that PlotChartValues indexes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Equipment;
using Regulär3.MultiTask.HelpFunctions;
using OxyPlot;
using OxyPlot.WindowsForms;
using Regular30.Help_functions;
using UtilityLibraries;
using UtilityLibraries.DigitalTwinSimulations;
using Regular30.Properties;
using Regular30.IO_Modbus;

namespace Regular30.Processes.RGame
{
    /// <summary>
    /// Serves as both an ITask and an IExternalHardwareTask, but reports that it needs no external
    /// hardware and lists no required input signals.
    /// </summary>
    public class Task_G1_RGame_Flow : Form, ITask, IExternalHardwareTask
    {
        /// <summary>
        /// HW and hardwareGeneration are both passed by ref to HardwareTaskBinding.Refresh, which
        /// can therefore swap the interface while the task runs; -1 is the starting generation.
        /// </summary>
        private IHardware HW;
        private Converter box;
        public Std_PIDController PID_FC30;
        
        // Optional simulation input via ExternalDevices (null if not in use)
        
        private ExternalDevices ExternalIO;
        private int hardwareGeneration = -1;

        // Standard functions
        public ChartHandler MainPlot = new ChartHandler();
        /// <summary>
        /// The simulated plant; its flow feeds both the sensor filter and the error metrics.
        /// </summary>
        public SF2_FlowModule Simulation_FC05 = new SF2_FlowModule();             // Simulation - flow
        /// <summary>
        /// The constructor replaces this instance with one that uses 0.5 in place of 0.1, and only
        /// that replacement is bound to MiniChart.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        public bool RequiresExternalHardware => false;
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(ExternalIO, HW, new SignalType[0]);

        
        
        /// <summary>
        /// Public entry point for the host; it only forwards to the private refresh.
        /// </summary>
        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        private void RefreshHardwareMappingIfNeeded()
        {
// Refreshes with the six Modbus queues and no output mappings; RunPID, Update_ModbusQueue and
// Update_SensorReadings all call this first.
HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, new Extern_IO_Output[0]);        }
        /// <summary>
        /// Lets the host inject the main chart handler that PlotChartValues and CreateChartSeries
        /// then use.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => MainPlot = value; }

        /// <summary>
        /// Holds the same text as SystemTitle, but this one goes to box.TaskName while SystemTitle
        /// goes to the window and the title label.
        /// </summary>
        private static string FormTitle { get; } = ("G1 - ReglerSpel:  FLÖDE,  PID");

        public static string SystemTitle { get; } = ("G1 - ReglerSpel:  FLÖDE,  PID");

        // Units for process & setpoint
        public static string SystemUnit { get; } = ("%");                 // SP
        /// <summary>
        /// Names the controller, sets the lb_xC caption, and is cut with GetShort(6) for the chart
        /// legends.
        /// </summary>
        public static string PIDTitle_TC30 { get; } = ("TC-30");              // PID
        public static string PIDUnit_TC30 { get; } = ("%");                 // PID

        public static string SensorTitle_FT30 { get; } = ("FT-30");               // Active flow measurement
        public static string SensorUnit_FT30 { get; } = ("%");                 // Active flow measurement

        public static string SensorTitle_FT31 { get; } = ("FT-31");
        public static string SensorUnit_FT31 { get; } = ("%");

        // Help - chart
        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// Has ten slots, of which CreateChartSeries fills only the first six; PlotChartValues
        /// reads those six, so it needs them to exist first.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];

        // other
        public TableHandler xC_HomeTable = new TableHandler();
        /// <summary>
        /// Filters the simulated flow; its GetProcessValue is the PV given to the controller and
        /// shown on the displays.
        /// </summary>
        public SensorFilter Sensor_FT30 = new SensorFilter(SensorTitle_FT30, SensorUnit_FT30);

        // Modbus Queues
        ModbusQueue[] ExternHardw_Queue = new ModbusQueue[6];


        
        
        
        
        /// <summary>
        /// These are created in the Load handler, and UpdateLabels reaches them through
        /// null-conditional calls, so updates made before Load do nothing.
        /// </summary>
        private StatusTower stManager_AbsError;
        private StatusTower stManager_MaxError;
        private StatusTower stManager_BonusPoints;
        private StatusTower stManager_FT30;
        private StatusTower stManager_TT31;

        /// <summary>
        /// Equals e^(-1/60), about 0.9835, so each call keeps 98.35 % of the old value and adds
        /// 1.65 % of the new one; MaxFilter, at e^(-1/40), is about 0.9753.
        /// </summary>
        double AbsFilter = Math.Exp(-1.0 / 60.0);
        double MaxFilter = Math.Exp(-1.0 / 40.0);

        /// <summary>
        /// Both errors are in process units (%), and RunSimulation updates them from the raw
        /// simulated flow.
        /// </summary>
        private double MaxError = 0;
        private double AbsError = 0;
        private bool showMarkers = false;
        /// <summary>
        /// Kept within -100 to 100 by RunPID.
        /// </summary>
        private double BonusPoints = 0;

        /// <summary>
        /// RunPID acts whenever Tick returns true; UpdateLabels shows CountToMax minus CounterValue
        /// for the bonus counter.
        /// </summary>
        CycleCounter CounterBonus = new CycleCounter(20);
        CycleCounter CounterSetpoint = new CycleCounter(60);
        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_TaskTitle;
        private System.Windows.Forms.TableLayoutPanel sTable_FT30;
        private System.Windows.Forms.TableLayoutPanel sTable_AbsError;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private PlotView MiniChart;
        private System.Windows.Forms.TableLayoutPanel Table_Place_xC;
        private System.Windows.Forms.Label PV;
        private System.Windows.Forms.Label lb_xC_OUT;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lb_xC_SP;
        private System.Windows.Forms.Label lb_xC_PV;
        private System.Windows.Forms.Label lb_xC;
        private TableLayoutPanel sTable_MaxError;
        private TableLayoutPanel sTable_BonusPoints;

        /// <summary>
        /// ExternalIO must come from box before CreateHardware uses it, and SignalManager is
        /// initialised with the resulting HW. MiniChart exists only after InitializeComponent, so
        /// the chart binding has to come last.
        /// </summary>
        public Task_G1_RGame_Flow(Converter box)
        {
            this.box = box;
            // InitializeComponent later sets AutoScaleMode to Font, so Font is the mode that stays
            // in effect.
            this.AutoScaleMode = AutoScaleMode.None;

            // Create hardware interface
            ExternalIO = box.ExternalIO;                                                // Optional simulation input (null if not in use)
            HW = HardwareFactory.CreateHardware(0, ExternalIO);                      // Create hardware interface

            SignalManager.Init(HW);

            PID_FC30 = new Std_PIDController(PIDTitle_TC30, PIDUnit_TC30);
            InitializeComponent();

            // Replaces the field initializer, which used 0.1, with the instance that is then bound
            // to the MiniChart view.
            miniChartHandler = new MiniChartHandler(250, 0, 100, 0.5, true, true, true); // MiniChart for last 250 samples
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
        }

        /// <summary>
        /// Overrides the designer's size, colours and titles, then creates the Modbus queues and
        /// status towers before applying start values and drawing the first display.
        /// </summary>
        private void Task_G1_RGame_Flow_Load(object sender, EventArgs e)
        {
            // Set some form properties, adapted to task and converter, mandatory for all tasks
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Size = new System.Drawing.Size(1130, 720);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.BackColor = box.ProcessBGColor;
            box.TaskName = FormTitle;
            this.Text   = SystemTitle;                                       // Show task name in taskbar
            this.lb_TaskTitle.Text = SystemTitle;

            this.lb_xC.Text = PIDTitle_TC30;
            
            // Create modbus queues
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
                ExternHardw_Queue[i] = new ModbusQueue();

            // Create Status towers for each sensor
            stManager_AbsError = new StatusTower(sTable_AbsError, "ABS", "FEL", Color.Fuchsia);
            stManager_MaxError = new StatusTower(sTable_MaxError, "MAX", "FEL", Color.Fuchsia);
            stManager_BonusPoints = new StatusTower(sTable_BonusPoints, "Bonus", "B", Color.Fuchsia);
            // The bonus tower shows the score in row 0 and the remaining cycles in row 1, matching
            // the indices used in UpdateLabels.
            stManager_BonusPoints.AddRow("cnt", Color.Blue);
            stManager_FT30 = new StatusTower(sTable_FT30, "FT-30", "PV", Color.FromArgb(0, 192, 0), "%");
            // Row 0 holds the PV and row 1 the setpoint, the order UpdateLabels writes them in.
            stManager_FT30.AddRow("SP", Color.Blue, "%");
            
            // Must run before UpdateGridTable, because the grid labels are assigned to
            // xC_HomeTable here.
            ResetToStartValues();
            UpdateGridTable();                                                // Update grid table values
            UpdateLabels();                                                   // Update initial labels
        }
        /// <summary>
        /// Sets the simulation latency and filter times, the controller gains and limits, manual
        /// mode with zero output, and the grid-table bindings.
        /// </summary>
        private void ResetToStartValues()
        {
            miniChartHandler.Reset();
            Simulation_FC05.DynamicFlow.SetNewLatency(2, 4);
            Simulation_FC05.DynamicFlow.Reset(0);
            Simulation_FC05.DynamicFlow.filterTime1 = 20;
            Simulation_FC05.DynamicFlow.filterTime2 = 4;   // Simulation time constants may be useful to set here, if different from standard defaults

            // The sensor maximum assigned a few lines below replaces this value.
            PID_FC30.MaxSetpoint = (int)Math.Truncate(Simulation_FC05.MaxProcessValue);
            PID_FC30.InternalSetpoint = 30;
            PID_FC30.Kc = 10;
            PID_FC30.Ki = 50;
            PID_FC30.Kd = 0;
            PID_FC30.MinSetpoint = Sensor_FT30.Min_SensorValue;
            PID_FC30.MaxSetpoint = Sensor_FT30.Max_SensorValue;
            // Starts in manual mode with a 0 % output, so the player sets the output until
            // automatic mode is chosen.
            PID_FC30.ManualControl = true;
            PID_FC30.OutputSignal = 0;               // Manual PID control by the user
            box.OpenTinyCntPID(PID_FC30); // Open small setting window

            // GridLabel1 to GridLabel3 (PV, SP, OUT) line up with GrindValue1 to GrindValue3 in
            // UpdateGridTable.
            xC_HomeTable.TableHome = Table_Place_xC;
            xC_HomeTable.ProcessTitle = SystemTitle;
            xC_HomeTable.ProcessUnit = SystemUnit;
            xC_HomeTable.GridLabel1 = lb_xC_PV;
            xC_HomeTable.GridLabel2 = lb_xC_SP;
            xC_HomeTable.GridLabel3 = lb_xC_OUT;
            xC_HomeTable.ShowOrHide = true;
        }

        /// <summary>
        /// Uses a first-order low-pass filter. For example, old 0 and new 10 give 10 × 0.0165 ≈
        /// 0.165.
        /// </summary>
        private double FilterAbsValue(double newValue, double oldValue)
        {
            return oldValue * AbsFilter + newValue * (1.0 - AbsFilter);
        }
        /// <summary>
        /// The peak is raised to any larger new value first, so the result jumps straight up to
        /// that value. Otherwise it decays toward the new value: old 8 and new 2 give 8 × 0.9753 +
        /// 2 × 0.0247 ≈ 7.85.
        /// </summary>
        private double FilterMaxValue(double newValue, double oldValue)
        {
            if (newValue > oldValue)
                oldValue = newValue;

            return oldValue * MaxFilter + newValue * (1.0 - MaxFilter);
        }

        // periodic_1_Hz routines

        public void RunPID()
        {
            RefreshHardwareMappingIfNeeded();
            if (PID_FC30.PID_tick())
                PID_FC30.OutputSignal = PID_FC30.RunController(PID_FC30.PV_ProcessValue); // Compute output, PID_subClass applies feedforward

            // Update bonus points each 20 cycles
            if (CounterBonus.Tick())
            {
                // Starting from 0, it takes 20 consecutive passing checks with MaxError below 2 to
                // reach the cap of 100.
                BonusPoints += MaxError < 2 ? 5: -5;
                if (BonusPoints > 100)
                    BonusPoints = 100;
                if (BonusPoints < -100)
                    BonusPoints = -100;
            }

            // Update setpoint to a random level each 60 cycles
            if (CounterSetpoint.Tick())
            {
                // Next's upper bound is exclusive, so the result is 2 to 18, giving setpoints in
                // steps of 5.
                int newSetpoint = new System.Random().Next(2, 19) * 5; // 10 - 90 and not 0 or 100

                PID_FC30.InternalSetpoint = newSetpoint;
                 PID_FC30.ValuesHaveChanged = true; 
            }
        }

        /// <summary>
        /// Advances the flow model with the current output, then measures the error of the
        /// unfiltered flow against the used setpoint. For example, flow 42 against setpoint 30
        /// gives NewAbsErr 12.
        /// </summary>
        public void RunSimulation()
        {
            // Update simulation values

            Simulation_FC05.Update_FlowValue(PID_FC30.OutputSignal);                 // Output is acutator signal in [%]
            Simulation_FC05.ProcessValue = Simulation_FC05.GetFlow();
            
            double NewAbsErr =  Math.Abs(Simulation_FC05.ProcessValue - PID_FC30.GetUsedSetpoint());
            AbsError = FilterAbsValue(NewAbsErr, AbsError);
            MaxError = FilterMaxValue(NewAbsErr, MaxError);
        }

        /// <summary>
        /// The grid shows the filtered sensor PV, the setpoint actually in use, and the controller
        /// output.
        /// </summary>
        public void UpdateGridTable()
        {
            xC_HomeTable.GrindValue1 = Sensor_FT30.GetProcessValue();
            xC_HomeTable.GrindValue2 = PID_FC30.GetUsedSetpoint() ;
            xC_HomeTable.GrindValue3 = PID_FC30.OutputSignal;
            xC_HomeTable.UpdateValues();
        }

        public void UpdateLabels()
        {
            // Update FT30, errors and bonus points
            stManager_FT30?.UpdateRow(0, Sensor_FT30.GetProcessValue());  // PV
            stManager_FT30?.UpdateRow(1, PID_FC30.GetUsedSetpoint());         // SP

            stManager_AbsError?.UpdateRow(0, AbsError);
            stManager_MaxError?.UpdateRow(0, MaxError);
            
            stManager_BonusPoints?.UpdateRow(0, BonusPoints);
            // Shows the cycles left before the next bonus check; for example, CountToMax 20 and
            // CounterValue 7 show 13.
            stManager_BonusPoints?.UpdateRow(1, CounterBonus.CountToMax- CounterBonus.CounterValue);
        }

        // periodic_10_Hz routines

        public void Update_ModbusQueue()
        {
            RefreshHardwareMappingIfNeeded();
        }

        // periodic_60_Hz routines
        public void Update_SensorReadings()
        {
            // Runs the simulated flow through the sensor filter and then hands the result to the
            // controller, whose next RunPID uses it.
            RefreshHardwareMappingIfNeeded();
            // Update flow sensor
            Sensor_FT30.UpdateFilterReading(Simulation_FC05.GetFlow());    // Update flow sensor readings

            PID_FC30.PV_ProcessValue = Sensor_FT30.GetProcessValue();
        }

        /// <summary>
        /// The series order here must match CreateChartSeries: sensor, PID PV, setpoint and output,
        /// followed by two constant traces at 1 and 2.
        /// </summary>
        public void PlotChartValues()
        {
            byte _nxt = 0; // Nexte serie index
            
            // Each point is plotted at MainPlot.ChartCnt.
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[_nxt++].SerieNbr, MainPlot.ChartCnt, Sensor_FT30.GetProcessValue(), false); 
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[_nxt++].SerieNbr, MainPlot.ChartCnt, PID_FC30.PV_ProcessValue, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[_nxt++].SerieNbr, MainPlot.ChartCnt, PID_FC30.UsedSetpoint, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[_nxt++].SerieNbr, MainPlot.ChartCnt, PID_FC30.OutputSignal, false);

            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[_nxt++].SerieNbr, MainPlot.ChartCnt, 1, false);        // Fix bandgränser
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[_nxt++].SerieNbr, MainPlot.ChartCnt, 2, false);        // Fix bandgränser
            
            // Update miniChart with latest values & setpoints
            miniChartHandler.AddData(new[] { PID_FC30.old_ProcessValue, PID_FC30.GetUsedSetpoint(), PID_FC30.OutputSignal, Sensor_FT30.GetProcessValue() });
            miniChartHandler.SetSetpointBand(PID_FC30.UsedSetpoint, 3, OxyColors.LightGreen, 0.3); // Set setpoint band with tolerance of 3, green color and 30% transparency

        }

        /// <summary>
        /// Binds ChartPlot to the host chart, creates six history series and four mini-chart
        /// series, plots a first point, and then leaves only the sensor series visible.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = MainPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";
            byte _nxt = 0;
            
            HistorySeries[_nxt++] = new ChartSerie(SensorTitle_FT30 + TextToUse.SensorSignal, ChartPlot.chartPlotModel);
            HistorySeries[_nxt++] = new ChartSerie(PIDTitle_TC30.GetShort(6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[_nxt++] = new ChartSerie(PIDTitle_TC30.GetShort(6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[_nxt++] = new ChartSerie(PIDTitle_TC30.GetShort(6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[_nxt++] = new ChartSerie("--", ChartPlot.chartPlotModel);
            HistorySeries[_nxt++] = new ChartSerie("--", ChartPlot.chartPlotModel);

            // Create miniChart settings and series
            miniChartHandler.CreateSeries(new[] {
                    new MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyColors.Green),
                    new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),
                    new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),
                    new MiniChartHandler.SeriesInfo(TextToUse.SensorValue, OxyColors.Orange)
                });

            // Gives every new series its first point before the visibility of each series is set.
            PlotChartValues();

            _nxt = 0;
            // Index 0, the sensor series, stays visible, and the other five are hidden.
            MainPlot.HideSerie(MainPlot, _nxt++, false);
            MainPlot.HideSerie(MainPlot, _nxt++, true);
            MainPlot.HideSerie(MainPlot, _nxt++, true);
            MainPlot.HideSerie(MainPlot, _nxt++, true);
            MainPlot.HideSerie(MainPlot, _nxt++, true);
            MainPlot.HideSerie(MainPlot, _nxt++, true);
        }

        /// <summary>
        /// Opens a PDF that is embedded in the project resources.
        /// </summary>
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Open PDF file stored in project resources
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TM1_Extern_Lampa_Processbild);
        }

        /// <summary>
        /// A single click opens the small PID window, while a double click opens the full PID
        /// window.
        /// </summary>
        private void lb_xC_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_FC30);
        }

        private void lb_xC_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_FC30);
        }

        private void sTable_FT30_Click(object sender, EventArgs e)
        {
            // Passes the simulation's flow-noise object along with the sensor, so both can be
            // adjusted from the same window.
            box.OpenTinySensorSetting(Sensor_FT30, Simulation_FC05.ProcessNoiseFlow);
        }

        private void sTable_TO30_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The Load handler later replaces the form size, background
        /// colour and title text set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            this.sTable_FT30 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_AbsError = new System.Windows.Forms.TableLayoutPanel();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.Table_Place_xC = new System.Windows.Forms.TableLayoutPanel();
            this.PV = new System.Windows.Forms.Label();
            this.lb_xC_OUT = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lb_xC_SP = new System.Windows.Forms.Label();
            this.lb_xC_PV = new System.Windows.Forms.Label();
            this.lb_xC = new System.Windows.Forms.Label();
            this.sTable_MaxError = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_BonusPoints = new System.Windows.Forms.TableLayoutPanel();
            this.Table_Place_xC.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(511, 32);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(151, 20);
            this.lb_TaskTitle.TabIndex = 333;
            this.lb_TaskTitle.Text = "G1_RGame_Flow";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sTable_FT30
            // 
            this.sTable_FT30.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_FT30.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_FT30.ColumnCount = 1;
            this.sTable_FT30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.sTable_FT30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_FT30.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_FT30.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_FT30.Location = new System.Drawing.Point(38, 464);
            this.sTable_FT30.Name = "sTable_FT30";
            this.sTable_FT30.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_FT30.RowCount = 1;
            this.sTable_FT30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_FT30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_FT30.Size = new System.Drawing.Size(99, 76);
            this.sTable_FT30.TabIndex = 332;
            this.sTable_FT30.Click += new System.EventHandler(this.sTable_FT30_Click);
            // 
            // sTable_AbsError
            // 
            this.sTable_AbsError.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_AbsError.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_AbsError.ColumnCount = 1;
            this.sTable_AbsError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.sTable_AbsError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_AbsError.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_AbsError.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_AbsError.Location = new System.Drawing.Point(266, 90);
            this.sTable_AbsError.Name = "sTable_AbsError";
            this.sTable_AbsError.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_AbsError.RowCount = 1;
            this.sTable_AbsError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_AbsError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_AbsError.Size = new System.Drawing.Size(177, 63);
            this.sTable_AbsError.TabIndex = 331;
            this.sTable_AbsError.Click += new System.EventHandler(this.sTable_TO30_Click);
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(25, 32);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 330;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(266, 181);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(785, 392);
            this.MiniChart.TabIndex = 329;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // Table_Place_xC
            // 
            this.Table_Place_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Table_Place_xC.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_xC.ColumnCount = 2;
            this.Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 219F));
            this.Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC.Controls.Add(this.PV, 0, 0);
            this.Table_Place_xC.Controls.Add(this.lb_xC_OUT, 1, 2);
            this.Table_Place_xC.Controls.Add(this.label32, 0, 1);
            this.Table_Place_xC.Controls.Add(this.label33, 0, 2);
            this.Table_Place_xC.Controls.Add(this.lb_xC_SP, 1, 1);
            this.Table_Place_xC.Controls.Add(this.lb_xC_PV, 1, 0);
            this.Table_Place_xC.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_xC.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_xC.Location = new System.Drawing.Point(34, 209);
            this.Table_Place_xC.Name = "Table_Place_xC";
            this.Table_Place_xC.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_xC.RowCount = 3;
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_xC.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_xC.TabIndex = 328;
            this.Table_Place_xC.Click += new System.EventHandler(this.lb_xC_Click);
            this.Table_Place_xC.DoubleClick += new System.EventHandler(this.lb_xC_DoubleClick);
            // 
            // PV
            // 
            this.PV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PV.Location = new System.Drawing.Point(6, 5);
            this.PV.Name = "PV";
            this.PV.Size = new System.Drawing.Size(44, 22);
            this.PV.TabIndex = 65;
            this.PV.Text = "PV";
            this.PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC_OUT
            // 
            this.lb_xC_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_xC_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_xC_OUT.Name = "lb_xC_OUT";
            this.lb_xC_OUT.Size = new System.Drawing.Size(56, 22);
            this.lb_xC_OUT.TabIndex = 66;
            this.lb_xC_OUT.Text = "33%";
            this.lb_xC_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label32.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(6, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 22);
            this.label32.TabIndex = 64;
            this.label32.Text = "SP";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label33.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(6, 51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 22);
            this.label33.TabIndex = 65;
            this.label33.Text = "OUT";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC_SP
            // 
            this.lb_xC_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_xC_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_xC_SP.Name = "lb_xC_SP";
            this.lb_xC_SP.Size = new System.Drawing.Size(56, 22);
            this.lb_xC_SP.TabIndex = 56;
            this.lb_xC_SP.Text = "35°C";
            this.lb_xC_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC_PV
            // 
            this.lb_xC_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC_PV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lb_xC_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_xC_PV.Name = "lb_xC_PV";
            this.lb_xC_PV.Size = new System.Drawing.Size(56, 22);
            this.lb_xC_PV.TabIndex = 14;
            this.lb_xC_PV.Text = "35°C";
            this.lb_xC_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC
            // 
            this.lb_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lb_xC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC.Location = new System.Drawing.Point(34, 181);
            this.lb_xC.Name = "lb_xC";
            this.lb_xC.Size = new System.Drawing.Size(120, 25);
            this.lb_xC.TabIndex = 327;
            this.lb_xC.Text = "TC-20";
            this.lb_xC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC.Click += new System.EventHandler(this.lb_xC_Click);
            this.lb_xC.DoubleClick += new System.EventHandler(this.lb_xC_DoubleClick);
            // 
            // sTable_MaxError
            // 
            this.sTable_MaxError.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_MaxError.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_MaxError.ColumnCount = 1;
            this.sTable_MaxError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.sTable_MaxError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_MaxError.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_MaxError.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_MaxError.Location = new System.Drawing.Point(504, 90);
            this.sTable_MaxError.Name = "sTable_MaxError";
            this.sTable_MaxError.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_MaxError.RowCount = 1;
            this.sTable_MaxError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_MaxError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_MaxError.Size = new System.Drawing.Size(177, 63);
            this.sTable_MaxError.TabIndex = 334;
            // 
            // sTable_BonusPoints
            // 
            this.sTable_BonusPoints.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_BonusPoints.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_BonusPoints.ColumnCount = 1;
            this.sTable_BonusPoints.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.sTable_BonusPoints.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_BonusPoints.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_BonusPoints.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_BonusPoints.Location = new System.Drawing.Point(737, 90);
            this.sTable_BonusPoints.Name = "sTable_BonusPoints";
            this.sTable_BonusPoints.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_BonusPoints.RowCount = 1;
            this.sTable_BonusPoints.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_BonusPoints.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_BonusPoints.Size = new System.Drawing.Size(177, 63);
            this.sTable_BonusPoints.TabIndex = 335;
            // 
            // Task_G1_RGame_Flow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.sTable_BonusPoints);
            this.Controls.Add(this.sTable_MaxError);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.sTable_FT30);
            this.Controls.Add(this.sTable_AbsError);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.Table_Place_xC);
            this.Controls.Add(this.lb_xC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_G1_RGame_Flow";
            this.Text = "Task_RGame_Flow";
            this.Load += new System.EventHandler(this.Task_G1_RGame_Flow_Load);
            this.Table_Place_xC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
