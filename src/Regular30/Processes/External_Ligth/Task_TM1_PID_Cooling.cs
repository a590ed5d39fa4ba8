/*
 * Runs a cooling temperature loop on external Modbus I/O and shows it on a mimic panel.
 * Update_SensorReadings turns two thermistor inputs into filtered values and feeds them to the PID
 * controllers as process values. RunPID computes TC-20's output on its tick, passes it to relay
 * TO-21 and to SSR2, sets relay TO-20 from the lamp state chosen with the radio buttons, and loads
 * the six output values. Update_ModbusQueue then sends all six queues. Each of these calls first
 * refreshes the hardware mapping, which shares HW, hardwareGeneration and the queue array.
 * CreateChartSeries has to run before PlotChartValues, because PlotChartValues reads the series it
 * creates.
 */
namespace Regular30.Processes.External_Ligth {
    using OxyPlot;
    using OxyPlot.Series;
    using OxyPlot.WindowsForms;
    using Regular30;
    using Regular30.Equipment;
    using Regular30.Help_functions;
    using Regular30.IO_Modbus;
    using Regular30.Properties;
    using Regulär3.MultiTask.HelpFunctions;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Diagnostics;
    using System.Windows.Forms;
    using UtilityLibraries;
    
    public class Task_TM1_PID_Cooling : Form, ITask, IExternalHardwareTask {
        
        /// <summary>
        /// Passed by reference to HardwareTaskBinding.Refresh together with HW, so that call can
        /// update both when the hardware mapping changes.
        /// </summary>
        private int hardwareGeneration = -1;
        
        private IHardware HW;
        
        private Converter box;
        
        public ChartHandler MainPlot = new ChartHandler();
        
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        
        public XY_Serie ChartPlot = new XY_Serie();
        
        /// <summary>
        /// Only slots 0 to 5 are filled, by CreateChartSeries. PlotChartValues writes to them in
        /// that same order.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];
        
        private static string FormTitle {
            get;
        } = "TM1 - Tvålägesreglering:  KYLA,  PID";
        
        // Texts to use in the system
        public static string SystemTitle {
            get;
        } = "TM1 - Tvålägesreglering:  KYLA,  PID";
        
        public static string SystemUnit {
            get;
        } = "°C";
        
        public static string PIDTitle_TC20 {
            get;
        } = "TC-20";
        
        public static string PIDUnit_TC20 {
            get;
        } = "°C";
        
        public static string PIDTitle_TC21 {
            get;
        } = "TC-21";
        
        public static string PIDUnit_TC21 {
            get;
        } = "%";
        
        public static string SensorTitle_TT20 {
            get;
        } = "TT-20";
        
        public static string SensorUnit_TT20 {
            get;
        } = "°C";
        
        public static string SensorTitle_TT21 {
            get;
        } = "TT-21";
        
        public static string SensorUnit_TT21 {
            get;
        } = "°C";
        
        public static string RelayTitle_TO20 {
            get;
        } = "TO-20";
        
        public static string RelayUnit_TO20 {
            get;
        } = "%";
        
        public static string RelayTitle_TO21 {
            get;
        } = "TO-21";
        
        public static string RelayUnit_TO21 {
            get;
        } = "%";
        
        // Text on the home table
        public TableHandler xC_HomeTable = new TableHandler();
        
        // Sensors and PID controllers
        public Std_PIDController PID_TC20;

        public Std_PIDController PID_TC21;

        /// <summary>
        /// Filters the raw thermistor reading. Its min and max also set TC-20's setpoint limits in
        /// ResetToStartValues.
        /// </summary>
        public SensorFilter Sensor_TT20 = new SensorFilter(
            SensorTitle_TT20,
            SensorUnit_TT20);

        public SensorFilter Sensor_TT21 = new SensorFilter(
            SensorTitle_TT21,
            SensorUnit_TT21);

        // Relay with pulsetime
        public RelayOutput Relay_TO20 = new RelayOutput(
            20,
            RelayTitle_TO20,
            RelayUnit_TO20);

        /// <summary>
        /// Receives TC-20's output as its process value in RunPID. Its relay state drives AUX2.
        /// </summary>
        public RelayOutput Relay_TO21 = new RelayOutput(
            20,
            RelayTitle_TO21,
            RelayUnit_TO21);

        /// <summary>
        /// Order matters: Auto is 0, so a new form starts in Auto until a radio button changes
        /// LampState.
        /// </summary>
        private enum LampStates : int {
            
            Auto,
            
            On,
            
            Off,
            
            Low,
            
            Avg,
            
            High,
        }

        private LampStates LampState;

        // AUX definisions
        private bool AUX1_isOn;

        private bool AUX2_isOn;

        ExternalDevices ExternalIO;

        public bool RequiresExternalHardware => true;

        /// <summary>
        /// True only when both temperature inputs are ready on the current mapping, as judged by
        /// HardwareTaskBinding.InputsReady.
        /// </summary>
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(
            ExternalIO,
            HW,
            SignalType.Input_TempSensor1,
            SignalType.Input_TempSensor2);

        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        private void RefreshHardwareMappingIfNeeded()
        {
            HardwareTaskBinding.Refresh(
                ExternalIO,
                ref HW,
                ref hardwareGeneration,
                ExternHardw_Queue,
                Array.Empty<Extern_IO_Output>());
        }

