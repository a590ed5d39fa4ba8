/*
 * Runs a six-input, four-output external I/O module as a task form. Signals are read from
 * ExternalIO into the sensors, Temp1/Temp2 and DI1/DI2, and from there into the process values of
 * two PID controllers and two relay thermostats. The controller outputs become raw values in the
 * slots of ExternHardw_Queue, and Update_ModbusQueue sends those slots out. This is why
 * Update_SensorReadings feeds RunPID, and RunPID feeds Update_ModbusQueue. Each of those three
 * methods first refreshes the HW mapping, so any one of them sees current hardware even when
 * called alone. UpdateLabels and PlotChartValues only read the shared state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OxyPlot.WindowsForms;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regular30.Properties;

namespace Regular30.Tasks.Sandbox
{
    /// <summary>
    /// The 6x4 I/O module (grundmodul med reläer): six inputs, IN(1), IN(2), TEMP(1), TEMP(2),
    /// DI(1), DI(2), and four outputs. xC-100 and xC-101 are PID controllers from IN(1)/IN(2) to
    /// UT(1)/UT(2) as in the 2x2 module; xC-102 and xC-103 are two-point controllers from
    /// TEMP(1)/TEMP(2) to the relays SSR(1)/SSR(2).
    /// </summary>
    public partial class Task_G1_6x4_Extern_IO : Form, ITask, IExternalHardwareTask
    {
        /// <summary>
        /// Always true, so the host treats this task as one that needs the external module.
        /// </summary>
        public bool RequiresExternalHardware => true;
        /// <summary>
        /// The four analog inputs feed the controllers, so all four must be fresh; the digital
        /// inputs are only shown.
        /// </summary>
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(ExternalIO, HW,
            SignalType.Input_Voltage1, SignalType.Input_Voltage2, SignalType.Input_TempSensor1, SignalType.Input_TempSensor2);

        /// <summary>
        /// Lets the host force the same mapping check that each run step performs on its own.
        /// </summary>
        public void RefreshExternalHardware() => RefreshHardwareMappingIfNeeded();

        private void RefreshHardwareMappingIfNeeded()
        {
            // HW and hardwareGeneration are passed by reference so the call can replace them. It
            // gets the whole queue array and the two analog output ports, but not the relay
            // thermostats.
            HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, new Extern_IO_Output[] { xV100_Extern_IOPort, xV101_Extern_IOPort });
        }

        #region MEMORY INITIALIZATION

        /// <summary>
        /// The current hardware mapping. Every signal read, format and queue creation in this class
        /// goes through it. The sensor lambdas read this field at call time, so they see a replaced
        /// mapping.
        /// </summary>
        private IHardware HW;
        /// <summary>
        /// Starts at -1 and is updated only through the by-reference argument in
        /// RefreshHardwareMappingIfNeeded.
        /// </summary>
        private int hardwareGeneration = -1;
        /// <summary>
        /// Taken from box in the constructor before HW is created, because HardwareFactory needs
        /// it.
        /// </summary>
        private UtilityLibraries.ExternalDevices ExternalIO;

        /// <summary>
        /// Slots in ExternHardw_Queue; Update_ModbusQueue sends them all in this order.
        /// </summary>
        private enum ModbusQueueIndex : byte
        {
            /// <summary>
            /// Slots 0 to 5 are read requests, built with CreateReadQueue.
            /// </summary>
            Input_Voltage1 = 0,
            Input_Voltage2 = 1,
            Input_TempSensor1 = 2,
            Input_TempSensor2 = 3,
            Input_Puls1 = 4,
            Input_Puls2 = 5,
            /// <summary>
            /// Slots 6 to 9 are writes that start at 0. RunPID overwrites their NewValue.
            /// </summary>
            Output_Voltage1 = 6,
            Output_Voltage2 = 7,
            Output_SSR1 = 8,
            Output_SSR2 = 9,
        }

        /// <summary>
        /// Used both as the window caption and as box.TaskName. CreateChartSeries later copies
        /// box.TaskName into the chart title.
        /// </summary>
        private static readonly string FormTitle = "Extern I/O-modul 6x4";

        private static readonly string PID_xC100_Title = "xC-100";
        private static readonly string PID_xC101_Title = "xC-101";
        private static readonly string TwoPos_xC102_Title = "xC-102";
        private static readonly string TwoPos_xC103_Title = "xC-103";
        /// <summary>
        /// Sensor titles for IN(1)/IN(2). The temperature inputs have no Sensor object and are kept
        /// as plain doubles.
        /// </summary>
        private static readonly string Sensor_xT100_Title = "xT-100";
        private static readonly string Sensor_xT101_Title = "xT-101";

        #endregion

        /// <summary>
        /// Host object that supplies ExternalIO, colours, the running flag and the pop-up windows
        /// that the label clicks open.
        /// </summary>
        private readonly Converter box;

        /// <summary>
        /// The interface only sets the chart handler. CreateChartSeries and PlotChartValues read it
        /// through the public field, so it must be assigned before either runs.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => this.SignalPlot = value; }
        public ChartHandler SignalPlot;
        public XY_Serie xC_Plot = new XY_Serie();
        /// <summary>
        /// Eight entries, one per plotted line. The length must match the eight increments in
        /// CreateChartSeries and PlotChartValues.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[8];

        public UtilityLibraries.Sensor xT100_Sensor = new UtilityLibraries.Sensor(Sensor_xT100_Title, "%");
        public UtilityLibraries.Sensor xT101_Sensor = new UtilityLibraries.Sensor(Sensor_xT101_Title, "%");

        /// <summary>
        /// Analog outputs UT(1)/UT(2). Their RAW_External_AD_Out is the value queued for the module
        /// and shown on the labels.
        /// </summary>
        public Extern_IO_Output xV100_Extern_IOPort = new Extern_IO_Output("xO-100", "%");
        public Extern_IO_Output xV101_Extern_IOPort = new Extern_IO_Output("xO-101", "%");

        public UtilityLibraries.Std_PIDController xC100_PID = new UtilityLibraries.Std_PIDController(PID_xC100_Title, "%");
        public UtilityLibraries.Std_PIDController xC101_PID = new UtilityLibraries.Std_PIDController(PID_xC101_Title, "%");

        /// <summary>
        /// Relay thermostats on TEMP(1)/TEMP(2), working in °C rather than the percent used by the
        /// PID loops.
        /// </summary>
        public TwoPosController xC102_TwoPos = new TwoPosController(TwoPos_xC102_Title, "°C");
        public TwoPosController xC103_TwoPos = new TwoPosController(TwoPos_xC103_Title, "°C");

        /// <summary>
        /// Temperatures of TEMP(1)/TEMP(2) in °C and the states of DI(1)/DI(2).
        /// </summary>
        public double Temp1 { get; private set; }
        public double Temp2 { get; private set; }
        public bool DI1 { get; private set; }
        public bool DI2 { get; private set; }

        /// <summary>
        /// One queue per ModbusQueueIndex value. The size 10 must stay equal to the number of enum
        /// members.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[10];

        public Task_G1_6x4_Extern_IO(Converter box)
        {
            // box is stored first because ExternalIO and the Load handler depend on it.
            this.box = box;
            // Turns off automatic scaling before the designer code runs, so the fixed pixel
            // positions set there are used as they stand.
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();

            ExternalIO = box.ExternalIO;
            // HW must exist before the sensor lambdas, SignalManager.Init and ConfigureHardware,
            // since all of them are handed this mapping.
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            xT100_Sensor.ExternalReadingAvailable = () => ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage1);
            xT101_Sensor.ExternalReadingAvailable = () => ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage2);
            SignalManager.Init(HW);
            xV100_Extern_IOPort.ConfigureHardware(HW, SignalType.Output_Voltage1);
            xV101_Extern_IOPort.ConfigureHardware(HW, SignalType.Output_Voltage2);

            // The queues exist from the start, so the task can be driven before it is shown.
            ResetToStartValues();
        }

        private void Task_G1_External_Load(object sender, EventArgs e)
        {
            this.Text = FormTitle;
            // Publishes the task name to box before CreateChartSeries copies it into the chart
            // title.
            box.TaskName = FormTitle;
            this.BackColor = box.ProcessBGColor;

            SetLabelText();
            // Opens the xC-100 PID panel as soon as the form loads, as if that label had been
            // clicked.
            box.OpenTinyCntPID(xC100_PID);
            UpdateLabels();
        }

        /// <summary>
        /// Builds the queues and gives sensors, outputs and controllers their start values.
        /// </summary>
        private void ResetToStartValues()
        {
            // Every slot is replaced below, so after this method no slot is null.
            // Update_ModbusQueue relies on that because it sends all ten.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
                ExternHardw_Queue[i] = new ModbusQueue();

            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage1] = SignalManager.CreateReadQueue(SignalType.Input_Voltage1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage2] = SignalManager.CreateReadQueue(SignalType.Input_Voltage2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Puls1] = SignalManager.CreateReadQueue(SignalType.Input_Puls1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Puls2] = SignalManager.CreateReadQueue(SignalType.Input_Puls2, HW);

            // The write queues start at 0. Until the first controller tick, Update_ModbusQueue
            // sends zero for every output.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] = SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] = SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);

            xT100_Sensor.SensorIsExtern = true;
            xT101_Sensor.SensorIsExtern = true;
            xT100_Sensor.InputName = "IN(1)";
            xT101_Sensor.InputName = "IN(2)";

            xV100_Extern_IOPort.IOport_nbr = 0;
            xV101_Extern_IOPort.IOport_nbr = 1;
            xV100_Extern_IOPort.OutputName = "UT(1)";
            xV101_Extern_IOPort.OutputName = "UT(2)";
            xV100_Extern_IOPort.OutputSignal = 0;
            xV101_Extern_IOPort.OutputSignal = 0;

            // Setpoint limits follow each sensor's measurement range, so a PID setpoint cannot
            // leave the scale of its input.
            xC100_PID.MinSetpoint = xT100_Sensor.Range_Measurement_Min;
            xC100_PID.MaxSetpoint = xT100_Sensor.Range_Measurement_Max;
            xC101_PID.MinSetpoint = xT101_Sensor.Range_Measurement_Min;
            xC101_PID.MaxSetpoint = xT101_Sensor.Range_Measurement_Max;

            // Relay thermostats: on at or below StartTemp, off above Setpoint.
            foreach (TwoPosController relayControl in new[] { xC102_TwoPos, xC103_TwoPos })
            {
                relayControl.Mode = TwoPosController.ControlMode.Heating;
                relayControl.ManualControl = true;
                relayControl.Hysteres = 2;
                relayControl.Setpoint = 30;
                // Setpoint 30 and Hysteres 2 give StartTemp 28. The relay turns on at or below 28
                // °C and off above 30 °C.
                relayControl.StartTemp = relayControl.Setpoint - relayControl.Hysteres;
            }
        }

        private void SetLabelText()
        {
            // PID labels take the controller's own title, while the relay labels use the constant
            // titles.
            lb_xC100.Text = xC100_PID.GetTitle();
            lb_xC101.Text = xC101_PID.GetTitle();
            lb_xC102.Text = TwoPos_xC102_Title;
            lb_xC103.Text = TwoPos_xC103_Title;
        }

        #region TASK RUN SEQUENCE

        public void RunSimulation()
        {
        }

        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();

            // The raw voltages pass through the sensor, and the filtered result becomes the PID
            // process value. Only these two inputs are filtered.
            xT100_Sensor.Measurement_Value = xT100_Sensor.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage1), false);
            xT101_Sensor.Measurement_Value = xT101_Sensor.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage2), false);
            xC100_PID.PV_ProcessValue = xT100_Sensor.FilterReading(xT100_Sensor.Measurement_Value);
            xC101_PID.PV_ProcessValue = xT101_Sensor.FilterReading(xT101_Sensor.Measurement_Value);

            // TEMP inputs are converted to °C with the 10K thermistor scaler and go straight to
            // the thermostats, with no filtering.
            Temp1 = Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor1));
            Temp2 = Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor2));
            xC102_TwoPos.ProcessValue = Temp1;
            xC103_TwoPos.ProcessValue = Temp2;

            // Any nonzero pulse input counts as on. For example, 1 and 255 both give true, and
            // only 0 gives false.
            DI1 = ExternalIO.GetSignalValue(HW, SignalType.Input_Puls1) != 0;
            DI2 = ExternalIO.GetSignalValue(HW, SignalType.Input_Puls2) != 0;
        }

        public void RunPID()
        {
            RefreshHardwareMappingIfNeeded();

            // The analog loops run first, then the relays. Each one writes only its own queue
            // slot, so the order does not change the values.
            RunAnalogOutput(xC100_PID, xV100_Extern_IOPort, ModbusQueueIndex.Output_Voltage1);
            RunAnalogOutput(xC101_PID, xV101_Extern_IOPort, ModbusQueueIndex.Output_Voltage2);
            RunRelayOutput(xC102_TwoPos, ModbusQueueIndex.Output_SSR1);
            RunRelayOutput(xC103_TwoPos, ModbusQueueIndex.Output_SSR2);
        }

        /// <summary>
        /// As in the 2x2 module: the PID output is mapped into the port's voltage range and queued
        /// as raw DA counts on each controller tick.
        /// </summary>
        private void RunAnalogOutput(UtilityLibraries.Std_PIDController pid, Extern_IO_Output port, ModbusQueueIndex slot)
        {
            // Between ticks nothing is written, so the slot keeps the last queued value and the
            // module keeps receiving it.
            if (pid.PID_tick())
            {
                pid.OutputSignal = pid.RunController(pid.PV_ProcessValue);
                double outputValue = port.MapOutputValue(pid.OutputSignal);
                port.OutputSignal = outputValue;
                // The raw count is stored on the port as well as in the queue. UpdateLabels
                // converts it back to volts, so the label shows what was sent rather than the
                // unmapped controller output.
                port.RAW_External_AD_Out = (ushort)port.MapVoltageToDigitalOut(outputValue);
                ExternHardw_Queue[(int)slot].NewValue = port.RAW_External_AD_Out;
            }
        }

        /// <summary>
        /// The relay is written as 0xFF for on and 0x00 for off.
        /// </summary>
        private void RunRelayOutput(TwoPosController control, ModbusQueueIndex slot)
        {
            // The controller output changes only on a tick, but the slot is rewritten on every
            // call, so the queue always reflects the current relay state.
            if (control.Cntrl_tick())
            {
                control.OutputSignal = control.RunController(control.ProcessValue);
            }
            // Any positive output means on. Zero or negative output means off.
            ExternHardw_Queue[(int)slot].NewValue = (ushort)(control.OutputSignal > 0 ? 0xFF : 0x00);
        }

        public void Update_ModbusQueue()
        {
            RefreshHardwareMappingIfNeeded();
            // All ten slots are sent in enum order on every call, the read requests and the output
            // writes alike.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
        }

        #endregion

        #region Update IO Information

        public void UpdateLabels()
        {
            // Analog inputs are formatted through ExternalIO together with the signal type and HW,
            // in volts with two decimals.
            lb_In1.Text = "IN(1) = " + ExternalIO.FormatSignalValue(HW, SignalType.Input_Voltage1, xT100_Sensor.InputAsVoltageReading, "F2", " V");
            lb_In2.Text = "IN(2) = " + ExternalIO.FormatSignalValue(HW, SignalType.Input_Voltage2, xT101_Sensor.InputAsVoltageReading, "F2", " V");
            // Temperatures show one decimal, using the values stored by the last
            // Update_SensorReadings call.
            lb_In3.Text = "TEMP(1) = " + ExternalIO.FormatSignalValue(HW, SignalType.Input_TempSensor1, Temp1, "F1", " °C");
            lb_In4.Text = "TEMP(2) = " + ExternalIO.FormatSignalValue(HW, SignalType.Input_TempSensor2, Temp2, "F1", " °C");
            lb_In5.Text = "DI(1) = " + (DI1 ? "PÅ" : "AV");
            lb_In6.Text = "DI(2) = " + (DI2 ? "PÅ" : "AV");

            // Output voltages are rebuilt from the queued raw counts and each port's
            // DigitalResolution.
            lb_Out1.Text = "UT(1) = " + External_IO_Signals_ToVoltage.ConvertAnalogOutToVoltage(xV100_Extern_IOPort.RAW_External_AD_Out, xV100_Extern_IOPort.DigitalResolution).ToString("F2") + " V";
            lb_Out2.Text = "UT(2) = " + External_IO_Signals_ToVoltage.ConvertAnalogOutToVoltage(xV101_Extern_IOPort.RAW_External_AD_Out, xV101_Extern_IOPort.DigitalResolution).ToString("F2") + " V";
            lb_Out3.Text = "SSR(1) = " + (xC102_TwoPos.OutputSignal > 0 ? "PÅ" : "AV");
            lb_Out4.Text = "SSR(2) = " + (xC103_TwoPos.OutputSignal > 0 ? "PÅ" : "AV");

            // The communication indicator is green only when the port is open and not timed out.
            // The running indicator also needs box.isRunning.
            pbox_Comport.BackColor = (ExternalIO.GetPortIsOpen() && !ExternalIO.GetPortIsTimeOut()) ? Color.Green : Color.Brown;
            pbox_Running.BackColor = (ExternalIO.GetPortIsOpen() && !ExternalIO.GetPortIsTimeOut() && box.isRunning) ? Color.Green : Color.Brown;
        }

        public void UpdateGridTable()
        {
        }

        public void PlotChartValues()
        {
            // iM walks from 0 to 7. This order must match the one in CreateChartSeries, or values
            // land in the wrong lines.
            byte iM = 0;
            // HistorySeries is filled only by CreateChartSeries, so that method must run before
            // the first call here.
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC100_PID.PV_ProcessValue);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC100_PID.OutputSignal);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC101_PID.PV_ProcessValue);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC101_PID.OutputSignal);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, Temp1);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC102_TwoPos.OutputSignal);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, Temp2);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC103_TwoPos.OutputSignal);
        }

        public void CreateChartSeries(PlotView MainChart)
        {
            xC_Plot.Parent = MainChart;
            // The chart model comes from SignalPlot, so the handler must be set through ITask
            // before this call.
            xC_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            xC_Plot.chartPlotModel.Title = box.TaskName;
            xC_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            byte iM = 0;
            // Each relay controller gets a temperature line and a relay-output line, to match the
            // order used in PlotChartValues.
            HistorySeries[iM++] = new ChartSerie(PID_xC100_Title + TextToUse.ProcessValue, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(PID_xC100_Title + TextToUse.Outputsignal, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(PID_xC101_Title + TextToUse.ProcessValue, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(PID_xC101_Title + TextToUse.Outputsignal, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TwoPos_xC102_Title + TextToUse.ProcessValue, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TwoPos_xC102_Title + TextToUse.RelayOutput, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TwoPos_xC103_Title + TextToUse.ProcessValue, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TwoPos_xC103_Title + TextToUse.RelayOutput, xC_Plot.chartPlotModel);

            // Adds a first point to every series right after they are created.
            PlotChartValues();
        }

        #endregion

        #region ACTIVATE HOME OBJECT ON CLICKS

        private void lb_xC100_Click(object sender, EventArgs e) => box.OpenTinyCntPID(xC100_PID);
        private void lb_xC101_Click(object sender, EventArgs e) => box.OpenTinyCntPID(xC101_PID);
        private void lb_xC102_Click(object sender, EventArgs e) => box.OpenTinyTwoPos(xC102_TwoPos);
        private void lb_xC103_Click(object sender, EventArgs e) => box.OpenTinyTwoPos(xC103_TwoPos);
        /// <summary>
        /// Only the two analog inputs open a sensor window. The outputs need a double-click
        /// instead.
        /// </summary>
        private void lb_In1_Click(object sender, EventArgs e) => box.OpenTinySensor(xT100_Sensor);
        private void lb_In2_Click(object sender, EventArgs e) => box.OpenTinySensor(xT101_Sensor);
        private void lb_Out1_DoubleClick(object sender, EventArgs e) => box.OpenExtBigOutput(xV100_Extern_IOPort);
        private void lb_Out2_DoubleClick(object sender, EventArgs e) => box.OpenExtBigOutput(xV101_Extern_IOPort);

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the help PDF that is embedded in the program's resources.
            PdfOpener.OpenEmbeddedPdf(Resources.IOGrundModul);
        }

        #endregion
    }
}
