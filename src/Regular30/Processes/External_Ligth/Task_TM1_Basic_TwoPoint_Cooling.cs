/*
 * Runs a two-position cooling loop on external Modbus hardware and shows it as a Windows Forms
 * task screen. Sensor readings are scaled and filtered into a cooling-mode controller whose output
 * drives one relay, while a second relay follows a lamp power level picked with radio buttons. The
 * host calls Update_SensorReadings to load inputs, RunPID to compute outputs into the queue slots,
 * Update_ModbusQueue to send all six queues, and UpdateLabels and PlotChartValues to refresh the
 * display. HW, hardwareGeneration and ExternHardw_Queue are shared, and each cyclic entry point
 * first refreshes the hardware mapping. Load must run before RunPID, because until then the queue
 * slots are null, and CreateChartSeries must run before PlotChartValues, because it fills
 * HistorySeries.
 */
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regulär3.MultiTask.HelpFunctions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30.Processes.External_Ligth
{
    public class Task_TM1_Basic_TwoPoint_Cooling : Form, ITask, IExternalHardwareTask
    {
        /// <summary>
        /// Built from ExternalIO in the constructor and passed by ref to
        /// HardwareTaskBinding.Refresh, so it can be replaced at run time. SignalManager uses it to
        /// build the queues and GetSignalValue uses it to read inputs.
        /// </summary>
        private IHardware HW;

        public bool RequiresExternalHardware => true;

        /// <summary>
        /// Delegates to HardwareTaskBinding.InputsReady for exactly the two temperature sensor
        /// signals that Update_SensorReadings reads.
        /// </summary>
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(ExternalIO, HW,
            SignalType.Input_TempSensor1,
            SignalType.Input_TempSensor2);

        /// <summary>
        /// Lets the host trigger the same mapping check that RunPID, Update_ModbusQueue and
        /// Update_SensorReadings each run first.
        /// </summary>
        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        /// <summary>
        /// HW and hardwareGeneration go by ref so the helper can update both fields in place, and
        /// the queue array is handed over with them.
        /// </summary>
        private void RefreshHardwareMappingIfNeeded()
        {
            HardwareTaskBinding.Refresh(
            ExternalIO, ref HW, ref hardwareGeneration,
            ExternHardw_Queue);
        }

        /// <summary>
        /// Starts at -1 and is changed only through the ref in RefreshHardwareMappingIfNeeded.
        /// </summary>
        private int hardwareGeneration = -1;
        /// <summary>
        /// Slot numbers into ExternHardw_Queue. The six values 0–5 match the array length of six,
        /// so adding a signal means growing both the enum and the array.
        /// </summary>
        enum ModbusQueueIndex : byte
        {
            Input_TempSensor1 = 0,
            Input_TempSensor2 = 1,
            Output_SSR1 = 2,
            Output_SSR2 = 3,
            Output_AUX1 = 4,
            Output_AUX2 = 5
        }
        //
        private Converter box;
        //
        public ChartHandler MainPlot = new ChartHandler();
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// Has ten slots, but CreateChartSeries fills only indices 0–5 and PlotChartValues reads
        /// the same six in the same order.
        /// </summary>
        ChartSerie[] HistorySeries = new ChartSerie[10];
        public TableHandler xC_HomeTable = new TableHandler();
        private StatusTower stManager_TO20;
        private StatusTower stManager_TO21;
        private StatusTower stManager_TT20;
        private StatusTower stManager_TT21;
        /// <summary>
        /// Cooling-mode controller configured in ResetToStartValues. Its OutputSignal feeds
        /// Relay_TO21 and also decides the lamp power in Auto mode.
        /// </summary>
        public TwoPosController TempContr_TC20 = new TwoPosController(ContrTitle_TC20, ContrUnit_TC20);
        public Sensor Sensor_TT20 = new Sensor(SensorTitle_TT20, SensorUnit_TT20);
        public Sensor Sensor_TT21 = new Sensor(SensorTitle_TT21, SensorUnit_TT21);
        /// <summary>
        /// Relay_TO20 follows the lamp setting and is written to AUX1 and SSR1. Relay_TO21 follows
        /// the controller and is written to AUX2 and SSR2.
        /// </summary>
        public RelayOutput Relay_TO20 = new RelayOutput(20, RelayTitle_TO20, RelayUnit_TO20);
        public RelayOutput Relay_TO21 = new RelayOutput(20, RelayTitle_TO21, RelayUnit_TO21);
        //
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[6];
        //
        private bool FirstStart = true;
        private bool AUX1_isOn;
        private bool AUX2_isOn;
        private bool showMarkers;
        //
        enum LampStates
        {
            Auto, On, Off, Low, Avg, High
        }
        /// <summary>
        /// Starts as Off, which matches the designer setting rBtn_Fan_OFF.Checked to true.
        /// </summary>
        LampStates LampState = LampStates.Off;
        UtilityLibraries.ExternalDevices ExternalIO;

        /// <summary>
        /// Load copies this into box.TaskName, and CreateChartSeries later uses that as the chart
        /// title.
        /// </summary>
        private static string FormTitle { get; } = "TM1 - Tvålägesreglering:  KYLNING, Termostat";
        public static string SystemTitle { get; } = "TM1 - Tvålägesreglering:  KYLNING, Termostat";
        public static string SystemUnit { get; } = "%";
        public static string ContrTitle_TC20 { get; } = "TC-20";
        public static string ContrUnit_TC20 { get; } = "°C";
        public static string ContrTitle_TC21 { get; } = "TC-21";
        public static string ContrUnit_TC21 { get; } = "%";
        public static string SensorTitle_TT20 { get; } = "TT-20";
        public static string SensorUnit_TT20 { get; } = "°C";
        public static string SensorTitle_TT21 { get; } = "TT-21";
        public static string SensorUnit_TT21 { get; } = "°C";
        public static string RelayTitle_TO20 { get; } = "TO-20";
        public static string RelayUnit_TO20 { get; } = "%";
        public static string RelayTitle_TO21 { get; } = "TO-21";
        public static string RelayUnit_TO21 { get; } = "%";



        /// <summary>
        /// The order matters: ExternalIO must come from box before CreateHardware uses it, and
        /// SignalManager.Init(HW) must run before ResetToStartValues creates queues through
        /// SignalManager.
        /// </summary>
        public Task_TM1_Basic_TwoPoint_Cooling(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            ExternalIO = box.ExternalIO;
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            SignalManager.Init(HW);
            // Runs after the AutoScaleMode.None assignment above, so the Font mode set inside
            // InitializeComponent is the one that stays in effect.
            InitializeComponent();
            
            // New one second trend handler
            miniChartHandler = new MiniChartHandler(250, 0, 60, 0.1, true, true, true);
            // Binds the new handler to MiniChart, which exists only after InitializeComponent, so
            // these calls must stay after it.
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);

        }
        /// <summary>
        /// Creates the queues and status towers, then resets values and refreshes the display. The
        /// towers are built before UpdateLabels so their rows get filled on this first pass.
        /// </summary>
        private void Task_TM1_Basic_TwoPoint_Cooling_Load(object sender, EventArgs e)
        {
            BackgroundImageLayout = ImageLayout.Center;
            Size = new Size(1130, 720);
            FormBorderStyle = FormBorderStyle.None;
            BackColor = box.ProcessBGColor;
            //
            box.TaskName = FormTitle;
            Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;
            //
            lb_IOcom.BackColor = BackColor;
            lb_IOActive.BackColor = BackColor;
            //
            for (int qIdx = 0; qIdx < ExternHardw_Queue.Length; qIdx++)
            {
                ExternHardw_Queue[qIdx] = new ModbusQueue();
            }
            //
            stManager_TO20 = new StatusTower(sTable_TO20, "TO-20", "Lampa", Color.Fuchsia, "%");
            stManager_TO21 = new StatusTower(sTable_TO21, "TO-21", "Fläkt", Color.Fuchsia, "%");
            stManager_TT20 = new StatusTower(sTable_TT20, "TT-20", "PV", Color.FromArgb(0, 192, 0), "°C");
            // Row 0 of this tower is the measured value and row 1 is the setpoint, matching
            // UpdateRow(0) and UpdateRow(1) in UpdateLabels.
            stManager_TT20.AddRow("SP", Color.Blue, "°C");
            //
            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();
        }
        /// <summary>
        /// Rebuilds all queues with the outputs at 0, marks both sensors as external so their
        /// values come from Update_SensorReadings, and sets the controller to cooling with setpoint
        /// 30, hysteresis 2, manual control and output 0.
        /// </summary>
        void ResetToStartValues()
        {
            //
            miniChartHandler.Reset();
            //
            //Holding Registers
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] =
                SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] =
                SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);
            //
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] =
                SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] =
                SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] =
                SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] =
                SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);
            //

            Sensor_TT20.UseNoise = false;
            Sensor_TT21.UseNoise = false;

            // In simulation comment-out, in external set true

            //
            Sensor_TT20.SensorIsExtern = true;
            Sensor_TT21.SensorIsExtern = true;
            //
            TempContr_TC20.Mode = TwoPosController.ControlMode.Cooling;
            TempContr_TC20.ManualControl = true;
            TempContr_TC20.OutputSignal = 0;
            TempContr_TC20.Hysteres = 2;
            TempContr_TC20.Setpoint = 30;
            TempContr_TC20.SetHysteres(TempContr_TC20.Hysteres);
            // Hands the newly configured controller to the host's OpenTinyTwoPos delegate.
            box.OpenTinyTwoPos.Invoke(TempContr_TC20);

            //
            Relay_TO20.SetManualState(true);
            Relay_TO20.UpdateProcessValue(0);
            Relay_TO21.SetManualState(false);
            // Relay_TO21 starts from the controller output, which was set to 0 just above.
            Relay_TO21.UpdateProcessValue(TempContr_TC20.OutputSignal);

            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;

            //
            ApplyLampStateToUI();
            UpDateLampPower();
            UpdateLabels();

        }
        #region Manage Logic 
        /// <summary>
        /// RunController runs only on cycles where Cntrl_tick returns true; between ticks
        /// Relay_TO21 keeps its last value. Lamp power is recomputed after the controller because
        /// Auto mode reads the new output. Relay states are then copied into the write queues, but
        /// nothing is sent until Update_ModbusQueue.
        /// </summary>
        public void RunPID()
        {
            RefreshHardwareMappingIfNeeded();
            if (TempContr_TC20.Cntrl_tick())
            {
                TempContr_TC20.OutputSignal = TempContr_TC20.RunController(TempContr_TC20.ProcessValue);
                Relay_TO21.UpdateProcessValue(TempContr_TC20.OutputSignal);
            }

            //
            UpDateLampPower();

            //
            Relay_TO20.Update();
            Relay_TO21.Update();

            // 
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>()? 0xFF: 0x00);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 0xFF : 0x00);
            //
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>()? 0xFF : 0x00);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 0xFF : 0x00);
        }
        /// <summary>
        /// Maps LampState to a lamp power. Off gives 0, Low 50, Avg 75, and both On and High give
        /// 100. In Auto the lamp gets 50 only while the controller output is exactly 0; any other
        /// output, such as 100, gives 0. The result is then pushed as the relay's process value.
        /// </summary>
        void UpDateLampPower()
        {
            switch (LampState)
            {
                case LampStates.Auto:
                    if (TempContr_TC20.OutputSignal == 0)
                    {
                        Relay_TO20.OutputSignal = 50;
                    }
                    else
                    {
                        Relay_TO20.OutputSignal = 0;
                    }
                    break;
                case LampStates.On:
                    Relay_TO20.OutputSignal = 100;
                    break;
                case LampStates.Off:
                    Relay_TO20.OutputSignal = 0;
                    break;
                case LampStates.Low:
                    Relay_TO20.OutputSignal = 50;
                    break;
                case LampStates.Avg:
                    Relay_TO20.OutputSignal = 75;
                    break;
                case LampStates.High:
                    Relay_TO20.OutputSignal = 100;
                    break;
                default:
                    break;
            }
            Relay_TO20.UpdateProcessValue(Relay_TO20.OutputSignal);

        }
        /// <summary>
        /// Works in the opposite direction to rBtn_Fan_Auto_CheckedChanged: it checks the radio
        /// button that matches the current LampState.
        /// </summary>
        void ApplyLampStateToUI()
        {
            switch (LampState)
            {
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
                default:
                    break;
            }
        }

        #endregion

        #region Simulate
        public void RunSimulation()
        {
        }
        #endregion
        #region UI handling 
        public void UpdateGridTable()
        {
        }
        /// <summary>
        /// The port indicator turns green only when the port is open and not timed out. The running
        /// indicator additionally needs box.isRunning, so an open, live port on a stopped task
        /// shows green and brown. The null checks let this run before Load has created the towers.
        /// </summary>
        public void UpdateLabels()
        {
            pbox_Comport.BackColor = ExternalIO.GetPortIsOpen() && !ExternalIO.GetPortIsTimeOut() ?
                Color.Green: Color.Brown;
            pbox_Running.BackColor = ExternalIO.GetPortIsOpen() && !ExternalIO.GetPortIsTimeOut() ?
                box.isRunning ? Color.Green : Color.Brown
                : Color.Brown;

            if (stManager_TT20 != null)
            {
                stManager_TT20.UpdateRow(0, Sensor_TT20.Measurement_Value);
                stManager_TT20.UpdateRow(1, TempContr_TC20.Setpoint);
            }
            if (stManager_TO20 != null)
            {
                stManager_TO20.UpdateRow(0, Relay_TO20.GetRelayState<string>());
            }
            if (stManager_TO21 != null)
            {
                stManager_TO21.UpdateRow(0, Relay_TO21.GetRelayState<string>());
            }
        }
        #endregion
        #region Comms Modbus
        /// <summary>
        /// Prepare queue for modbus send
        /// </summary>
        public void Update_ModbusQueue()
        {
            // Sends all six queues, read and write, on every call in slot order, using whatever
            // NewValue RunPID last stored.
            RefreshHardwareMappingIfNeeded();
            for (int qIdx = 0; qIdx < ExternHardw_Queue.Length; qIdx++)
            {
               ExternalIO.SendMessage(ExternHardw_Queue[qIdx]);
            }
        }
        /// <summary>
        /// Both raw inputs go through the thermistor scaler, but only TT-20's filtered reading
        /// becomes the controller's process value. TT-21 is measured and nothing else. Call this
        /// before RunPID so the controller sees fresh data.
        /// </summary>
        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();
            Sensor_TT20.Measurement_Value = Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor1));
            Sensor_TT21.Measurement_Value = Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor2));
            //
            TempContr_TC20.ProcessValue = Sensor_TT20.FilterReading(Sensor_TT20.Measurement_Value);
        }
        #endregion
        #region Chart related
        /// <summary>
        /// CreateChartSeries reads MainPlot.chartPlotModel, so the host must set this first.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set { MainPlot = value; }
        }
        /// <summary>
        /// Adds one point per series at x = MainPlot.ChartCnt, in the same order the series were
        /// created in CreateChartSeries. The mini chart takes six values matched by position to its
        /// six SeriesInfo entries, so the setpoint appears both second and sixth.
        /// </summary>
        public void PlotChartValues()
        {
            byte Ind = 0;
            // add new values to plot
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[Ind++].SerieNbr, MainPlot.ChartCnt, Sensor_TT20.Measurement_Value);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[Ind++].SerieNbr, MainPlot.ChartCnt, TempContr_TC20.Setpoint);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[Ind++].SerieNbr, MainPlot.ChartCnt, TempContr_TC20.StartTemp);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[Ind++].SerieNbr, MainPlot.ChartCnt, TempContr_TC20.ProcessValue);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[Ind++].SerieNbr, MainPlot.ChartCnt, Relay_TO20.GetRelayState<double>());
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[Ind++].SerieNbr, MainPlot.ChartCnt, Relay_TO21.GetRelayState<double>());
            // New one second trend handler
            miniChartHandler.AddData(
                    TempContr_TC20.ProcessValue,
                    TempContr_TC20.Setpoint,
                    TempContr_TC20.OutputSignal,
                    Relay_TO20.GetRelayState<double>(),
                    TempContr_TC20.StartTemp,
                    TempContr_TC20.Setpoint
                );
        }
        /// <summary>
        /// Attaches the plot to MainChart, creates the six history series and the mini chart
        /// series, and plots one initial point. It then hides series 0 with the short HideSerie
        /// call and series 1–5 with the extra true argument.
        /// </summary>
        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            // create new Graphics Panel
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = MainPlot.chartPlotModel;
            //
            ChartPlot.chartPlotModel.Title = box.TaskName;
            // Requires the plot model to already contain at least one legend.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";
            //
            byte Ind = 0;
            HistorySeries[Ind++] = new ChartSerie(SensorTitle_TT20 + TextToUse.SensorSignal, ChartPlot.chartPlotModel);
            HistorySeries[Ind++] = new ChartSerie(ContrTitle_TC20.GetShort(6) + TextToUse.SetPoint, ChartPlot.chartPlotModel);
            HistorySeries[Ind++] = new ChartSerie(ContrTitle_TC20.GetShort(6) + TextToUse.StartTemp, ChartPlot.chartPlotModel);
            HistorySeries[Ind++] = new ChartSerie(ContrTitle_TC20.GetShort(6) + TextToUse.ProcessValuePV, ChartPlot.chartPlotModel);
            HistorySeries[Ind++] = new ChartSerie(RelayTitle_TO20.GetShort(6) + TextToUse.RelayLight, ChartPlot.chartPlotModel);
            HistorySeries[Ind++] = new ChartSerie(RelayTitle_TO21.GetShort(6) + TextToUse.RelayFan, ChartPlot.chartPlotModel);
            //
            // New one second trend handler
            miniChartHandler.CreateSeries(new[] {
                    new MiniChartHandler.SeriesInfo(TextToUse.ProcessValuePV, OxyPlot.OxyColors.Green),
                    new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyPlot.OxyColors.Blue),
                    new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyPlot.OxyColors.Magenta),
                    new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyPlot.OxyColors.Orange),
                    new MiniChartHandler.SeriesInfo(TextToUse.StartTemp, OxyPlot.OxyColors.Gray),
                    new MiniChartHandler.SeriesInfo(TextToUse.SetPoint, OxyPlot.OxyColors.Gray),
                });
            //
            PlotChartValues();
            //
            Ind = 0;
            MainPlot.HideSerie(MainPlot, Ind++);
            MainPlot.HideSerie(MainPlot, Ind++, true);
            MainPlot.HideSerie(MainPlot, Ind++, true);
            MainPlot.HideSerie(MainPlot, Ind++, true);
            MainPlot.HideSerie(MainPlot, Ind++, true);
            MainPlot.HideSerie(MainPlot, Ind++, true);
        }
        #endregion
        #region Other task handlers 
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TM1_Extern_Lampa_Processbild);
        }
        /// <summary>
        /// Handles CheckedChanged for all six buttons. They share gbox_Lamp, so at most one is
        /// checked and at most one if matches; if none is checked, LampState keeps its value.
        /// </summary>
        private void rBtn_Fan_Auto_CheckedChanged(object sender, EventArgs e)
        {
            //
            if (rBtn_Fan_Auto.Checked) { LampState = LampStates.Auto; }
            if (rBtn_Fan_ON.Checked) { LampState = LampStates.On; }
            if (rBtn_Fan_OFF.Checked) { LampState = LampStates.Off; }
            if (rBtn_Fan_Low.Checked) { LampState = LampStates.Low; }
            if (rBtn_Fan_Avg.Checked) { LampState = LampStates.Avg; }
            if (rBtn_Fan_High.Checked) { LampState = LampStates.High; }
            //
            UpDateLampPower();
        }
        /// <summary>
        /// Sets manual mode with output 100, which Auto lamp mode sees immediately. On the next
        /// ticked RunPID, OutputSignal is replaced by what RunController returns before it reaches
        /// Relay_TO21.
        /// </summary>
        public void btn_ForceHeaterON_Click(object sender, EventArgs e)
        {
            TempContr_TC20.ManualControl = true;
            TempContr_TC20.OutputSignal = 100;
            box.OpenTinyTwoPos.Invoke(TempContr_TC20);
        }

        /// <summary>
        /// Same as the ON button but with output 0, which switches Auto lamp mode to 50.
        /// </summary>
        public void btn_ForceHeaterOFF_Click(object sender, EventArgs e)
        {
            TempContr_TC20.ManualControl = true;
            TempContr_TC20.OutputSignal = 0;
            box.OpenTinyTwoPos.Invoke(TempContr_TC20);
        }

        public void TinyController_show(object sender, EventArgs e)
        {
            box.OpenTinyTwoPos.Invoke(TempContr_TC20);
        }

        /// <summary>
        /// Hands TT-20 to the host's OpenTinySensor delegate.
        /// </summary>
        public void sTable_TT20_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor.Invoke(Sensor_TT20);

        }

        /// <summary>
        /// The designer subscribes this handler to sTable_TO20.Click, so removing it also means
        /// removing that subscription.
        /// </summary>
        public void sTable_TO20_Click(object sender, EventArgs e)
        {
        }

        public void sTable_TO21_Click(object sender, EventArgs e)
        {
        }

        public void sTable_TT20_Paint(object sender, PaintEventArgs e)
        {

        }


        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal; the base class
        /// disposes the controls.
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
        /// Load later overrides the size, border style and back colour set here with its own
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            this.sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            this.rBtn_Fan_High = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_ON = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Low = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Avg = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_OFF = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Auto = new System.Windows.Forms.RadioButton();
            this.gbox_Lamp = new System.Windows.Forms.GroupBox();
            this.btn_ForceHeaterON = new System.Windows.Forms.Button();
            this.btn_ForceHeaterOFF = new System.Windows.Forms.Button();
            this.sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            this.gbox_FanCooling = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.gbox_Lamp.SuspendLayout();
            this.gbox_FanCooling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(487, 25);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(298, 20);
            this.lb_TaskTitle.TabIndex = 327;
            this.lb_TaskTitle.Text = "Task_TM1_Basic_TwoPoint_Cooling";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.sTable_TT20.Location = new System.Drawing.Point(123, 217);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 326;
            this.sTable_TT20.Click += new System.EventHandler(this.sTable_TT20_Click);
            this.sTable_TT20.Paint += new System.Windows.Forms.PaintEventHandler(this.sTable_TT20_Paint);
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
            this.sTable_TO21.Location = new System.Drawing.Point(423, 592);
            this.sTable_TO21.Name = "sTable_TO21";
            this.sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO21.RowCount = 1;
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.Size = new System.Drawing.Size(99, 55);
            this.sTable_TO21.TabIndex = 325;
            this.sTable_TO21.Click += new System.EventHandler(this.sTable_TO21_Click);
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
            this.rBtn_Fan_High.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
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
            this.rBtn_Fan_ON.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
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
            this.rBtn_Fan_Low.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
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
            this.rBtn_Fan_Avg.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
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
            this.rBtn_Fan_OFF.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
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
            this.rBtn_Fan_Auto.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
            // 
            // gbox_Lamp
            // 
            this.gbox_Lamp.Controls.Add(this.rBtn_Fan_High);
            this.gbox_Lamp.Controls.Add(this.rBtn_Fan_ON);
            this.gbox_Lamp.Controls.Add(this.rBtn_Fan_Low);
            this.gbox_Lamp.Controls.Add(this.rBtn_Fan_Avg);
            this.gbox_Lamp.Controls.Add(this.rBtn_Fan_OFF);
            this.gbox_Lamp.Controls.Add(this.rBtn_Fan_Auto);
            this.gbox_Lamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbox_Lamp.ForeColor = System.Drawing.Color.White;
            this.gbox_Lamp.Location = new System.Drawing.Point(855, 115);
            this.gbox_Lamp.Name = "gbox_Lamp";
            this.gbox_Lamp.Size = new System.Drawing.Size(251, 139);
            this.gbox_Lamp.TabIndex = 322;
            this.gbox_Lamp.TabStop = false;
            this.gbox_Lamp.Text = "Värme, Lampa";
            // 
            // btn_ForceHeaterON
            // 
            this.btn_ForceHeaterON.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ForceHeaterON.Location = new System.Drawing.Point(33, 31);
            this.btn_ForceHeaterON.Name = "btn_ForceHeaterON";
            this.btn_ForceHeaterON.Size = new System.Drawing.Size(120, 39);
            this.btn_ForceHeaterON.TabIndex = 277;
            this.btn_ForceHeaterON.Text = "Aktivera";
            this.btn_ForceHeaterON.UseVisualStyleBackColor = true;
            this.btn_ForceHeaterON.Click += new System.EventHandler(this.btn_ForceHeaterON_Click);
            // 
            // btn_ForceHeaterOFF
            // 
            this.btn_ForceHeaterOFF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ForceHeaterOFF.Location = new System.Drawing.Point(33, 80);
            this.btn_ForceHeaterOFF.Name = "btn_ForceHeaterOFF";
            this.btn_ForceHeaterOFF.Size = new System.Drawing.Size(120, 38);
            this.btn_ForceHeaterOFF.TabIndex = 276;
            this.btn_ForceHeaterOFF.Text = "Stäng av";
            this.btn_ForceHeaterOFF.UseVisualStyleBackColor = true;
            this.btn_ForceHeaterOFF.Click += new System.EventHandler(this.btn_ForceHeaterOFF_Click);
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
            this.sTable_TO20.Location = new System.Drawing.Point(300, 430);
            this.sTable_TO20.Name = "sTable_TO30";
            this.sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO20.RowCount = 1;
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.Size = new System.Drawing.Size(99, 63);
            this.sTable_TO20.TabIndex = 324;
            this.sTable_TO20.Click += new System.EventHandler(this.sTable_TO20_Click);
            // 
            // gbox_FanCooling
            // 
            this.gbox_FanCooling.Controls.Add(this.btn_ForceHeaterON);
            this.gbox_FanCooling.Controls.Add(this.btn_ForceHeaterOFF);
            this.gbox_FanCooling.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbox_FanCooling.ForeColor = System.Drawing.Color.White;
            this.gbox_FanCooling.Location = new System.Drawing.Point(606, 115);
            this.gbox_FanCooling.Name = "gbox_FanCooling";
            this.gbox_FanCooling.Size = new System.Drawing.Size(222, 139);
            this.gbox_FanCooling.TabIndex = 323;
            this.gbox_FanCooling.TabStop = false;
            this.gbox_FanCooling.Text = "Kylning, Fläkt";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Regular30.Properties.Resources.TempHysteres_Vit_Börvärde_SP;
            this.pictureBox2.Location = new System.Drawing.Point(606, 281);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(500, 136);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 321;
            this.pictureBox2.TabStop = false;
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(25, 25);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 319;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(606, 444);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 313;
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
            this.lb_IOActive.Location = new System.Drawing.Point(1007, 46);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 318;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOcom.Location = new System.Drawing.Point(931, 22);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 317;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1085, 71);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 314;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1085, 20);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 315;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1085, 46);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 316;
            this.pbox_Running.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Regular30.Properties.Resources.LampÖvning_NorvoTec_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(30, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(547, 720);
            this.pictureBox3.TabIndex = 320;
            this.pictureBox3.TabStop = false;
            // 
            // Task_TM1_Basic_TwoPoint_Cooling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_TO21);
            this.Controls.Add(this.gbox_Lamp);
            this.Controls.Add(this.sTable_TO20);
            this.Controls.Add(this.gbox_FanCooling);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.pictureBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_TM1_Basic_TwoPoint_Cooling";
            this.Text = "Task_TM1_Basic_TwoPoint_Coooling";
            this.Load += new System.EventHandler(this.Task_TM1_Basic_TwoPoint_Cooling_Load);
            this.gbox_Lamp.ResumeLayout(false);
            this.gbox_Lamp.PerformLayout();
            this.gbox_FanCooling.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_TaskTitle;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_TO21;
        /// <summary>
        /// These six buttons share rBtn_Fan_Auto_CheckedChanged, which reads all of them to set
        /// LampState.
        /// </summary>
        private System.Windows.Forms.RadioButton rBtn_Fan_High;
        private System.Windows.Forms.RadioButton rBtn_Fan_ON;
        private System.Windows.Forms.RadioButton rBtn_Fan_Low;
        private System.Windows.Forms.RadioButton rBtn_Fan_Avg;
        private System.Windows.Forms.RadioButton rBtn_Fan_OFF;
        private System.Windows.Forms.RadioButton rBtn_Fan_Auto;
        private System.Windows.Forms.GroupBox gbox_Lamp;
        private System.Windows.Forms.Button btn_ForceHeaterON;
        private System.Windows.Forms.Button btn_ForceHeaterOFF;
        private System.Windows.Forms.TableLayoutPanel sTable_TO20;
        private System.Windows.Forms.GroupBox gbox_FanCooling;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        /// <summary>
        /// Shows the mini trend chart; the constructor binds its Model to miniChartHandler.
        /// </summary>
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private System.Windows.Forms.Label lb_IOActive;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.PictureBox pbox_Power;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.PictureBox pictureBox3;
        #endregion
    }
}