        /// <summary>
        /// One queue per ModbusQueueIndex value, so the enum's order is also the order in which
        /// Update_ModbusQueue sends them.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[6];

        private enum ModbusQueueIndex : byte {

            Input_TempSensor1,
            Input_TempSensor2,
            Output_SSR1,
            Output_SSR2,
            Output_AUX1,
            Output_AUX2
        } // ModbusQueueIndex

        // Status-tower handler
        private StatusTower stManager_TO20;

        private StatusTower stManager_TO21;

        private StatusTower stManager_TT20;

        private StatusTower stManager_TT21;

        private bool showMarkers;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lb_IOActive;

        private System.Windows.Forms.Label lb_IOcom;

        private System.Windows.Forms.PictureBox pbox_Power;

        private System.Windows.Forms.PictureBox pbox_Comport;

        private System.Windows.Forms.PictureBox pbox_Running;

        private System.Windows.Forms.TableLayoutPanel Table_Place_xC;

        private System.Windows.Forms.Label PV;

        private System.Windows.Forms.Label lb_xC_OUT;

        private System.Windows.Forms.Label label32;

        private System.Windows.Forms.Label label33;

        private System.Windows.Forms.Label lb_xC_SP;

        private System.Windows.Forms.Label lb_xC_PV;

        private System.Windows.Forms.Label lb_xC;
        
        private PlotView MiniChart;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.TableLayoutPanel sTable_TO20;

        private System.Windows.Forms.GroupBox gbox_Fan;

        private System.Windows.Forms.RadioButton rBtn_Fan_High;

        private System.Windows.Forms.RadioButton rBtn_Fan_ON;

        private System.Windows.Forms.RadioButton rBtn_Fan_Low;

        private System.Windows.Forms.RadioButton rBtn_Fan_Avg;

        private System.Windows.Forms.RadioButton rBtn_Fan_OFF;

        private System.Windows.Forms.RadioButton rBtn_Fan_Auto;

        private System.Windows.Forms.Label lb_TaskTitle;

        private System.Windows.Forms.TableLayoutPanel sTable_TT20;

        private System.Windows.Forms.TableLayoutPanel sTable_TO21;

        private System.Windows.Forms.Button btn_ShowHelpPage;
        
        /// <summary>
        /// Creates the hardware map and SignalManager before the PID controllers and the designer
        /// controls. The mini chart handler built here replaces the one from the field initializer,
        /// and the plot view then gets its model and controller.
        /// </summary>
        public Task_TM1_PID_Cooling(Converter box) {
            this.box = box;

            this.AutoScaleMode = AutoScaleMode.None;

            ExternalIO = box.ExternalIO;

            // Initiate the HardWare 
            HW = HardwareFactory.CreateHardware(0, ExternalIO);

            // Initiate SignalManager with the hardware map
            SignalManager.Init(HW);

            PID_TC20 = new Std_PIDController(
                PIDTitle_TC20,
                PIDUnit_TC20);

            PID_TC21 = new Std_PIDController(
                        PIDTitle_TC21,
                        PIDUnit_TC21);

            InitializeComponent();

            miniChartHandler = new MiniChartHandler(
                250,
                0,
                60,
                0.1,
                true,    // X axis in seconds
                true,
                true);
            MiniChart.Model = miniChartHandler.PlotModel;

            miniChartHandler.ConfigureController(MiniChart);

            miniChartHandler.EnableZoom(true);
        }
        
        /// <summary>
        /// Runs when the form loads. It sets the look and the title, puts a fresh queue in every
        /// slot and builds the status towers, then resets values and refreshes the table and
        /// labels.
        /// </summary>
        private void TM1_PID_Cooling_Load(object sender, EventArgs e) {
            
            BackgroundImageLayout = ImageLayout.Center;
            
            Size = new Size(1130, 720);
            FormBorderStyle = FormBorderStyle.None;

            BackColor = box.ProcessBGColor;
            box.TaskName = FormTitle;
            Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;

            lb_IOcom.BackColor = this.BackColor;
            lb_IOActive.BackColor = this.BackColor;
            lb_xC.Text = PIDTitle_TC20;
            
            for (int k = 0; k < ExternHardw_Queue.Length; k++) {
                ExternHardw_Queue[k] = new ModbusQueue();
            } // for

            // The tower rows are addressed by index in UpdateLabels. Row 0 is the one given here
            // and row 1 is the one added by AddRow, so the two must stay in this order.
            stManager_TO20 = new StatusTower(
                    sTable_TO20,
                    "TO-20",
                    "OUT",
                    Color.Fuchsia,
                    "%");


            stManager_TO20.AddRow(
                "Lampa",
                Color.Blue,
                "%");


            stManager_TO21 = new StatusTower(
                    sTable_TO21,
                    "TO-21",
                    "OUT",
                    Color.Fuchsia,
                    "%");


            stManager_TT20 =  new StatusTower(
                    sTable_TT20,
                    "TT-20",
                    "PV",
                    Color.FromArgb(0x00, 0xC0, 0x00),
                    "°C");

            stManager_TT20.AddRow(
                "SP",
                Color.Blue,
                "°C");

            // Runs after the towers exist, so the first UpdateLabels call finds them non-null.
            this.ResetToStartValues();
            this.UpdateGridTable();
            UpdateLabels();

        } // TM1_PID_Cooling_Load
        
