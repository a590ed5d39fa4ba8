/*
 * Runs one tank-level control loop on a WinForms faceplate, using two external analog inputs: a
 * level in cm and an inflow in l/min. Update_SensorReadings reads both inputs through the current
 * hardware mapping, filters them, and passes the level to the PID controller as its process value.
 * RunPID turns the controller output into a pump value and stores it in the Output_Voltage1 slot
 * of the shared ExternHardw_Queue array. Update_ModbusQueue sets the AUX values and then sends all
 * eight queue entries. Each of these three methods first calls HardwareTaskBinding.Refresh, so the
 * HW mapping is current before it is used. The chart works only if SignalPlot is set and
 * CreateChartSeries fills HistorySeries before PlotChartValues runs.
 */
using System;
using System.Windows.Forms;
using Regular30.IO_Modbus;
using Regular30.Equipment;
using UtilityLibraries;
using Regular30.Help_functions;
using System.Drawing;
using OxyPlot.WindowsForms;
using OxyPlot;
using Regular30.Properties;

namespace Regular30.Tasks
{
    /// <summary>
    /// A form that also implements ITask and IExternalHardwareTask, so the surrounding program can
    /// drive it through those interfaces as well as show it.
    /// </summary>
    public class Task_HE1_level : Form, ITask, IExternalHardwareTask
    {
        /// <summary>
        /// The hardware mapping used for every signal lookup. HardwareTaskBinding.Refresh can
        /// replace it, because it is passed there by reference.
        /// </summary>
        private IHardware HW;

        /// <summary>
        /// Passed by reference to Refresh together with HW, so Refresh can update both. It starts
        /// at -1.
        /// </summary>
        private int hardwareGeneration = -1;

        /// <summary>
        /// The pump output. RunPID sets its values, and its raw value is queued in the
        /// Output_Voltage1 slot.
        /// </summary>
        public Extern_IO_Output ChargePump = new Extern_IO_Output(PumpTitle, PumpUnit, 0);
        /// <summary>
        /// Assigned only in the constructor. ResetToStartValues and SetLabelText run later, from
        /// Load, and need it to exist.
        /// </summary>
        public Std_PIDController PID1_controller;
        public Sensor Sensor1_Level = new Sensor(Sensor1_Title_Level, Sensor1_Unit_Level);
        public Sensor Sensor2_FlowIn = new Sensor(Sensor2_Title_FlowIN, Sensor2_Unit_FlowIN);

        /// <summary>
        /// Mirrors the AUX toggle button. Update_ModbusQueue and RunPID both read it.
        /// </summary>
        private bool AUX1_isOn=false;
        /// <summary>
        /// Readonly and false, so the Output_AUX2 slot is always given 0x00.
        /// </summary>
        private readonly bool AUX2_isOn=false;

        private ExternalDevices ExternalIO;

        /// <summary>
        /// Eight slots, while ModbusQueueIndex names only 0 to 5. Slots 6 and 7 keep the plain
        /// ModbusQueue objects created in Load, and they are sent like the others.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[8];

        /// <summary>
        /// The flow sensor's default ranges: an input signal of 1.93 to 4.98 is paired with a
        /// measurement of 0 to 5 l/min in ResetToStartValues.
        /// </summary>
        private double Default_Flow_Max = 5.0;
        private double Default_Flow_Min = 0;
        private double Default_Flow_MinV = 1.93;
        private double Default_Flow_MaxV = 4.98;

        /// <summary>
        /// The level sensor's default ranges: an input signal of 2 to 3.55 is paired with 0 to 20
        /// cm. The maximum also sets the PID setpoint limit.
        /// </summary>
        private double Default_Level_Max = 20;
        private double Default_Level_Min = 0;
        private double Default_Level_MinV = 2;
        private double Default_Level_MaxV = 3.55;

        /// <summary>
        /// Load appends SystemTitle_Level to this title with no separator.
        /// </summary>
        private static readonly string FormTitle = "Extern Tank, Nivå";
        private static readonly string SystemTitle_Level = "LC-11";
        private static readonly string SystemUnit = "cm";
        private static readonly string PID1_Title = "LC-11";
        private static readonly string PID1_Unit = "cm";
        private static readonly string Sensor1_Title_Level = "LT-11";
        private static readonly string Sensor1_Unit_Level = "cm";
        private static readonly string Sensor2_Title_FlowIN = "FT-14";
        private static readonly string Sensor2_Unit_FlowIN = "l/min";
        private static readonly string PumpTitle = "LO-11";
        private static readonly string PumpUnit = "%";

        /// <summary>
        /// Connected to the PID grid labels in SetLabelText and refreshed by UpdateGridTable.
        /// </summary>
        public TableHandler PID1_HomeTable = new TableHandler();
        private readonly Converter box;

        /// <summary>
        /// Filled through the explicit ITask setter. It must be set before CreateChartSeries, which
        /// reads its chartPlotModel.
        /// </summary>
        public ChartHandler SignalPlot;
        public XY_Serie DataPlott_Plot = new XY_Serie();

