/*
 * Runs a Windows Forms control screen for one temperature loop: two thermistor inputs are read
 * over Modbus queues, and a PID controller (TC-20) acts on the first of them. The controller
 * output becomes the process value of a duty-cycle relay (TO-20), and a second relay (TO-21)
 * drives the fan from a fan mode chosen with radio buttons. Update_SensorReadings writes filtered
 * temperatures into the controllers' process values, and RunPID uses them to set the relay states
 * and stage the output queue values. Update_ModbusQueue sends all six queues. Every
 * hardware-facing method first refreshes the hardware mapping, so HW, hardwareGeneration and
 * ExternHardw_Queue are state shared between them. CreateChartSeries must run before
 * PlotChartValues, because the history series slots are only filled there.
 */
using OxyPlot.WindowsForms;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regulär3.MultiTask;
using Regulär3.MultiTask.HelpFunctions;
using Regular30.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30.Tasks.External_Ligth
{
    public class Task_TM1_Basic_Dutycycle : Form, ITask, IExternalHardwareTask
    {
        private IHardware HW;
        #region Common elements
        public bool RequiresExternalHardware => true;

        /// <summary>
        /// Readiness depends only on the two temperature inputs. The output signals are not part of
        /// this check.
        /// </summary>
        public bool ExternalInputsReady =>
            HardwareTaskBinding.InputsReady(
                ExternalIO,
                HW,
                SignalType.Input_TempSensor1,
                SignalType.Input_TempSensor2);

        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        /// <summary>
        /// HW and hardwareGeneration are passed by reference, so the helper can replace the
        /// hardware object and its generation stamp for every caller at once. The queue array is
        /// passed with them, and the empty array means no extra outputs are handed over.
        /// </summary>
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
        /// Starting value before any refresh. After that it is only changed by reference inside
        /// HardwareTaskBinding.Refresh.
        /// </summary>
        private int hardwareGeneration = -1;

        private readonly Converter box;
        private ExternalDevices ExternalIO;
        /// <summary>
        /// The host sets this through the interface, and it replaces MainPlot. CreateChartSeries
        /// reads MainPlot.chartPlotModel, so the setter has to run before that call.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => MainPlot = value; }
        public ChartHandler MainPlot = new ChartHandler();

        /// <summary>
        /// This initial range of 0–100 does not last: the constructor replaces the handler with one
        /// that spans 0–60.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0.0, 100.0, 0.1, true, true, true);
        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// There are ten slots, but CreateChartSeries fills only indices 0–5. PlotChartValues reads
        /// exactly those six.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];

        public TableHandler xC_HomeTable = new TableHandler();
        public Std_PIDController PID_TC20;
        public Std_PIDController PID_TC21;
        public SensorFilter Sensor_TT20 = new SensorFilter(SensorTitle_TT20, SensorUnit_TT20);
        public SensorFilter Sensor_TT21 = new SensorFilter(SensorTitle_TT21, SensorUnit_TT21);
        public RelayOutput Relay_TO20 = new RelayOutput(20, RelayTitle_TO20, RelayUnit_TO20);
        public RelayOutput Relay_TO21 = new RelayOutput(20, RelayTitle_TO21, RelayUnit_TO21);

        private StatusTower stManager_TO20;
        private StatusTower stManager_TO21;
        private StatusTower stManager_TT20;
        private StatusTower stManager_TT21;

        /// <summary>
        /// Each member is an index into ExternHardw_Queue. The values 0–5 match the six-element
        /// array, so adding a signal means growing both the enum and the array.
        /// </summary>
        private enum ModbusQueueIndex : byte
        {
            Input_TempSensor1 = 0,
            Input_TempSensor2 = 1,
            Output_SSR1 = 2,
            Output_SSR2 = 3,
            Output_AUX1 = 4,
            Output_AUX2 = 5
        }

        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[6];

        public static string SystemTitle { get; } = $"TM1 - Tvålägesreglering:  TEMPERATUR, Pulskvot";
        public  static string SystemUnit { get; } = $"°C";

        public static string PIDTitle_TC20 { get; } = $"TC-20";
        public static string PIDUnit_TC20 { get; } = $"°C";

        public static string PIDTitle_TC21 { get; } = $"TC-21";
        public static string PIDUnit_TC21 { get; } = $"%";

        public static string SensorTitle_TT20 { get; } = $"TT-20";
        public static string SensorUnit_TT20 { get; } = $"°C";

        public static string SensorTitle_TT21 { get; } = $"TT-21";
        public static string SensorUnit_TT21 { get; } = $"°C";

        public static string RelayTitle_TO20 { get; } = $"TO-20";
        public static string RelayUnit_TO20 { get; } = $"%";

        public static string RelayTitle_TO21 { get; } = $"TO-21";
        public static string RelayUnit_TO21 { get; } = $"%";

        private static string FormTitle { get; } = $"TM1 - Tvålägesreglering:  TEMPERATUR, Pulskvot";
        #endregion
        #region Start up and shut down
        /// <summary>
        /// The order of steps matters here. HW must exist before SignalManager.Init.
        /// InitializeComponent must run before MiniChart is used, because it creates that control.
        /// </summary>
        public Task_TM1_Basic_Dutycycle(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            ExternalIO = box.ExternalIO;
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            SignalManager.Init(HW);
            this.PID_TC20 = new Std_PIDController(PIDTitle_TC20, PIDUnit_TC20);
            this.PID_TC21 = new Std_PIDController(PIDTitle_TC21, PIDUnit_TC21);

            InitializeComponent();
            miniChartHandler = new MiniChartHandler(250, 0.0, 60.0, 0.1, true, true, true);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
        }

        /// <summary>
        /// Runs on the form's Load event, and does so after the constructor has built the hardware
        /// and the controllers. The status towers are created before UpdateLabels, which skips any
        /// tower that is still null.
        /// </summary>
        private void Task_G2_Lamp_Temp_Load(object sender, EventArgs e)
        {
            // Set up the form
            BackgroundImageLayout = ImageLayout.Center;
            Size = new Size(1130, 720);
            FormBorderStyle = FormBorderStyle.None;
            BackColor = box.ProcessBGColor;

            // Task controll
            box.TaskName = FormTitle;
            this.Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;
            lb_IOcom.BackColor = BackColor;
            lb_IOActive.BackColor = BackColor;

            lb_xC.Text = PIDTitle_TC20;

            // Every slot gets an empty queue first, so no index is null. ResetToStartValues then
            // replaces each slot with a queue built by SignalManager.
            for (int iC = 0; iC < ExternHardw_Queue.Length; iC++)
            {
                ExternHardw_Queue[iC] = new ModbusQueue();
            }

            #region Status tower
            this.stManager_TO20 = new StatusTower(this.sTable_TO20, RelayTitle_TO20, "OUT", Color.Fuchsia, RelayUnit_TO20);
            stManager_TO20.AddRow("Lampa", Color.Blue, RelayUnit_TO20);

            this.stManager_TO21 = new StatusTower(this.sTable_TO21, RelayTitle_TO21, "OUT", Color.Fuchsia, RelayUnit_TO21);
            stManager_TO21.AddRow($"Fläkt", Color.Blue, RelayUnit_TO21);

            this.stManager_TT20 = new StatusTower(this.sTable_TT20, SensorTitle_TT20, "PV", Color.FromArgb(0, 192, 0), SensorUnit_TT20);
            stManager_TT20.AddRow("SP", Color.Blue, SensorUnit_TT20);
            #endregion

            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();
        }

        /// <summary>
        /// Rebuilds the queues and puts both controllers in manual mode with output 0. Because of
        /// this, the first relay updates below receive 0 and the outputs start off.
        /// </summary>
        private void ResetToStartValues()
        {
            this.miniChartHandler.Reset();

            // Create Modbus Queue with Serial Communication connection
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] =
                SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] =
                SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] =
                SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] =
                SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] =
                SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] =
                SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);

            // PID controllers settings
            PID_TC20.InternalSetpoint = 30.0;
            // TC-20 starts with setpoint 30 and gains Kc 10, Ki 50, Kd 0. The setpoint limits of
            // both controllers come from their sensors' value ranges.
            PID_TC20.Kc = 10.0;
            PID_TC20.Ki = 50.0;
            PID_TC20.Kd = 0.0;
            PID_TC20.MinSetpoint = this.Sensor_TT20.Min_SensorValue;
            PID_TC20.MaxSetpoint = this.Sensor_TT20.Max_SensorValue;
            PID_TC21.MinSetpoint = this.Sensor_TT21.Min_SensorValue;
            PID_TC21.MaxSetpoint = this.Sensor_TT21.Max_SensorValue;
            PID_TC20.ManualControl = true;
            PID_TC21.ManualControl = true;
            PID_TC20.OutputSignal = 0;
            PID_TC21.OutputSignal = 0;

            // Relay Settings
            this.Relay_TO20.SetManualState(false);
            this.Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);
            this.Relay_TO21.SetManualState(true);  // Must be Manualcontrolled to use OutputSignal below
            this.Relay_TO21.UpdateProcessValue(PID_TC21.OutputSignal);

            // Opens the small PID panel for TC-20 as part of each reset.
            box.OpenTinyCntPID(this.PID_TC20);

            // Set status indicators
            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;

            // Home table
            xC_HomeTable.TableHome = Table_Place_xC;
            xC_HomeTable.ProcessTitle = SystemTitle;
            xC_HomeTable.ProcessUnit = SystemUnit;
            xC_HomeTable.GridLabel1 = lb_xC_PV;
            xC_HomeTable.GridLabel2 = lb_xC_SP;
            xC_HomeTable.GridLabel3 = lb_xC_OUT;
            xC_HomeTable.ShowOrHide = true;

            // The fan relay is cleared before the UI is synced. On first load FanState still holds
            // its default, Auto, so ApplyFanStateToUI checks the Auto button and moves the
            // selection away from the designer's Off. That change fires rBtn_Fan_CheckedChanged.
            this.Relay_TO21._relayState = false;
            this.Relay_TO21.OutputSignal = 0;
            this.ApplyFanStateToUI();
            this.UpDateFanSpeed();            
        }

        /// <summary>
        /// Clamps the input to 0–100 and maps it linearly to 0–255. Examples: 50 gives 127.5, which
        /// Math.Round (ties to even) turns into 128; 150 is clamped to 100 and gives 255; -5 gives
        /// 0.
        /// </summary>
        private ushort ScaleToByte(double value)
        {
            // Begränsa värdet till intervallet 0–100
            value = Math.Max(0.0, Math.Min(100.0, value));
            // Omvandla till 0–255
            return (ushort)Math.Round(value * 255.0 / 100.0);
        }

        #endregion

        #region Execution logic
        /// <summary>
        /// A new controller output is computed only when PID_tick reports that a period has
        /// elapsed. Between ticks the relay keeps its last process value. The relay Update calls
        /// then advance the duty-cycle timers, and the resulting on/off states are staged as queue
        /// values. Nothing is transmitted here.
        /// </summary>
        public void RunPID()
        {
            this.RefreshHardwareMappingIfNeeded();

            if (this.PID_TC20.PID_tick())
            {
                this.PID_TC20.OutputSignal = this.PID_TC20.RunController(PID_TC20.PV_ProcessValue);
                this.Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);
            }

            // This runs on every cycle, so Auto fan mode follows the latest TC-20 output.
            this.UpDateFanSpeed();
                       
            // Duty cycle timer
            this.Relay_TO20.Update();
            this.Relay_TO21.Update();

            // An on relay writes 255 (byte.MaxValue) and an off relay writes 0. AUX1 and SSR1 both
            // follow TO-20, and AUX2 and SSR2 both follow TO-21.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(this.Relay_TO20.GetRelayState<bool>() ? byte.MaxValue : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)(this.Relay_TO21.GetRelayState<bool>() ? byte.MaxValue : 0);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1].NewValue = (ushort)(this.Relay_TO20.GetRelayState<bool>() ? byte.MaxValue : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2].NewValue = (ushort)(this.Relay_TO21.GetRelayState<bool>() ? byte.MaxValue : 0);
        }

        /// <summary>
        /// Maps FanState to a fan output percentage and passes it to the TO-21 relay. In Auto, the
        /// output is truncated to int before the comparison: a PID output of 0.7 gives 0, so the
        /// fan runs at 50; an output of 1.2 gives 1, so the fan is 0. On and High both give 100.
        /// The default case leaves the previous value in place.
        /// </summary>
        private void UpDateFanSpeed()
        {
            switch (FanState)
            {
                case FanStates.Auto:
                    if ((int)PID_TC20.OutputSignal == 0)
                        Relay_TO21.OutputSignal = 50;
                    else
                        Relay_TO21.OutputSignal = 0;
                    break;
                case FanStates.On:
                    Relay_TO21.OutputSignal = 100;
                    break;
                case FanStates.Off:
                    Relay_TO21.OutputSignal = 0;
                    break;
                case FanStates.Low:
                    Relay_TO21.OutputSignal = 50;
                    break;
                case FanStates.Avg:
                    Relay_TO21.OutputSignal = 75;
                    break;
                case FanStates.High:
                    Relay_TO21.OutputSignal = 100;
                    break;

                default: break;
            }

            // Update Relay
            this.Relay_TO21.UpdateProcessValue(Relay_TO21.OutputSignal);
        }

        /// <summary>
        /// Setting Checked on an unchecked button raises CheckedChanged. That handler reassigns
        /// FanState and recomputes the fan speed.
        /// </summary>
        private void ApplyFanStateToUI()
        {
            switch (this.FanState)
            {
                case FanStates.Auto:
                    this.rBtn_Fan_Auto.Checked = true;
                    break;
                case FanStates.On:
                    this.rBtn_Fan_ON.Checked = true;
                    break;
                case FanStates.Off:
                    this.rBtn_Fan_OFF.Checked = true;
                    break;
                 case FanStates.Low:
                    this.rBtn_Fan_Low.Checked = true;
                    break;
                case FanStates.Avg:
                    this.rBtn_Fan_Avg.Checked = true;
                    break;
                case FanStates.High:
                    this.rBtn_Fan_High.Checked = true;
                    break;

                default: break;
            }
        }


        public void RunSimulation() { }
        #endregion
        #region Presentation
        /// <summary>
        /// Pushes the filtered temperature, the setpoint in use and the TC-20 output into the home
        /// table. The table shows them only after UpdateValues.
        /// </summary>
        public void UpdateGridTable()
        {
            this.xC_HomeTable.GrindValue1 = Sensor_TT20.GetProcessValue();
            this.xC_HomeTable.GrindValue2 = this.PID_TC20.GetUsedSetpoint();
            this.xC_HomeTable.GrindValue3 = this.PID_TC20.OutputSignal;
            this.xC_HomeTable.UpdateValues();
        }
        public void UpdateLabels()
        {
            // Update the status indicators
            this.pbox_Comport.BackColor = ExternalIO.GetPortIsOpen() & !ExternalIO.GetPortIsTimeOut() ? Color.Green : Color.Brown;
            this.pbox_Running.BackColor = ExternalIO.GetPortIsOpen() & !ExternalIO.GetPortIsTimeOut() && box.isRunning ? Color.Green : Color.Brown;

            // Status towers
            if (stManager_TT20 != null) { stManager_TT20.UpdateRow(0, Sensor_TT20.GetProcessValue()); stManager_TT20.UpdateRow(1, PID_TC20.GetUsedSetpoint()); }
            if (stManager_TT21 != null) { stManager_TT21.UpdateRow(0, Sensor_TT21.GetProcessValue()); stManager_TT21.UpdateRow(1, PID_TC21.GetUsedSetpoint()); }
            // On each relay tower, row 0 shows the output percentage and row 1 shows the relay
            // state as text.
            if (stManager_TO20 != null) { stManager_TO20.UpdateRow(0, Relay_TO20.OutputSignal); stManager_TO20.UpdateRow(1, Relay_TO20.GetRelayState<string>()); }
            if (stManager_TO21 != null) { stManager_TO21.UpdateRow(0, Relay_TO21.OutputSignal); stManager_TO21.UpdateRow(1, Relay_TO21.GetRelayState<string>()); }
        }

        #endregion
        #region Externa devices handling
        /// <summary>
        /// Sends every queue in index order: both temperature reads first, then the four writes
        /// staged by RunPID.
        /// </summary>
        public void Update_ModbusQueue()
        {
            this.RefreshHardwareMappingIfNeeded();

            for (int iC = 0; iC < ExternHardw_Queue.Length; iC++)
            {
                this.ExternalIO.SendMessage(ExternHardw_Queue[iC]);
            }
        }

        /// <summary>
        /// Each raw input is scaled by the thermistor scaler and then filtered. The filtered value
        /// becomes the controller's process value, which the next RunPID uses.
        /// </summary>
        public void Update_SensorReadings()
        {
            this.RefreshHardwareMappingIfNeeded();

            // Update Process value
            Sensor_TT20.UpdateFilterReading(Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor1)));
            Sensor_TT21.UpdateFilterReading(Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor2)));
            PID_TC20.PV_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC21.PV_ProcessValue = Sensor_TT21.GetProcessValue();
        }
        #endregion
        #region Chart functions
        /// <summary>
        /// Each post-increment of cos selects the next series, in the same order CreateChartSeries
        /// created them, from 0 to 5. Reordering either list would plot values under the wrong
        /// legend.
        /// </summary>
        public void PlotChartValues()
        {
            byte cos = 0;
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cos++].SerieNbr, MainPlot.ChartCnt, Sensor_TT20.GetProcessValue()); // Process value, Plot in right chart
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cos++].SerieNbr, MainPlot.ChartCnt, PID_TC20.PV_ProcessValue); // Process value, filtered
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cos++].SerieNbr, MainPlot.ChartCnt, PID_TC20.UsedSetpoint);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cos++].SerieNbr, MainPlot.ChartCnt, PID_TC20.OutputSignal);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cos++].SerieNbr, MainPlot.ChartCnt, Relay_TO20.GetRelayState<double>());
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[cos++].SerieNbr, MainPlot.ChartCnt, Relay_TO21.GetRelayState<double>());

            // Update Mini chart
            miniChartHandler.AddData(new double[] {PID_TC20.old_ProcessValue, PID_TC20.GetUsedSetpoint(), PID_TC20.OutputSignal, Relay_TO20.GetRelayState<double>() });
        }

        /// <summary>
        /// The setup depends on earlier calls. MainPlot must already be set through SignalPlot, and
        /// the chart title uses box.TaskName, which Load assigns.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = MainPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte cnt = 0;
            HistorySeries[cnt++] = new ChartSerie(SensorTitle_TT20 + TextToUse.SensorSignal, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(PIDTitle_TC20.GetShort(6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(PIDTitle_TC20.GetShort(6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(PIDTitle_TC20.GetShort(6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(RelayTitle_TO20.GetShort(6) + TextToUse.RelayLight, ChartPlot.chartPlotModel);
            HistorySeries[cnt++] = new ChartSerie(RelayTitle_TO21.GetShort(6) + TextToUse.RelayFan, ChartPlot.chartPlotModel);

            miniChartHandler.CreateSeries(
new[]
{
new MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyPlot.OxyColors.Green),
new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyPlot.OxyColors.Blue),
new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyPlot.OxyColors.Magenta),
new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyPlot.OxyColors.Orange),
});

            // Adds one point to every series right after they are created.
            this.PlotChartValues();

            // Initial visibility
            cnt = 0;
            // Index 0 is passed false and indices 1–5 are passed true, so the same six indices as
            // HistorySeries are configured.
            MainPlot.HideSerie(MainPlot, cnt++, false);
            MainPlot.HideSerie(MainPlot, cnt++, true);
            MainPlot.HideSerie(MainPlot, cnt++, true);
            MainPlot.HideSerie(MainPlot, cnt++, true);
            MainPlot.HideSerie(MainPlot, cnt++, true);
            MainPlot.HideSerie(MainPlot, cnt++, true);
        }
        #endregion
        #region Click and DoubleClick
        /// <summary>
        /// This handler fires both for the button losing its check and for the one gaining it. The
        /// chain of ifs picks whichever button is checked. If none is checked, FanState keeps its
        /// previous value.
        /// </summary>
        private void rBtn_Fan_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtn_Fan_Auto.Checked) FanState = FanStates.Auto ; 
            if (rBtn_Fan_ON.Checked) FanState = FanStates.On ; 
            if (rBtn_Fan_OFF.Checked) FanState = FanStates.Off; 
            if (rBtn_Fan_Low.Checked) FanState = FanStates.Low ; 
            if (rBtn_Fan_Avg.Checked) FanState = FanStates.Avg ; 
            if (rBtn_Fan_High.Checked) FanState = FanStates.High;

            UpDateFanSpeed();
        }
        public void lb_TO21_Click(object sender, EventArgs e)
        {
        }
        public void lb_TO20_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the large relay panel for the fan relay.
        /// </summary>
        public void lb_TO21_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigRelay(this.Relay_TO21);
        }
        /// <summary>
        /// Opens the large relay panel for the lamp relay.
        /// </summary>
        public void lb_TO20_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigRelay(this.Relay_TO20);
        }
        /// <summary>
        /// A single click on the TT-20 tower opens the sensor settings panel, with null as the
        /// second argument.
        /// </summary>
        public void lb_TT20_Click(object sender, EventArgs e) { box.OpenTinySensorSetting(this.Sensor_TT20, null); }
        public void lb_TT20_DoubleClick(object sender, EventArgs e) { }
        /// <summary>
        /// A single click opens the small PID panel, and a double click opens the large one.
        /// </summary>
        public void lb_TC20_Click(object sender, EventArgs e) { box.OpenTinyCntPID(this.PID_TC20); }
        public void lb_TC20_DoubleClick(object sender, EventArgs e) { box.OpenBigPID(PID_TC20); }

        /// <summary>
        /// Shows the process description stored as an embedded PDF resource.
        /// </summary>
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Regular30.Properties.Resources.TM1_Extern_Lampa_Processbild);
        }
        #endregion

        /// <summary>
        /// Auto is the first member, so it is the default value of FanState.
        /// </summary>
        private enum FanStates
        {
            Auto,
            On,
            Off,
            Low,
            Avg,
            High
        }

        private FanStates FanState;
        private bool AUX1_isOn,AUX2_isOn;

        private bool showMarkers;

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container only when disposing is true, and then lets
        /// the base Form dispose itself.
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
        /// Builds and places every control and wires all handlers, including Load and the fan radio
        /// buttons. rBtn_Fan_OFF is set to Checked before its CheckedChanged handler is attached,
        /// so that initial check does not change FanState.
        /// </summary>
        private void InitializeComponent()
        {
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.Table_Place_xC = new System.Windows.Forms.TableLayoutPanel();
            this.PV = new System.Windows.Forms.Label();
            this.lb_xC_OUT = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lb_xC_SP = new System.Windows.Forms.Label();
            this.lb_xC_PV = new System.Windows.Forms.Label();
            this.lb_xC = new System.Windows.Forms.Label();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gbox_Fan = new System.Windows.Forms.GroupBox();
            this.rBtn_Fan_High = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_ON = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Low = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Avg = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_OFF = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Auto = new System.Windows.Forms.RadioButton();
            this.sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            this.Table_Place_xC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbox_Fan.SuspendLayout();
            this.SuspendLayout();
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(600, 431);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 240;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOActive.Location = new System.Drawing.Point(1014, 42);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 245;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOcom.Location = new System.Drawing.Point(938, 18);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 244;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1092, 67);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 241;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1092, 16);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 242;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1092, 42);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 243;
            this.pbox_Running.TabStop = false;
            // 
            // Table_Place_xC
            // 
            this.Table_Place_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Table_Place_xC.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_xC.ColumnCount = 2;
            this.Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            this.Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC.Controls.Add(this.PV, 0, 0);
            this.Table_Place_xC.Controls.Add(this.lb_xC_OUT, 1, 2);
            this.Table_Place_xC.Controls.Add(this.label32, 0, 1);
            this.Table_Place_xC.Controls.Add(this.label33, 0, 2);
            this.Table_Place_xC.Controls.Add(this.lb_xC_SP, 1, 1);
            this.Table_Place_xC.Controls.Add(this.lb_xC_PV, 1, 0);
            this.Table_Place_xC.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_xC.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_xC.Location = new System.Drawing.Point(600, 250);
            this.Table_Place_xC.Name = "Table_Place_xC";
            this.Table_Place_xC.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_xC.RowCount = 3;
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_xC.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_xC.TabIndex = 239;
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
            this.lb_xC.Location = new System.Drawing.Point(600, 222);
            this.lb_xC.Name = "lb_xC";
            this.lb_xC.Size = new System.Drawing.Size(120, 25);
            this.lb_xC.TabIndex = 238;
            this.lb_xC.Text = "TC-20";
            this.lb_xC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC.Click += new System.EventHandler(this.lb_TC20_Click);
            this.lb_xC.DoubleClick += new System.EventHandler(this.lb_TC20_DoubleClick);
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(20, 25);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 260;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Regular30.Properties.Resources.LampÖvning_NorvoTec_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(25, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(547, 720);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // gbox_Fan
            // 
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_High);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_ON);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Low);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Avg);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_OFF);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Auto);
            this.gbox_Fan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbox_Fan.ForeColor = System.Drawing.Color.White;
            this.gbox_Fan.Location = new System.Drawing.Point(872, 187);
            this.gbox_Fan.Name = "gbox_Fan";
            this.gbox_Fan.Size = new System.Drawing.Size(214, 139);
            this.gbox_Fan.TabIndex = 291;
            this.gbox_Fan.TabStop = false;
            this.gbox_Fan.Text = "Kylning, Fläkt";
            // 
            // rBtn_Fan_High
            // 
            this.rBtn_Fan_High.AutoSize = true;
            this.rBtn_Fan_High.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_High.Location = new System.Drawing.Point(126, 77);
            this.rBtn_Fan_High.Name = "rBtn_Fan_High";
            this.rBtn_Fan_High.Size = new System.Drawing.Size(54, 22);
            this.rBtn_Fan_High.TabIndex = 280;
            this.rBtn_Fan_High.Text = "Hög";
            this.rBtn_Fan_High.UseVisualStyleBackColor = true;
            this.rBtn_Fan_High.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_ON
            // 
            this.rBtn_Fan_ON.AutoSize = true;
            this.rBtn_Fan_ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_ON.Location = new System.Drawing.Point(30, 54);
            this.rBtn_Fan_ON.Name = "rBtn_Fan_ON";
            this.rBtn_Fan_ON.Size = new System.Drawing.Size(44, 22);
            this.rBtn_Fan_ON.TabIndex = 280;
            this.rBtn_Fan_ON.Text = "På";
            this.rBtn_Fan_ON.UseVisualStyleBackColor = true;
            this.rBtn_Fan_ON.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Low
            // 
            this.rBtn_Fan_Low.AutoSize = true;
            this.rBtn_Fan_Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_Low.Location = new System.Drawing.Point(126, 31);
            this.rBtn_Fan_Low.Name = "rBtn_Fan_Low";
            this.rBtn_Fan_Low.Size = new System.Drawing.Size(50, 22);
            this.rBtn_Fan_Low.TabIndex = 280;
            this.rBtn_Fan_Low.Text = "Låg";
            this.rBtn_Fan_Low.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Low.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Avg
            // 
            this.rBtn_Fan_Avg.AutoSize = true;
            this.rBtn_Fan_Avg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_Avg.Location = new System.Drawing.Point(126, 54);
            this.rBtn_Fan_Avg.Name = "rBtn_Fan_Avg";
            this.rBtn_Fan_Avg.Size = new System.Drawing.Size(66, 22);
            this.rBtn_Fan_Avg.TabIndex = 280;
            this.rBtn_Fan_Avg.Text = "Medel";
            this.rBtn_Fan_Avg.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Avg.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_OFF
            // 
            this.rBtn_Fan_OFF.AutoSize = true;
            this.rBtn_Fan_OFF.Checked = true;
            this.rBtn_Fan_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_OFF.Location = new System.Drawing.Point(30, 77);
            this.rBtn_Fan_OFF.Name = "rBtn_Fan_OFF";
            this.rBtn_Fan_OFF.Size = new System.Drawing.Size(42, 22);
            this.rBtn_Fan_OFF.TabIndex = 279;
            this.rBtn_Fan_OFF.TabStop = true;
            this.rBtn_Fan_OFF.Text = "Av";
            this.rBtn_Fan_OFF.UseVisualStyleBackColor = true;
            this.rBtn_Fan_OFF.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Auto
            // 
            this.rBtn_Fan_Auto.AutoSize = true;
            this.rBtn_Fan_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_Auto.Location = new System.Drawing.Point(30, 31);
            this.rBtn_Fan_Auto.Name = "rBtn_Fan_Auto";
            this.rBtn_Fan_Auto.Size = new System.Drawing.Size(56, 22);
            this.rBtn_Fan_Auto.TabIndex = 278;
            this.rBtn_Fan_Auto.Text = "Auto";
            this.rBtn_Fan_Auto.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Auto.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // sTable_TT20
            // 
            this.sTable_TT20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TT20.ColumnCount = 1;
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TT20.Location = new System.Drawing.Point(126, 247);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 309;
            this.sTable_TT20.Click += new System.EventHandler(this.lb_TT20_Click);
            this.sTable_TT20.DoubleClick += new System.EventHandler(this.lb_TT20_DoubleClick);
            // 
            // sTable_TO21
            // 
            this.sTable_TO21.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO21.ColumnCount = 1;
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TO21.Location = new System.Drawing.Point(418, 592);
            this.sTable_TO21.Name = "sTable_TO21";
            this.sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO21.RowCount = 1;
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.Size = new System.Drawing.Size(99, 55);
            this.sTable_TO21.TabIndex = 308;
            this.sTable_TO21.Click += new System.EventHandler(this.lb_TO21_Click);
            this.sTable_TO21.DoubleClick += new System.EventHandler(this.lb_TO21_DoubleClick);
            // 
            // sTable_TO20
            // 
            this.sTable_TO20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO20.ColumnCount = 1;
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TO20.Location = new System.Drawing.Point(295, 430);
            this.sTable_TO20.Name = "sTable_TO30";
            this.sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO20.RowCount = 1;
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.Size = new System.Drawing.Size(99, 63);
            this.sTable_TO20.TabIndex = 307;
            this.sTable_TO20.Click += new System.EventHandler(this.lb_TO20_Click);
            this.sTable_TO20.DoubleClick += new System.EventHandler(this.lb_TO20_DoubleClick);
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(506, 25);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(232, 20);
            this.lb_TaskTitle.TabIndex = 311;
            this.lb_TaskTitle.Text = "Task_TM1_Basic_Dutycycle";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Task_TM1_Basic_Dutycycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_TO21);
            this.Controls.Add(this.sTable_TO20);
            this.Controls.Add(this.gbox_Fan);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.Table_Place_xC);
            this.Controls.Add(this.lb_xC);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_TM1_Basic_Dutycycle";
            this.Text = "Task_G2_Lamp_Temp";
            this.Load += new System.EventHandler(this.Task_G2_Lamp_Temp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            this.Table_Place_xC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbox_Fan.ResumeLayout(false);
            this.gbox_Fan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OxyPlot.WindowsForms.PlotView MiniChart;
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
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gbox_Fan;
        private System.Windows.Forms.RadioButton rBtn_Fan_High;
        private System.Windows.Forms.RadioButton rBtn_Fan_ON;
        private System.Windows.Forms.RadioButton rBtn_Fan_Low;
        private System.Windows.Forms.RadioButton rBtn_Fan_Avg;
        private System.Windows.Forms.RadioButton rBtn_Fan_OFF;
        private System.Windows.Forms.RadioButton rBtn_Fan_Auto;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_TO21;
        private System.Windows.Forms.TableLayoutPanel sTable_TO20;
        private System.Windows.Forms.Label lb_TaskTitle;
        #endregion
    }
}