        /// <summary>
        /// Rebuilds every queue through SignalManager and the current HW: two reads and four
        /// writes, each write starting at 0. It also puts both PID controllers into manual mode
        /// with output 0 and syncs the radio buttons and lamp power to LampState. LampState is not
        /// reset here, so a repeated reset keeps the user's last choice.
        /// </summary>
        private void ResetToStartValues() {
            miniChartHandler.Reset();
            // Initiate ALL Modbus queues  >>>>>>>>>>>>>
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] = SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] = SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);
            
            // Set internal values in the PID controller
            PID_TC20.InternalSetpoint = 30;
            // The only tuning set here: Kc 10, Ki 50, Kd 0, with the direction flag off. TC-21
            // gets only setpoint limits.
            PID_TC20.NormalDirection = false;
            PID_TC20.Kc = 10;
            PID_TC20.Ki = 50;
            PID_TC20.Kd = 0;
            
            // Let the PID controller know the limits for the setPoint
            PID_TC20.MinSetpoint = Sensor_TT20.Min_SensorValue;
            PID_TC20.MaxSetpoint = Sensor_TT20.Max_SensorValue;
            
            PID_TC21.MinSetpoint = Sensor_TT21.Min_SensorValue;
            PID_TC21.MaxSetpoint = Sensor_TT21.Max_SensorValue;

            // Insert manual values at start
            PID_TC20.ManualControl = true;

            PID_TC21.ManualControl = true;

            PID_TC20.OutputSignal = 0;
            PID_TC21.OutputSignal = 0;

            // TO-20 starts in manual state and TO-21 in automatic, and each gets output 0.
            Relay_TO20.SetManualState(true);
            Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);

            Relay_TO21.SetManualState(false);
            Relay_TO21.UpdateProcessValue(PID_TC21.OutputSignal);

            // Open the PID controller
            box.OpenTinyCntPID(PID_TC20);

            // Clear all Status lights on the panel  >>>>>>>>>>>>>
            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;
            
            // Initiate the Home Table
            xC_HomeTable.TableHome = Table_Place_xC;
            xC_HomeTable.ProcessTitle = SystemTitle;
            xC_HomeTable.ProcessUnit = SystemUnit;
            xC_HomeTable.GridLabel1 = lb_xC_PV;
            xC_HomeTable.GridLabel2 = lb_xC_SP;
            xC_HomeTable.GridLabel3 = lb_xC_OUT;
            xC_HomeTable.ShowOrHide = true;

            // Clears TO-21's state and output directly, after UpdateProcessValue above, so it
            // starts from zero.
            Relay_TO21._relayState = false;
            Relay_TO21.OutputSignal = 0;

            // Checking a radio button here raises rBtn_Fan_CheckedChanged, which also sets
            // LampState and calls UpDateLampPower. The explicit call after it covers the case
            // where the button was already checked and no event fired.
            ApplyLampStateToUI();
            UpDateLampPower();
        } // function: ResetToStartValues
        
        // This function converts the 0-100% to 0-255 range
        private ushort ScaleToByte(Double value) {
            value = Math.Max(0, Math.Min(100, value));
            return (ushort)Math.Round(value * 255.0 / 100.0);
        } // function: ScaleToByte
        
        /// <summary>
        /// Call after Update_SensorReadings so PV_ProcessValue is fresh, and before
        /// Update_ModbusQueue so the new output values get sent.
        /// </summary>
        public void RunPID() {
            RefreshHardwareMappingIfNeeded();
            // The controller only recomputes when PID_tick reports a tick. Between ticks,
            // OutputSignal keeps its last value, and SSR2 below still gets that value on every
            // call.
            if (PID_TC20.PID_tick()) {
                PID_TC20.OutputSignal = PID_TC20.RunController(PID_TC20.PV_ProcessValue);
                Relay_TO21.UpdateProcessValue(PID_TC20.OutputSignal);
            } // if

            UpDateLampPower();

            Relay_TO20.Update();
            Relay_TO21.Update();
            
            // Relay states map to full on (255) or off (0). AUX1 and SSR1 both mirror TO-20.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)((Relay_TO20.GetRelayState<Boolean>()) ? 255 : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)((Relay_TO21.GetRelayState<Boolean>()) ? 255 : 0);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1].NewValue = (ushort)((Relay_TO20.GetRelayState<Boolean>()) ? 255 : 0);
            // SSR2 gets the PID output, scaled from 0-100 % to the 0-255 range.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2].NewValue = ScaleToByte(PID_TC20.OutputSignal);
        } // function: RunPID
        
        /// <summary>
        /// Maps LampState to TO-20's output percentage: On and High give 100, Avg gives 75 and Low
        /// gives 50. In Auto, the lamp gets 50 only while TC-20's output truncates to 0. For
        /// example, an output of 0.7 becomes 0 and gives 50, while 1.2 gives 0.
        /// </summary>
        private void UpDateLampPower() {
            switch (LampState) {
                case LampStates.Auto:
                    if ((int)PID_TC20.OutputSignal == 0) {
                        Relay_TO20.OutputSignal = 50;
                    } else {
                        Relay_TO20.OutputSignal = 0.0;
                    }
                    break;
                case LampStates.On:
                    Relay_TO20.OutputSignal = 100.0;
                    break;
                case LampStates.Off:
                    Relay_TO20.OutputSignal = 0.0;
                    break;
                case LampStates.Low:
                    Relay_TO20.OutputSignal = 50.0;
                    break;
                case LampStates.Avg:
                    Relay_TO20.OutputSignal = 75.0;
                    break;
                case LampStates.High:
                    Relay_TO20.OutputSignal = 100.0;
                    break;
            } // switch

            // The chosen percentage is also fed back as the relay's process value, so
            // Relay_TO20.Update in RunPID works from it.
            Relay_TO20.UpdateProcessValue(Relay_TO20.OutputSignal);
        } // function

        /// <summary>
        /// Checks the radio button matching LampState. In the same group box, WinForms unchecks the
        /// other buttons.
        /// </summary>
        private void ApplyLampStateToUI() {
            switch (LampState) {
                case LampStates.Auto:
                    rBtn_Fan_Auto.Checked = true;
                    break;
                case LampStates.On:
                    rBtn_Fan_ON.Checked = true;
                    break;
                case LampStates.Off:
                    rBtn_Fan_OFF.Checked = true;
                    break;
                case LampStates.Low:
                    rBtn_Fan_Low.Checked = true;
                    break;
                case LampStates.Avg:
                    rBtn_Fan_Avg.Checked = true;
                    break;
                case LampStates.High:
                    rBtn_Fan_High.Checked = true;
                    break;
            } // switch
        }
        
        public void RunSimulation() {

        }
        
        /// <summary>
        /// Copies the filtered TT-20 value, TC-20's used setpoint and its output into the home
        /// table, then redraws it.
        /// </summary>
        public void UpdateGridTable() {
            
            xC_HomeTable.GrindValue1 = Sensor_TT20.GetProcessValue();
            xC_HomeTable.GrindValue2 = PID_TC20.GetUsedSetpoint();
            xC_HomeTable.GrindValue3 = PID_TC20.OutputSignal;
            
            xC_HomeTable.UpdateValues();
        } // function
        
        /// <summary>
        /// The non-short-circuit &amp; queries both port states on every call. The comport light is
        /// green only when the port is open and not timed out, and the running light also needs
        /// box.isRunning.
        /// </summary>
        public void UpdateLabels() {
            
            // Update labels in the home mimic
            pbox_Comport.BackColor = ((ExternalIO.GetPortIsOpen() & !ExternalIO.GetPortIsTimeOut())) ? Color.Green : Color.Brown;
            pbox_Running.BackColor = ((ExternalIO.GetPortIsOpen() & !ExternalIO.GetPortIsTimeOut()) && box.isRunning) ? Color.Green : Color.Brown;

            // The towers are created in the Load handler, so these checks skip any tower that has
            // not been created yet.
            if (this.stManager_TT20 != null) {
                this.stManager_TT20.UpdateRow(0, this.Sensor_TT20.GetProcessValue());
                this.stManager_TT20.UpdateRow(1, this.PID_TC20.GetUsedSetpoint());
            }

            if (this.stManager_TT21 != null) {
                this.stManager_TT21.UpdateRow(0, this.Sensor_TT21.GetProcessValue());
                this.stManager_TT21.UpdateRow(1, this.PID_TC21.GetUsedSetpoint());
            }

            if (this.stManager_TO20 != null) {
                this.stManager_TO20.UpdateRow(0, this.Relay_TO20.OutputSignal);
                this.stManager_TO20.UpdateRow(1, this.Relay_TO20.GetRelayState<string>());
            }

            if (this.stManager_TO21 != null) {
                this.stManager_TO21.UpdateRow(0, this.Relay_TO21.OutputSignal);
            }
        }
        
        // This function sends all Queues in the task
        public void Update_ModbusQueue() {
            RefreshHardwareMappingIfNeeded();
            for (int k = 0; k < ExternHardw_Queue.Length; k++) {
                ExternalIO.SendMessage(ExternHardw_Queue[k]);
            } // for
        } // function
        
        /// <summary>
        /// Converts each raw input with Thermistor10K_Scaler, passes it through its filter, and
        /// hands the filtered value to the matching PID controller.
        /// </summary>
        public void Update_SensorReadings() {
            RefreshHardwareMappingIfNeeded();
            // Read sensor values into the filters
            Sensor_TT20.UpdateFilterReading(Thermistor10K_Scaler.Scale(
                       ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor1)));

            Sensor_TT21.UpdateFilterReading(Thermistor10K_Scaler.Scale(
                          ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor2)));

            // Update the PID controller with new Sensor - Process Values
            PID_TC20.PV_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC21.PV_ProcessValue = Sensor_TT21.GetProcessValue();
        } // function
        
        /// <summary>
        /// Adds six values to the main chart and four to the mini chart. Both orders must match the
        /// series created in CreateChartSeries, because sNbr counts from 0 to 5 by post-increment.
        /// </summary>
        public void PlotChartValues() {
            byte sNbr = 0;
            this.MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[sNbr++].SerieNbr, MainPlot.ChartCnt, this.Sensor_TT20.GetProcessValue(), false);
            // After Update_SensorReadings this is the same filtered value as the TT-20 series, but
            // it is plotted as the controller's own process value.
            this.MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[sNbr++].SerieNbr, MainPlot.ChartCnt, this.PID_TC20.PV_ProcessValue, false);
            this.MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[sNbr++].SerieNbr, MainPlot.ChartCnt, this.PID_TC20.UsedSetpoint, false);
            this.MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[sNbr++].SerieNbr, MainPlot.ChartCnt, this.PID_TC20.OutputSignal, false);
            this.MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[sNbr++].SerieNbr, MainPlot.ChartCnt, this.Relay_TO20.GetRelayState<double>(), false);
            this.MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[sNbr++].SerieNbr, MainPlot.ChartCnt, this.Relay_TO21.GetRelayState<double>(), false);



            // Uses old_ProcessValue instead of PV_ProcessValue, unlike the main chart.
            miniChartHandler.AddData(new double[] 
            { 
                this.PID_TC20.old_ProcessValue,
                this.PID_TC20.GetUsedSetpoint(),
                this.PID_TC20.OutputSignal,
                this.Relay_TO20.GetRelayState<double>()
            });
        } // function
        
        /// <summary>
        /// Binds ChartPlot to the given view and to MainPlot's model, so the ITask.SignalPlot
        /// setter must have supplied MainPlot before this call. It then creates the main and mini
        /// series and plots one point at once.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            // Add the main serie to the Chart
            this.ChartPlot.Parent = MainChart;
            this.ChartPlot.chartPlotModel = MainPlot.chartPlotModel; // Tie the model to the Chart
            this.ChartPlot.chartPlotModel.Title = box.TaskName;
            // Reads the first legend, so the model must already hold at least one legend.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte sNbr = 0;

            this.HistorySeries[sNbr++] = new ChartSerie(SensorTitle_TT20 + TextToUse.SensorSignal, ChartPlot.chartPlotModel);
            // Each label is the tag shortened by TextToUse.GetShort with a length of 6, followed
            // by a shared suffix.
            this.HistorySeries[sNbr++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            this.HistorySeries[sNbr++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            this.HistorySeries[sNbr++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            this.HistorySeries[sNbr++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO20, 6) + TextToUse.RelayLight, ChartPlot.chartPlotModel);
            this.HistorySeries[sNbr++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO21, 6) + TextToUse.RelayFan, ChartPlot.chartPlotModel);



            miniChartHandler.CreateSeries(new MiniChartHandler.SeriesInfo[]
            {
                new MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyColors.Green),
                new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),
                new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),
                new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyColors.Orange)
            });



            // Add the current values to the chart
            this.PlotChartValues();

            // Hide serie not in use
            sNbr = 0;
            // Leaves series 0 (the TT-20 sensor) visible and hides series 1 to 5 by index. The
            // indexes follow the creation order above.
            MainPlot.HideSerie(this.MainPlot, sNbr++, false);
            MainPlot.HideSerie(this.MainPlot, sNbr++, true);
            MainPlot.HideSerie(this.MainPlot, sNbr++, true);
            MainPlot.HideSerie(this.MainPlot, sNbr++, true);
            MainPlot.HideSerie(this.MainPlot, sNbr++, true);
            MainPlot.HideSerie(this.MainPlot, sNbr++, true);

        } // function

        /// <summary>
        /// Handles both checking and unchecking. It rescans all six buttons, so LampState matches
        /// whichever button is checked when it runs, and it then applies the new power at once.
        /// </summary>
        private void rBtn_Fan_CheckedChanged(object sender, EventArgs e) {
            if (rBtn_Fan_Auto.Checked) {
                LampState = LampStates.Auto;
            } // if

            if (rBtn_Fan_ON.Checked) {
                LampState = LampStates.On;
            } // if

            if (rBtn_Fan_OFF.Checked) {
                LampState = LampStates.Off;
            } // if

            if (rBtn_Fan_Low.Checked) {
                LampState = LampStates.Low;
            } // if

            if (rBtn_Fan_Avg.Checked) {
                LampState = LampStates.Avg;
            } // if

            if (rBtn_Fan_High.Checked) {
                LampState = LampStates.High;
            } // if

            UpDateLampPower();
        } // function

        private void btn_ShowHelpPage_Click(object sender, EventArgs e) {
            PdfOpener.OpenEmbeddedPdf(Resources.TM1_Extern_Lampa_Processbild);
        } // function

        /// <summary>
        /// Auto has its own handler in the designer, but it only forwards to the shared one.
        /// </summary>
        private void rBtn_Fan_Auto_CheckedChanged(object sender, EventArgs e) {
            rBtn_Fan_CheckedChanged(sender, e);
        } // function

        /// <summary>
        /// Also wired to the home table. A double-click raises this Click first, so the small PID
        /// panel opens before the big one.
        /// </summary>
        private void lb_xC_Click(object sender, EventArgs e) {
            box.OpenTinyCntPID(PID_TC20);
        } // function

        private void lb_xC_DoubleClick(object sender, EventArgs e) {
            box.OpenBigPID(PID_TC20);
        } // function

        /// <summary>
        /// The null second argument is passed on to OpenTinySensorSetting as it stands.
        /// </summary>
        private void sTable_TT20_Click(object sender, EventArgs e) {
            box.OpenTinySensorSetting(Sensor_TT20, null);
        } // function

        private void sTable_TO20_Click(object sender, EventArgs e) {
            box.OpenBigRelay(Relay_TO20);
        } // function

        private void sTable_TO21_Click(object sender, EventArgs e) {
            box.OpenBigRelay(Relay_TO21);
        } // function

        private void InitializeComponent() {
            lb_IOActive = new System.Windows.Forms.Label();
            lb_IOcom = new System.Windows.Forms.Label();
            pbox_Power = new System.Windows.Forms.PictureBox();
            pbox_Comport = new System.Windows.Forms.PictureBox();
            pbox_Running = new System.Windows.Forms.PictureBox();
            Table_Place_xC = new System.Windows.Forms.TableLayoutPanel();
            PV = new System.Windows.Forms.Label();
            lb_xC_OUT = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            lb_xC_SP = new System.Windows.Forms.Label();
            lb_xC_PV = new System.Windows.Forms.Label();
            lb_xC = new System.Windows.Forms.Label();
            MiniChart = new OxyPlot.WindowsForms.PlotView();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            gbox_Fan = new System.Windows.Forms.GroupBox();
            rBtn_Fan_High = new System.Windows.Forms.RadioButton();
            rBtn_Fan_ON = new System.Windows.Forms.RadioButton();
            rBtn_Fan_Low = new System.Windows.Forms.RadioButton();
            rBtn_Fan_Avg = new System.Windows.Forms.RadioButton();
            rBtn_Fan_OFF = new System.Windows.Forms.RadioButton();
            rBtn_Fan_Auto = new System.Windows.Forms.RadioButton();
            lb_TaskTitle = new System.Windows.Forms.Label();
            sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            btn_ShowHelpPage = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)pbox_Power).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Comport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Running).BeginInit();
            Table_Place_xC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            gbox_Fan.SuspendLayout();
            SuspendLayout();
            lb_IOActive.AutoSize = true;
            lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            lb_IOActive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lb_IOActive.Location = new System.Drawing.Point(1016, 42);
            lb_IOActive.Name = "lb_IOActive";
            lb_IOActive.Size = new System.Drawing.Size(72, 13);
            lb_IOActive.TabIndex = 335;
            lb_IOActive.Text = "I/O Port Aktiv";
            lb_IOcom.AutoSize = true;
            lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            lb_IOcom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lb_IOcom.Location = new System.Drawing.Point(940, 18);
            lb_IOcom.Name = "lb_IOcom";
            lb_IOcom.Size = new System.Drawing.Size(148, 13);
            lb_IOcom.TabIndex = 334;
            lb_IOcom.Text = " USB-kommunikation med I/O";
            pbox_Power.BackColor = System.Drawing.Color.Brown;
            pbox_Power.Location = new System.Drawing.Point(1094, 67);
            pbox_Power.Name = "pbox_Power";
            pbox_Power.Size = new System.Drawing.Size(15, 15);
            pbox_Power.TabIndex = 331;
            pbox_Power.TabStop = false;
            pbox_Power.Visible = false;
            pbox_Comport.BackColor = System.Drawing.Color.Brown;
            pbox_Comport.Location = new System.Drawing.Point(1094, 16);
            pbox_Comport.Name = "pbox_Comport";
            pbox_Comport.Size = new System.Drawing.Size(15, 15);
            pbox_Comport.TabIndex = 332;
            pbox_Comport.TabStop = false;
            pbox_Running.BackColor = System.Drawing.Color.Brown;
            pbox_Running.Location = new System.Drawing.Point(1094, 42);
            pbox_Running.Name = "pbox_Running";
            pbox_Running.Size = new System.Drawing.Size(15, 15);
            pbox_Running.TabIndex = 333;
            pbox_Running.TabStop = false;
            Table_Place_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Table_Place_xC.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            Table_Place_xC.ColumnCount = 2;
            Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            Table_Place_xC.Controls.Add(PV, 0, 0);
            Table_Place_xC.Controls.Add(lb_xC_OUT, 1, 2);
            Table_Place_xC.Controls.Add(label32, 0, 1);
            Table_Place_xC.Controls.Add(label33, 0, 2);
            Table_Place_xC.Controls.Add(lb_xC_SP, 1, 1);
            Table_Place_xC.Controls.Add(lb_xC_PV, 1, 0);
            Table_Place_xC.Cursor = System.Windows.Forms.Cursors.Default;
            Table_Place_xC.Font = new System.Drawing.Font("Rockwell", 10F);
            Table_Place_xC.Location = new System.Drawing.Point(602, 250);
            Table_Place_xC.Name = "Table_Place_xC";
            Table_Place_xC.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            Table_Place_xC.RowCount = 3;
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Table_Place_xC.Size = new System.Drawing.Size(120, 76);
            Table_Place_xC.TabIndex = 329;
            Table_Place_xC.Click += new System.EventHandler(lb_xC_Click);
            Table_Place_xC.DoubleClick += new System.EventHandler(lb_xC_DoubleClick);
            PV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            PV.Font = new System.Drawing.Font("Arial", 10F);
            PV.Location = new System.Drawing.Point(6, 5);
            PV.Name = "PV";
            PV.Size = new System.Drawing.Size(44, 22);
            PV.TabIndex = 65;
            PV.Text = "PV";
            PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_xC_OUT.BackColor = System.Drawing.Color.Transparent;
            lb_xC_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lb_xC_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            lb_xC_OUT.Location = new System.Drawing.Point(57, 51);
            lb_xC_OUT.Name = "lb_xC_OUT";
            lb_xC_OUT.Size = new System.Drawing.Size(56, 22);
            lb_xC_OUT.TabIndex = 66;
            lb_xC_OUT.Text = "33%";
            lb_xC_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label32.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label32.Font = new System.Drawing.Font("Arial", 10F);
            label32.Location = new System.Drawing.Point(6, 28);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(44, 22);
            label32.TabIndex = 64;
            label32.Text = "SP";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label33.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label33.Font = new System.Drawing.Font("Arial", 10F);
            label33.Location = new System.Drawing.Point(6, 51);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(44, 22);
            label33.TabIndex = 65;
            label33.Text = "OUT";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_xC_SP.BackColor = System.Drawing.Color.Transparent;
            lb_xC_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lb_xC_SP.ForeColor = System.Drawing.Color.Blue;
            lb_xC_SP.Location = new System.Drawing.Point(57, 28);
            lb_xC_SP.Name = "lb_xC_SP";
            lb_xC_SP.Size = new System.Drawing.Size(56, 22);
            lb_xC_SP.TabIndex = 56;
            lb_xC_SP.Text = "35°C";
            lb_xC_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_xC_PV.BackColor = System.Drawing.Color.Transparent;
            lb_xC_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lb_xC_PV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lb_xC_PV.Location = new System.Drawing.Point(57, 5);
            lb_xC_PV.Name = "lb_xC_PV";
            lb_xC_PV.Size = new System.Drawing.Size(56, 22);
            lb_xC_PV.TabIndex = 14;
            lb_xC_PV.Text = "35°C";
            lb_xC_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lb_xC.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC.Font = new System.Drawing.Font("Arial Black", 11F);
            lb_xC.Location = new System.Drawing.Point(602, 222);
            lb_xC.Name = "lb_xC";
            lb_xC.Size = new System.Drawing.Size(120, 25);
            lb_xC.TabIndex = 328;
            lb_xC.Text = "TC-20";
            lb_xC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_xC.Click += new System.EventHandler(lb_xC_Click);
            lb_xC.DoubleClick += new System.EventHandler(lb_xC_DoubleClick);
            MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            MiniChart.Location = new System.Drawing.Point(602, 431);
            MiniChart.Name = "MiniChart";
            MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            MiniChart.Size = new System.Drawing.Size(500, 250);
            MiniChart.TabIndex = 330;
            MiniChart.Text = "plotView1";
            MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            pictureBox1.BackgroundImage = Resources.LampÖvning_MMg_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox1.Location = new System.Drawing.Point(27, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(547, 720);
            pictureBox1.TabIndex = 327;
            pictureBox1.TabStop = false;
            sTable_TO20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            sTable_TO20.ColumnCount = 1;
            sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F);
            sTable_TO20.Location = new System.Drawing.Point(297, 430);
            sTable_TO20.Name = "sTable_TO30";
            sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            sTable_TO20.RowCount = 1;
            sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO20.Size = new System.Drawing.Size(99, 63);
            sTable_TO20.TabIndex = 338;
            sTable_TO20.Click += new System.EventHandler(sTable_TO20_Click);
            gbox_Fan.Controls.Add(rBtn_Fan_High);
            gbox_Fan.Controls.Add(rBtn_Fan_ON);
            gbox_Fan.Controls.Add(rBtn_Fan_Low);
            gbox_Fan.Controls.Add(rBtn_Fan_Avg);
            gbox_Fan.Controls.Add(rBtn_Fan_OFF);
            gbox_Fan.Controls.Add(rBtn_Fan_Auto);
            gbox_Fan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            gbox_Fan.ForeColor = System.Drawing.Color.White;
            gbox_Fan.Location = new System.Drawing.Point(874, 187);
            gbox_Fan.Name = "gbox_Fan";
            gbox_Fan.Size = new System.Drawing.Size(214, 139);
            gbox_Fan.TabIndex = 337;
            gbox_Fan.TabStop = false;
            gbox_Fan.Text = "Kylning, Fläkt";
            rBtn_Fan_High.AutoSize = true;
            rBtn_Fan_High.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            rBtn_Fan_High.Location = new System.Drawing.Point(126, 77);
            rBtn_Fan_High.Name = "rBtn_Fan_High";
            rBtn_Fan_High.Size = new System.Drawing.Size(54, 22);
            rBtn_Fan_High.TabIndex = 280;
            rBtn_Fan_High.Text = "Hög";
            rBtn_Fan_High.UseVisualStyleBackColor = true;
            rBtn_Fan_High.CheckedChanged += new System.EventHandler(rBtn_Fan_CheckedChanged);
            rBtn_Fan_ON.AutoSize = true;
            rBtn_Fan_ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            rBtn_Fan_ON.Location = new System.Drawing.Point(30, 54);
            rBtn_Fan_ON.Name = "rBtn_Fan_ON";
            rBtn_Fan_ON.Size = new System.Drawing.Size(44, 22);
            rBtn_Fan_ON.TabIndex = 280;
            rBtn_Fan_ON.Text = "På";
            rBtn_Fan_ON.UseVisualStyleBackColor = true;
            rBtn_Fan_ON.CheckedChanged += new System.EventHandler(rBtn_Fan_CheckedChanged);
            rBtn_Fan_Low.AutoSize = true;
            rBtn_Fan_Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            rBtn_Fan_Low.Location = new System.Drawing.Point(126, 31);
            rBtn_Fan_Low.Name = "rBtn_Fan_Low";
            rBtn_Fan_Low.Size = new System.Drawing.Size(50, 22);
            rBtn_Fan_Low.TabIndex = 280;
            rBtn_Fan_Low.Text = "Låg";
            rBtn_Fan_Low.UseVisualStyleBackColor = true;
            rBtn_Fan_Low.CheckedChanged += new System.EventHandler(rBtn_Fan_CheckedChanged);
            rBtn_Fan_Avg.AutoSize = true;
            rBtn_Fan_Avg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            rBtn_Fan_Avg.Location = new System.Drawing.Point(126, 54);
            rBtn_Fan_Avg.Name = "rBtn_Fan_Avg";
            rBtn_Fan_Avg.Size = new System.Drawing.Size(66, 22);
            rBtn_Fan_Avg.TabIndex = 280;
            rBtn_Fan_Avg.Text = "Medel";
            rBtn_Fan_Avg.UseVisualStyleBackColor = true;
            rBtn_Fan_Avg.CheckedChanged += new System.EventHandler(rBtn_Fan_CheckedChanged);
            rBtn_Fan_OFF.AutoSize = true;
            rBtn_Fan_OFF.Checked = true;
            rBtn_Fan_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            rBtn_Fan_OFF.Location = new System.Drawing.Point(30, 77);
            rBtn_Fan_OFF.Name = "rBtn_Fan_OFF";
            rBtn_Fan_OFF.Size = new System.Drawing.Size(42, 22);
            rBtn_Fan_OFF.TabIndex = 279;
            rBtn_Fan_OFF.TabStop = true;
            rBtn_Fan_OFF.Text = "Av";
            rBtn_Fan_OFF.UseVisualStyleBackColor = true;
            rBtn_Fan_OFF.CheckedChanged += new System.EventHandler(rBtn_Fan_CheckedChanged);
            rBtn_Fan_Auto.AutoSize = true;
            rBtn_Fan_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            rBtn_Fan_Auto.Location = new System.Drawing.Point(30, 31);
            rBtn_Fan_Auto.Name = "rBtn_Fan_Auto";
            rBtn_Fan_Auto.Size = new System.Drawing.Size(56, 22);
            rBtn_Fan_Auto.TabIndex = 278;
            rBtn_Fan_Auto.Text = "Auto";
            rBtn_Fan_Auto.UseVisualStyleBackColor = true;
            rBtn_Fan_Auto.CheckedChanged += new System.EventHandler(rBtn_Fan_Auto_CheckedChanged);
            lb_TaskTitle.AutoSize = true;
            lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            lb_TaskTitle.Location = new System.Drawing.Point(508, 25);
            lb_TaskTitle.Name = "lb_TaskTitle";
            lb_TaskTitle.Size = new System.Drawing.Size(201, 20);
            lb_TaskTitle.TabIndex = 341;
            lb_TaskTitle.Text = "Task_TM1_PID_Cooling";
            lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            sTable_TT20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            sTable_TT20.ColumnCount = 1;
            sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F);
            sTable_TT20.Location = new System.Drawing.Point(128, 247);
            sTable_TT20.Name = "sTable_FT30";
            sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            sTable_TT20.RowCount = 1;
            sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TT20.Size = new System.Drawing.Size(99, 76);
            sTable_TT20.TabIndex = 340;
            sTable_TT20.Click += new System.EventHandler(sTable_TT20_Click);
            sTable_TO21.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            sTable_TO21.ColumnCount = 1;
            sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F);
            sTable_TO21.Location = new System.Drawing.Point(420, 592);
            sTable_TO21.Name = "sTable_TO21";
            sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            sTable_TO21.RowCount = 1;
            sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO21.Size = new System.Drawing.Size(99, 55);
            sTable_TO21.TabIndex = 339;
            sTable_TO21.Click += new System.EventHandler(sTable_TO21_Click);
            btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            btn_ShowHelpPage.BackgroundImage = Resources.Manual;
            btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_ShowHelpPage.Location = new System.Drawing.Point(22, 25);
            btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            btn_ShowHelpPage.TabIndex = 336;
            btn_ShowHelpPage.UseVisualStyleBackColor = false;
            btn_ShowHelpPage.Click += new System.EventHandler(btn_ShowHelpPage_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.SteelBlue;
            ClientSize = new System.Drawing.Size(1130, 720);
            Controls.Add(lb_IOActive);
            Controls.Add(lb_IOcom);
            Controls.Add(pbox_Power);
            Controls.Add(pbox_Comport);
            Controls.Add(pbox_Running);
            Controls.Add(Table_Place_xC);
            Controls.Add(lb_xC);
            Controls.Add(MiniChart);
            Controls.Add(sTable_TO20);
            Controls.Add(gbox_Fan);
            Controls.Add(lb_TaskTitle);
            Controls.Add(sTable_TT20);
            Controls.Add(sTable_TO21);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(pictureBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Task_TM1_PID_Cooling";
            Text = "TM1_PID_Cooling";
            Load += new System.EventHandler(TM1_PID_Cooling_Load);
            ((System.ComponentModel.ISupportInitialize)pbox_Power).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Comport).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Running).EndInit();
            Table_Place_xC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            gbox_Fan.ResumeLayout(false);
            gbox_Fan.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        
        /// <summary>
        /// Write-only. The host assigns the shared chart handler, which CreateChartSeries and
        /// PlotChartValues then use.
        /// </summary>
        ChartHandler ITask.SignalPlot {
            set {
                this.MainPlot = value;
            }
        }
        
        /// <summary>
        /// Disposes the designer container when there is one, then lets Form release the controls.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