        /// <summary>
        /// Twelve slots. At most nine are filled: five standard series, plus four developer series
        /// when unlocked. The rest stay null.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[12];

        /// <summary>
        /// Fixed positions within ExternHardw_Queue, used both when queues are built and when
        /// values are written.
        /// </summary>
        private enum ModbusQueueIndex : byte
        {
            Input_Voltage1 = 0,
            Input_Voltage2 = 1,
            Output_Voltage1 = 2,
            Output_Voltage2 = 3,
            Output_AUX1 = 4,
            Output_AUX2 = 5,
        }

        keyCheck CheckText = new keyCheck();

        /// <summary>
        /// Write-only explicit implementation. It just stores the handler for the chart methods.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set { SignalPlot = value; }
        }

        public bool RequiresExternalHardware => true;
        /// <summary>
        /// The inputs count as ready only for the two input signals this task reads.
        /// </summary>
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(
            ExternalIO,
            HW,
            new[] { SignalType.Input_Voltage1, SignalType.Input_Voltage2 });

        /// <summary>
        /// The public entry point for a mapping refresh. It shares the same private routine that
        /// the cyclic methods call.
        /// </summary>
        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        private void RefreshHardwareMappingIfNeeded()
        {
            // Hands over the queue array and the pump together with HW and the generation counter.
            HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, ChargePump);
        }



        /// <summary>
        /// Constructor to create a new variable of this class.
        /// </summary>
        /// <param name="box">The reference to the Converter class</param>
        public Task_HE1_level(Converter box)
        {
            // Stored first, because the field is readonly and Load, the handlers and the chart all
            // use it.
            this.box = box;
            this.AutoScaleMode = AutoScaleMode.None;

            InitializeComponent();


            ExternalIO = box.ExternalIO;
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            // These lambdas capture this, so each check reads the HW field at call time and
            // follows any later replacement by Refresh.
            Sensor1_Level.ExternalReadingAvailable = () => ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage1, 3000);
            Sensor2_FlowIn.ExternalReadingAvailable = () => ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage2, 3000);
            // Initialised before ResetToStartValues creates queues through SignalManager from this
            // HW.
            SignalManager.Init(HW);
            ChargePump.ConfigureHardware(HW, SignalType.Output_Voltage1);
            // The pump is bound to Output_Voltage1, the same signal whose queue slot RunPID fills.
            ChargePump.OutputSignalType = Extern_IO_Output.isOther;

            // The controller's setpoint limits are set later, in ResetToStartValues, from the
            // level sensor's range.
            PID1_controller = new Std_PIDController(PID1_Title, PID1_Unit);
        }

        /// <summary>
        /// Initiate values
        /// </summary>
        /// <param name="sender">Component object</param>
        /// <param name="e">The event args</param>
        private void Task_HE1_Level_Load(object sender, EventArgs e)
        {
            Text = FormTitle + SystemTitle_Level;
            box.TaskName = FormTitle;

            BackColor = box.ProcessBGColor;

            tBtn_Aux1.BackColor = box.ProcessBGColor;
            lb_IOcom.BackColor = box.ProcessBGColor;
            lb_IOActive.BackColor = box.ProcessBGColor;

            // Starts AUX1 from the toggle's initial state, which the designer sets to false.
            AUX1_isOn = tBtn_Aux1.IsChecked;


            // Fills all eight slots so none is null when sent. ResetToStartValues then replaces
            // slots 0 to 5 with signal-specific queues.
            for (var i = 0; i< ExternHardw_Queue.Length; i++) ExternHardw_Queue[i] = new ModbusQueue();
            ResetToStartValues();
            // Must run after ResetToStartValues and the constructor, because it reads the titles
            // and units of the controller and sensors.
            SetLabelText();

            UpdateGridTable();
            UpdateLabels();
        }

        /// <summary>
        /// One second tick
        /// </summary>
        /// <param name="sender">Component object</param>
        /// <param name="e">The event args</param>
        private void SecTick_Tick(object sender, EventArgs e)
        {
          // When the level sensor's ForceSaveIO flag is set, its measurement range is copied to
          // the PID setpoint limits and the controller's update flags are raised. Clearing the
          // flag makes this happen once per save.
          if (Sensor1_Level.ForceSaveIO)
          {
            PID1_controller.MinSetpoint = Sensor1_Level.Range_Measurement_Min;
            PID1_controller.MaxSetpoint = Sensor1_Level.Range_Measurement_Max;
             PID1_controller.ForceTinyUpdate = true;
             PID1_controller.ForceBigUpdate = true;
             Sensor1_Level.ForceSaveIO = false;
          }

            // The flow sensor has no dependent settings, so its flag is only cleared.
            if (Sensor2_FlowIn.ForceSaveIO)
            {
              Sensor2_FlowIn.ForceSaveIO = false;
            }


        }

        /// <summary>
        /// Update output
        /// </summary>
        public void Update_ModbusQueue()
        {
            // Refreshed before writing, so the queues reflect the current mapping.
            RefreshHardwareMappingIfNeeded();
            // Each AUX output is written as 0xFF when on and 0x00 when off.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)((AUX1_isOn) ? 0xFF : 0x00);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)((AUX2_isOn) ? 0xFF : 0x00);

            // Sends every slot in index order on each call: reads, voltage writes, AUX writes and
            // the two plain entries.
            for (int a = 0; a <= ExternHardw_Queue.Length - 1; a++)
            {
                ExternalIO.SendMessage(ExternHardw_Queue[a]);
            }


        }

        /// <summary>
        /// Reset queues, sensors, controller and pump to start values
        /// </summary>
        private void ResetToStartValues()
        {
            // Each queue is built from the current HW. The write queues start at 0, so the pump
            // and AUX outputs begin off.
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage1] = SignalManager.CreateReadQueue(SignalType.Input_Voltage1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage2] = SignalManager.CreateReadQueue(SignalType.Input_Voltage2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);

            Sensor1_Level.SensorIsExtern = true;
            Sensor2_FlowIn.SensorIsExtern = true;


            //****** Sensors
            Sensor1_Level.InputName = "IN(1)";
            // Input names and sensor numbers pair up: IN(1) is sensor 0 for the level, IN(2) is
            // sensor 1 for the flow.
            Sensor2_FlowIn.InputName = "IN(2)";
            Sensor1_Level.Sensornbr = 0;
            Sensor2_FlowIn.Sensornbr = 1;


            Sensor1_Level.Range_Measurement_Min = Default_Level_Min;
            Sensor1_Level.Range_Measurement_Max = Default_Level_Max;
            Sensor1_Level.Range_InputSignal_Min = Default_Level_MinV;
            Sensor1_Level.Range_InputSignal_Max = Default_Level_MaxV;
            // The filter times differ per sensor: 5 for the level, 2 for the flow.
            Sensor1_Level.FilterTime = 5;

            Sensor2_FlowIn.Range_Measurement_Min = Default_Flow_Min;
            Sensor2_FlowIn.Range_Measurement_Max = Default_Flow_Max;
            Sensor2_FlowIn.Range_InputSignal_Min = Default_Flow_MinV;
            Sensor2_FlowIn.Range_InputSignal_Max = Default_Flow_MaxV;
            Sensor2_FlowIn.FilterTime = 2;

            //****** Main Regulator
            PID1_controller.MinSetpoint = Sensor1_Level.Range_Measurement_Min;
            // The setpoint limits follow the level sensor's measurement range, 0 to 20 cm by
            // default.
            PID1_controller.MaxSetpoint = Sensor1_Level.Range_Measurement_Max;

            //******* Pump  / Level
            ChargePump.Range_Voltage_Min = 0;
            // The pump output range is 0 to 10 and starts at 0.
            ChargePump.Range_Voltage_Max = 10;
            ChargePump.OutputSignal = 0;
            ChargePump.IOport_nbr = 0; // Voltage OUT(1)
            ChargePump.OutputName = "UT(1)";

            // Opens the small PID panel as soon as the task starts.
            box.OpenTinyCntPID(PID1_controller);


            // All indicators start brown. UpdateLabels later turns the comport and running
            // indicators green when their conditions hold.
            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;
        }

        /// <summary>
        /// Set attributes to the labels at the facescreen
        /// </summary>
        private void SetLabelText()
        {
            lb_PID1_Title.Text = PID1_controller.GetTitle();
            // The table and its three labels are wired here. UpdateGridTable only pushes values
            // into them.
            PID1_HomeTable.TableHome = Table_Place_PID1;
            PID1_HomeTable.ProcessTitle = PID1_controller.GetTitle();
            PID1_HomeTable.ProcessUnit = PID1_controller.GetUnit();
            PID1_HomeTable.GridLabel1 = lb_PID1_PV;
            PID1_HomeTable.GridLabel2 = lb_PID1_SP;
            PID1_HomeTable.GridLabel3 = lb_PID1_OUT;
            PID1_HomeTable.ShowOrHide = true;

            lb_Sensor2_Title.Text = Sensor2_FlowIn.GetTitle();
            lb_Sensor1_Title.Text = Sensor1_Level.GetTitle();


            lb_PumpTitle.Text = PumpTitle;
        }

        /// <summary>
        /// Update main panel
        /// </summary>
        public void UpdateLabels()
        {

            // The bar animations use the filtered measurements set in Update_SensorReadings.
            Update_Sensor1_Animation(Sensor1_Level.Measurement_Value);
            Update_Sensor2_Animation(Sensor2_FlowIn.Measurement_Value);
            ChargePump.SetPump_BGColor(Pump_BG, "", ChargePump.BoolStatus);

            // Green only while the port is open and has not timed out.
            pbox_Comport.BackColor = (ExternalIO.GetPortIsOpen()) && (!ExternalIO.GetPortIsTimeOut()) ?
                Color.Green : Color.Brown;
            // Also requires box.isRunning. The single & evaluates box.isRunning even when the port
            // check fails, which gives the same boolean result.
            pbox_Running.BackColor = (ExternalIO.GetPortIsOpen()) && (!ExternalIO.GetPortIsTimeOut()) & box.isRunning ?
                Color.Green : Color.Brown;
        }

        /// <summary>
        /// Update the grid panel (single)
        /// </summary>
        public void UpdateGridTable()
        {
            // PV, setpoint in use, and output feed the grid rows in that order.
            PID1_HomeTable.GrindValue1 = PID1_controller.PV_ProcessValue;
            PID1_HomeTable.GrindValue2 = PID1_controller.GetUsedSetpoint();
            PID1_HomeTable.GrindValue3 = PID1_controller.OutputSignal;
            PID1_HomeTable.UpdateValues();
        }

        /// <summary>
        /// Update the chart
        /// </summary>
        public void PlotChartValues()
        {
            // Cnt walks HistorySeries in the order CreateChartSeries created it: PV, SP, OUT,
            // level, flow. The two methods must keep the same order.
            byte Cnt = 0;
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.OutputSignal, false);
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Level.Measurement_Value, false);
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor2_FlowIn.Measurement_Value, false);


            // The developer series exist only if they were unlocked when the chart was created;
            // after a later unlock their slots are empty and skipped.
            if (LockPicker.GetUnlockDevelopers() && HistorySeries[Cnt] != null)
            {
                // Slots 5 to 8 hold level AD, flow AD, level voltage and flow voltage, matching
                // their creation order.
                SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Level.InputAsAdValueReading, false);
                SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor2_FlowIn.InputAsAdValueReading, false);
                SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Level.InputAsVoltageReading, false);
                SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[Cnt++].SerieNbr, SignalPlot.ChartCnt, Sensor2_FlowIn.InputAsVoltageReading, false);
            }
        }

        /// <summary>
        /// Needs SignalPlot already set, because DataPlott_Plot takes its plot model from it.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            byte Cnt = 0;
            ChartHandler mChart = new ChartHandler();
            DataPlott_Plot.Parent = MainChart;
            DataPlott_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            DataPlott_Plot.chartPlotModel.Title = box.TaskName;
            // Assumes the plot model already has at least one legend.
            DataPlott_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            HistorySeries[Cnt++] = new ChartSerie(PID1_controller.PIDTitle.GetShort(6) + TextToUse.ProcessValue, this.DataPlott_Plot.chartPlotModel);
            HistorySeries[Cnt++] = new ChartSerie(PID1_controller.PIDTitle.GetShort(6) + TextToUse.Setpoint, this.DataPlott_Plot.chartPlotModel);
            HistorySeries[Cnt++] = new ChartSerie(PID1_controller.PIDTitle.GetShort(6) + TextToUse.Outputsignal, this.DataPlott_Plot.chartPlotModel);

            HistorySeries[Cnt++] = new ChartSerie(Sensor1_Title_Level + " - givarsignal", this.DataPlott_Plot.chartPlotModel);
            // Cnt has already been incremented, so Cnt - 1 is the index of the series just added:
            // 3 here and 4 for the flow series.
            SignalPlot.HideSerie(SignalPlot, Cnt - 1, false);

            HistorySeries[Cnt++] = new ChartSerie(Sensor2_Title_FlowIN + " - givarsignal", this.DataPlott_Plot.chartPlotModel);
            SignalPlot.HideSerie(SignalPlot, Cnt - 1, false);

            // The developer series are created only if they are unlocked at this moment.
            // PlotChartValues checks slot 5 for null for this reason.
            if (LockPicker.GetUnlockDevelopers())
            {
                HistorySeries[Cnt++] = new ChartSerie("Sensor1 AD", this.DataPlott_Plot.chartPlotModel);
                HistorySeries[Cnt++] = new ChartSerie("Sensor2 AD", this.DataPlott_Plot.chartPlotModel);
                HistorySeries[Cnt++] = new ChartSerie("Sensor1 Volt", this.DataPlott_Plot.chartPlotModel);
                HistorySeries[Cnt++] = new ChartSerie("Sensor2 Volt", this.DataPlott_Plot.chartPlotModel);
            }

            // Adds one point at once, so every new series starts with a value.
            PlotChartValues();
        }

        /// <summary>
        /// Run PID
        /// </summary>
        public void RunPID()
        {
            double ControllerOut;

            RefreshHardwareMappingIfNeeded();

            // The output is recomputed only on controller ticks. Between ticks the pump and its
            // queue slot keep their last values.
            if (PID1_controller.PID_tick())
            {
                // PV_ProcessValue comes from the most recent Update_SensorReadings call.
                PID1_controller.OutputSignal = PID1_controller.RunController(PID1_controller.PV_ProcessValue);
                // The PID output is mapped to the pump's value range, then to a digital value that
                // is truncated to a ushort for the queue.
                ControllerOut = ChargePump.MapOutputValue(PID1_controller.OutputSignal);
                ChargePump.OutputSignal = ControllerOut;
                ChargePump.RAW_External_AD_Out = (ushort)ChargePump.MapVoltageToDigitalOut(ControllerOut);
                // True only when the controller output is above 0 and AUX1 is on. UpdateLabels
                // uses it to colour the pump.
                ChargePump.BoolStatus = ((PID1_controller.OutputSignal > 0)) && (AUX1_isOn);

                // Only queued here. The value goes out on the next Update_ModbusQueue.
                ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1].NewValue = ChargePump.RAW_External_AD_Out;
            }

            // Runs on every call and rounds half up for positive ranges. For example, 19.6 becomes
            // Truncate(20.1) = 20, and 19.4 becomes Truncate(19.9) = 19.
            PID1_controller.MaxSetpoint = Math.Truncate(Sensor1_Level.Range_Measurement_Max + 0.5);

        }

        /// <summary>
        /// Update readings and add some delay time/filtration time
        /// </summary>
        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();

            // Read inputs
            double Sensor1 = Sensor1_Level.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage1), false);
            // Both inputs are fetched by signal type through the current HW and passed through
            // each sensor's external-reading step.
            double Sensor2 = Sensor2_FlowIn.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage2), false);



            // Reading filtration
            Sensor1_Level.Measurement_Value = Sensor1_Level.FilterReading(Sensor1);
            // The filtered values replace Measurement_Value, which the PV, grid, chart and
            // animations all read.
            Sensor2_FlowIn.Measurement_Value = Sensor2_FlowIn.FilterReading(Sensor2);
            
            // Only the level drives the controller. The flow is shown and plotted but not used for
            // control.
            PID1_controller.PV_ProcessValue = Sensor1_Level.Measurement_Value;
        }

        /// <summary>
        /// Used if not connected to IO devices
        /// </summary>
        public void RunSimulation()
        {

        }

        /// <summary>
        /// Sensor labels open the small sensor panel on click and the large one on double-click.
        /// </summary>
        public void lb_Sensor1_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor1_Level);
        }

        private void lb_Sensor1_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor(Sensor1_Level);
        }

        public void lb_Sensor2_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor2_FlowIn);
        }

        private void lb_Sensor2_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor(Sensor2_FlowIn);
        }

        

        /// <summary>
        /// Click opens the small PID panel. Double-click opens the large one.
        /// </summary>
        public void lb_PID1_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID1_controller);
        }

        private void lb_PID1_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID1_controller);
        }

        /// <summary>
        /// Panel animation
        /// </summary>
        /// <param name="Signal">Measurement value</param>

        private void Update_Sensor1_Animation(double Signal)
        {
            // The back box's height is the PV box height minus the mapped value. For example, HMap
            // = 90 against the designer height of 240 gives a back box height of 150.
            double HMap = SignalMapper.Map(Signal, 0, Sensor1_Level.Range_Measurement_Max, 0, pboxStanding_PV_Sensor1.Height);

            pboxStanding_Back_Sensor1.Height = (int)(pboxStanding_PV_Sensor1.Height - HMap);
        }

        private void Update_Sensor2_Animation(double Signal)
        {
            // Same scheme for the flow bar, whose PV box is 84 pixels high in the designer.
            double HMap = SignalMapper.Map(Signal, 0, Sensor2_FlowIn.Range_Measurement_Max, 0, pboxStanding_PV_Sensor2.Height);

            pboxStanding_Back_Sensor2.Height = (int)(pboxStanding_PV_Sensor2.Height - HMap);
        }

        /// <summary>
        /// Wired to the double-click of both the pump picture and the pump title label.
        /// </summary>
        private void Pump_BG_Click(object sender, EventArgs e)
        {
            box.OpenExtBigOutput(ChargePump);
        }

        private void Pump_BG_Click_1(object sender, EventArgs e)
        {
            
        }

        private void lb_PumpTitle_Click(object sender, EventArgs e)
        {
            
        }

        private void tBtn_Aux1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes effect on the next Update_ModbusQueue for AUX1, and on the next controller tick
        /// for the pump status.
        /// </summary>
        private void tBtn_Aux1_Click(object sender, EventArgs e)
        {
            AUX1_isOn =  tBtn_Aux1.IsChecked;

        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the help PDF that is embedded in the resources.
            PdfOpener.OpenEmbeddedPdf(Resources._HE1_Ext_Tank_Level_processbild);
        }

        /// <summary>
        /// Holds SecTick, so Dispose releases the timer together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel Table_Place_PID1;
        private Label label1;
        private Label lb_PID1_OUT;
        private Label label5;
        private Label label6;
        private Label lb_PID1_SP;
        private Label lb_PID1_PV;
        private Label lb_PID1_Title;
        private Label lb_Sensor1_Title;
        private PictureBox pboxStanding_Back_Sensor2;
        private PictureBox pboxStanding_PV_Sensor2;
        private PictureBox pboxStanding_Back_Sensor1;
        private PictureBox pboxStanding_PV_Sensor1;
        private PictureBox Pump_BG;
        private Label lb_Sensor2_Title;
        private Label lb_Main;
        private PictureBox pbox_Power;
        private PictureBox pbox_Comport;
        private PictureBox pbox_Running;
        private Label label3;
        private PictureBox pictureBox1;
        private Button btn_ShowHelpPage;
        private Label lb_PumpTitle;
        private Label lb_IOcom;
        private Label lb_IOActive;
        /// <summary>
        /// Enabled in InitializeComponent without an Interval, so it uses the Windows Forms Timer
        /// default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer SecTick;
        private Label label7;
        private RoundedToggleButton tBtn_Aux1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal. The base class then handles the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Build the controls of the facescreen
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Table_Place_PID1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.lb_PID1_OUT = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.lb_PID1_SP = new Label();
            this.lb_PID1_PV = new Label();
            this.lb_PID1_Title = new Label();
            this.lb_Sensor1_Title = new Label();
            this.pboxStanding_Back_Sensor2 = new PictureBox();
            this.pboxStanding_PV_Sensor2 = new PictureBox();
            this.pboxStanding_Back_Sensor1 = new PictureBox();
            this.pboxStanding_PV_Sensor1 = new PictureBox();
            this.Pump_BG = new PictureBox();
            this.lb_Sensor2_Title = new Label();
            this.lb_Main = new Label();
            this.pbox_Power = new PictureBox();
            this.pbox_Comport = new PictureBox();
            this.pbox_Running = new PictureBox();
            this.label3 = new Label();
            this.pictureBox1 = new PictureBox();
            this.btn_ShowHelpPage = new Button();
            this.lb_PumpTitle = new Label();
            this.lb_IOcom = new Label();
            this.lb_IOActive = new Label();
            this.SecTick = new System.Windows.Forms.Timer(this.components);
            this.label7 = new Label();
            this.tBtn_Aux1 = new RoundedToggleButton();
            this.Table_Place_PID1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Table_Place_PID1
            // 
            this.Table_Place_PID1.BackColor = Color.FromArgb(224, 224, 224);
            this.Table_Place_PID1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_PID1.ColumnCount = 2;
            this.Table_Place_PID1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_PID1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 242F));
            this.Table_Place_PID1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_PID1.Controls.Add(this.label1, 0, 0);
            this.Table_Place_PID1.Controls.Add(this.lb_PID1_OUT, 1, 2);
            this.Table_Place_PID1.Controls.Add(this.label5, 0, 1);
            this.Table_Place_PID1.Controls.Add(this.label6, 0, 2);
            this.Table_Place_PID1.Controls.Add(this.lb_PID1_SP, 1, 1);
            this.Table_Place_PID1.Controls.Add(this.lb_PID1_PV, 1, 0);
            this.Table_Place_PID1.Cursor = Cursors.Default;
            this.Table_Place_PID1.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_PID1.ForeColor = SystemColors.ControlText;
            this.Table_Place_PID1.Location = new Point(819, 389);
            this.Table_Place_PID1.Name = "Table_Place_PID1";
            this.Table_Place_PID1.Padding = new Padding(2, 4, 2, 2);
            this.Table_Place_PID1.RowCount = 3;
            this.Table_Place_PID1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.Table_Place_PID1.Size = new Size(121, 76);
            this.Table_Place_PID1.TabIndex = 166;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(224, 224, 224);
            this.label1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 22);
            this.label1.TabIndex = 65;
            this.label1.Text = "PV";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_OUT
            // 
            this.lb_PID1_OUT.BackColor = Color.Transparent;
            this.lb_PID1_OUT.Cursor = Cursors.Hand;
            this.lb_PID1_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_OUT.ForeColor = Color.Fuchsia;
            this.lb_PID1_OUT.Location = new Point(57, 51);
            this.lb_PID1_OUT.Name = "lb_PID1_OUT";
            this.lb_PID1_OUT.Size = new Size(59, 22);
            this.lb_PID1_OUT.TabIndex = 66;
            this.lb_PID1_OUT.Text = "33%";
            this.lb_PID1_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(224, 224, 224);
            this.label5.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new Size(44, 22);
            this.label5.TabIndex = 64;
            this.label5.Text = "SP";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(224, 224, 224);
            this.label6.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(6, 51);
            this.label6.Name = "label6";
            this.label6.Size = new Size(44, 22);
            this.label6.TabIndex = 65;
            this.label6.Text = "OUT";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_SP
            // 
            this.lb_PID1_SP.BackColor = Color.Transparent;
            this.lb_PID1_SP.Cursor = Cursors.Hand;
            this.lb_PID1_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_SP.ForeColor = Color.Blue;
            this.lb_PID1_SP.Location = new Point(57, 28);
            this.lb_PID1_SP.Name = "lb_PID1_SP";
            this.lb_PID1_SP.Size = new Size(59, 22);
            this.lb_PID1_SP.TabIndex = 56;
            this.lb_PID1_SP.Text = "35°C";
            this.lb_PID1_SP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_PV
            // 
            this.lb_PID1_PV.BackColor = Color.Transparent;
            this.lb_PID1_PV.Cursor = Cursors.Hand;
            this.lb_PID1_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_PV.ForeColor = Color.FromArgb(0, 192, 0);
            this.lb_PID1_PV.Location = new Point(57, 5);
            this.lb_PID1_PV.Name = "lb_PID1_PV";
            this.lb_PID1_PV.Size = new Size(59, 22);
            this.lb_PID1_PV.TabIndex = 14;
            this.lb_PID1_PV.Text = "35°C";
            this.lb_PID1_PV.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_Title
            // 
            this.lb_PID1_Title.BackColor = SystemColors.ButtonFace;
            this.lb_PID1_Title.BorderStyle = BorderStyle.Fixed3D;
            this.lb_PID1_Title.Cursor = Cursors.Hand;
            this.lb_PID1_Title.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_Title.ForeColor = SystemColors.ControlText;
            this.lb_PID1_Title.Location = new Point(819, 361);
            this.lb_PID1_Title.Name = "lb_PID1_Title";
            this.lb_PID1_Title.Size = new Size(121, 25);
            this.lb_PID1_Title.TabIndex = 165;
            this.lb_PID1_Title.Text = "PID1_Title";
            this.lb_PID1_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_PID1_Title.Click += new EventHandler(this.lb_PID1_Title_Click);
            this.lb_PID1_Title.DoubleClick += new EventHandler(this.lb_PID1_Title_DoubleClick);
            // 
            // lb_Sensor1_Title
            // 
            this.lb_Sensor1_Title.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_Sensor1_Title.Cursor = Cursors.Hand;
            this.lb_Sensor1_Title.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Sensor1_Title.ForeColor = SystemColors.ControlText;
            this.lb_Sensor1_Title.Location = new Point(570, 400);
            this.lb_Sensor1_Title.Name = "lb_Sensor1_Title";
            this.lb_Sensor1_Title.Size = new Size(50, 16);
            this.lb_Sensor1_Title.TabIndex = 167;
            this.lb_Sensor1_Title.Text = "LT_01";
            this.lb_Sensor1_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_Sensor1_Title.Click += new EventHandler(this.lb_Sensor1_Title_Click);
            this.lb_Sensor1_Title.DoubleClick += new EventHandler(this.lb_Sensor1_Title_DoubleClick);
            // 
            // pboxStanding_Back_Sensor2
            // 
            this.pboxStanding_Back_Sensor2.BackColor = Color.Transparent;
            this.pboxStanding_Back_Sensor2.BorderStyle = BorderStyle.FixedSingle;
            this.pboxStanding_Back_Sensor2.Location = new Point(158, 229);
            this.pboxStanding_Back_Sensor2.Margin = new Padding(5);
            this.pboxStanding_Back_Sensor2.Name = "pboxStanding_Back_Sensor2";
            this.pboxStanding_Back_Sensor2.Size = new Size(20, 60);
            this.pboxStanding_Back_Sensor2.TabIndex = 170;
            this.pboxStanding_Back_Sensor2.TabStop = false;
            // 
            // pboxStanding_PV_Sensor2
            // 
            this.pboxStanding_PV_Sensor2.BackColor = Color.Green;
            this.pboxStanding_PV_Sensor2.Location = new Point(158, 229);
            this.pboxStanding_PV_Sensor2.Name = "pboxStanding_PV_Sensor2";
            this.pboxStanding_PV_Sensor2.Size = new Size(20, 84);
            this.pboxStanding_PV_Sensor2.TabIndex = 171;
            this.pboxStanding_PV_Sensor2.TabStop = false;
            // 
            // pboxStanding_Back_Sensor1
            // 
            this.pboxStanding_Back_Sensor1.BackColor = Color.Transparent;
            this.pboxStanding_Back_Sensor1.BorderStyle = BorderStyle.FixedSingle;
            this.pboxStanding_Back_Sensor1.Location = new Point(497, 112);
            this.pboxStanding_Back_Sensor1.Name = "pboxStanding_Back_Sensor1";
            this.pboxStanding_Back_Sensor1.Size = new Size(60, 150);
            this.pboxStanding_Back_Sensor1.TabIndex = 168;
            this.pboxStanding_Back_Sensor1.TabStop = false;
            // 
            // pboxStanding_PV_Sensor1
            // 
            this.pboxStanding_PV_Sensor1.BackColor = Color.Green;
            this.pboxStanding_PV_Sensor1.Location = new Point(497, 112);
            this.pboxStanding_PV_Sensor1.Name = "pboxStanding_PV_Sensor1";
            this.pboxStanding_PV_Sensor1.Size = new Size(60, 240);
            this.pboxStanding_PV_Sensor1.TabIndex = 169;
            this.pboxStanding_PV_Sensor1.TabStop = false;
            // 
            // Pump_BG
            // 
            this.Pump_BG.BackColor = Color.Transparent;
            this.Pump_BG.Location = new Point(318, 527);
            this.Pump_BG.Name = "Pump_BG";
            this.Pump_BG.Size = new Size(40, 40);
            this.Pump_BG.TabIndex = 172;
            this.Pump_BG.TabStop = false;
            this.Pump_BG.Click += new EventHandler(this.Pump_BG_Click_1);
            this.Pump_BG.DoubleClick += new EventHandler(this.Pump_BG_Click);
            // 
            // lb_Sensor2_Title
            // 
            this.lb_Sensor2_Title.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_Sensor2_Title.Cursor = Cursors.Hand;
            this.lb_Sensor2_Title.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Sensor2_Title.ForeColor = SystemColors.ControlText;
            this.lb_Sensor2_Title.Location = new Point(263, 142);
            this.lb_Sensor2_Title.Name = "lb_Sensor2_Title";
            this.lb_Sensor2_Title.Size = new Size(50, 16);
            this.lb_Sensor2_Title.TabIndex = 173;
            this.lb_Sensor2_Title.Text = "FT 05";
            this.lb_Sensor2_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_Sensor2_Title.Click += new EventHandler(this.lb_Sensor2_Title_Click);
            this.lb_Sensor2_Title.DoubleClick += new EventHandler(this.lb_Sensor2_Title_DoubleClick);
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = Color.Transparent;
            this.lb_Main.Cursor = Cursors.Hand;
            this.lb_Main.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = Color.White;
            this.lb_Main.Location = new Point(483, 77);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new Size(93, 24);
            this.lb_Main.TabIndex = 174;
            this.lb_Main.Text = "TANK 03";
            this.lb_Main.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = Color.Brown;
            this.pbox_Power.Location = new Point(1073, 83);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new Size(15, 15);
            this.pbox_Power.TabIndex = 175;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = Color.Brown;
            this.pbox_Comport.Location = new Point(1073, 112);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new Size(15, 15);
            this.pbox_Comport.TabIndex = 176;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = Color.Brown;
            this.pbox_Running.Location = new Point(1073, 142);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new Size(15, 15);
            this.pbox_Running.TabIndex = 177;
            this.pbox_Running.TabStop = false;
            this.pbox_Running.WaitOnLoad = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(1005, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 24);
            this.label3.TabIndex = 179;
            this.label3.Text = "Reglertank ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Image = Resources.HIFAlogo;
            this.pictureBox1.Location = new Point(895, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new Padding(5);
            this.pictureBox1.Size = new Size(94, 29);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 178;
            this.pictureBox1.TabStop = false;
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_ShowHelpPage.BackColor = Color.White;
            this.btn_ShowHelpPage.BackgroundImage = Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new Point(23, 26);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 180;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // lb_PumpTitle
            // 
            this.lb_PumpTitle.AutoSize = true;
            this.lb_PumpTitle.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_PumpTitle.Cursor = Cursors.Hand;
            this.lb_PumpTitle.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_PumpTitle.ForeColor = SystemColors.ControlText;
            this.lb_PumpTitle.Location = new Point(315, 595);
            this.lb_PumpTitle.Name = "lb_PumpTitle";
            this.lb_PumpTitle.Size = new Size(47, 16);
            this.lb_PumpTitle.TabIndex = 181;
            this.lb_PumpTitle.Text = "LT_01";
            this.lb_PumpTitle.Click += new EventHandler(this.lb_PumpTitle_Click);
            this.lb_PumpTitle.DoubleClick += new EventHandler(this.Pump_BG_Click);
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = Color.LemonChiffon;
            this.lb_IOcom.Location = new Point(919, 114);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new Size(148, 13);
            this.lb_IOcom.TabIndex = 182;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = Color.LemonChiffon;
            this.lb_IOActive.Location = new Point(995, 142);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new Size(72, 13);
            this.lb_IOActive.TabIndex = 185;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // SecTick
            // 
            this.SecTick.Enabled = true;
            this.SecTick.Tick += new EventHandler(this.SecTick_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(242, 491);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 17);
            this.label7.TabIndex = 227;
            this.label7.Text = "AUX";
            // 
            // tBtn_Aux1
            // 
            this.tBtn_Aux1.BackColor = Color.Gray;
            this.tBtn_Aux1.IsChecked = false;
            this.tBtn_Aux1.Location = new Point(236, 513);
            this.tBtn_Aux1.Name = "tBtn_Aux1";
            this.tBtn_Aux1.Size = new Size(50, 20);
            this.tBtn_Aux1.TabIndex = 226;
            this.tBtn_Aux1.Load += new EventHandler(this.tBtn_Aux1_Load);
            this.tBtn_Aux1.Click += new EventHandler(this.tBtn_Aux1_Click);
            // 
            // Task_HE1_level
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDarkDark;
            this.BackgroundImage = Resources.FacePlate_Task_Jalratra_Extern_Level;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1130, 720);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tBtn_Aux1);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.Pump_BG);
            this.Controls.Add(this.lb_PumpTitle);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.lb_Main);
            this.Controls.Add(this.lb_Sensor2_Title);
            this.Controls.Add(this.pboxStanding_Back_Sensor2);
            this.Controls.Add(this.pboxStanding_PV_Sensor2);
            this.Controls.Add(this.pboxStanding_Back_Sensor1);
            this.Controls.Add(this.pboxStanding_PV_Sensor1);
            this.Controls.Add(this.lb_Sensor1_Title);
            this.Controls.Add(this.Table_Place_PID1);
            this.Controls.Add(this.lb_PID1_Title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Task_HE1_level";
            this.Text = "Task_HE1_Level";
            this.Load += new EventHandler(this.Task_HE1_Level_Load);
            this.Table_Place_PID1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
