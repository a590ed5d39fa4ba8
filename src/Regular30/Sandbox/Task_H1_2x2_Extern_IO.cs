using System;
using System.Windows.Forms;
using System.Management;
using NAudio.Wave;
using NAudio.Dsp;
using OxyPlot;
using OxyPlot.Series;
using System.ComponentModel.Design;
using OxyPlot.Axes;
    using Regular30.Help_functions;
    using Regular30;
    using OxyPlot.WindowsForms;
using Regular30.Properties;
using Regular30.IO_Modbus;
using System.Drawing;
using Regular30.Equipment;
using System.Linq;

namespace Regular30.Sandbox
{
    public partial class Task_H1_2x2_Extern_IO : Form, ITask, IExternalHardwareTask
    {
        public bool RequiresExternalHardware => true;
        /// <summary>
        /// In pulse mode the second input counts as ready on the pulse signal, not on analog input
        /// 2, so the readiness check follows the same switch as Update_SensorReadings.
        /// </summary>
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(ExternalIO, HW, SignalType.Input_Voltage1, xT101_UsePuls ? SignalType.Input_Puls1 : SignalType.Input_Voltage2);

        public void RefreshExternalHardware() => RefreshHardwareMappingIfNeeded();

        private void RefreshHardwareMappingIfNeeded()
        {
            // HW and hardwareGeneration are passed by ref so the binding can replace the hardware
            // object and its generation number in place; the two output ports are handed over so
            // they follow the same mapping.
            HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, new Extern_IO_Output[] { xV100_Extern_IOPort, xV101_Extern_IOPort });
        }

        #region MEMORY INITIALIZATION

        private Regular30.IO_Modbus.IHardware HW;
                
        /// <summary>
        /// These values are slots in ExternHardw_Queue, not signal numbers. Update_ModbusQueue
        /// sends slots 0 to 15 in this order, so a new entry must get an index inside that range to
        /// be sent at all.
        /// </summary>
        private enum ModbusQueueIndex : byte
        {
            Input_Voltage1 = 0,
            Input_Voltage2 = 1,
            Input_Version = 2,
            Input_TempSensor1 = 3,
            Input_TempSensor2 = 4,
            Output_Voltage1 = 5,
            Output_Voltage2 = 6,
            Output_SSR1 = 7,
            Output_SSR2 = 8,
            Output_AUX1 = 9,
            Output_AUX2 = 10,
            Input_MainVoltage = 11,
            Input_RefVoltage = 12,
            Input_Puls1 = 13,
            Register_Puls1 = 14
        }

        #region !!! SELECT TITEL AND UNIT FOR THE MAIN SYSTEM (PROCESS VARIABLE) !!!
        private static readonly string FormTitle = "Extern kontroller";
        private static readonly string SystemTitle_Level = "xC-100";
        private static readonly string SystemUnit = "%";
        #endregion

        #region PID-CONTROLLER TITLES AN UNTS
        private static readonly string PID_xC100_Title = "xC-100";
        private static readonly string PID_xC100_Unit = "%";

        private static readonly string PID_xC101_Title = "xC-101";
        private static readonly string PID_xC101_Unit = "%";
        #endregion

        #region SENSOR TITLES AN UNTS
        private static readonly string Sensor_xT100_Title = "xT-100";
        private static readonly string Sensor_xT100_Unit = "%";

        private static readonly string Sensor_xT101_Title = "xT-101";
        private static readonly string Sensor_xT101_Unit = "%";

        private static readonly string Sensor_xT102_Title = "xT-102";
        private static readonly string Sensor_xT102_Unit = "%";
        #endregion

        #region EXTERNAL IO PORTS TITLES AN UNTS
        private static readonly string Extern_IOPort_xO100_Title = "xO-100";
        private static readonly string Extern_IOPort_xO100_Unit = "%";

        private static readonly string Extern_IOPort_xO101_Title = "xO-101";
        private static readonly string Extern_IOPort_xO101_Unit = "%";
        #endregion

        #endregion

        private readonly Converter box;

        #region CREATE PUBLICS
        /// <summary>
        /// This is an object for controlling and handling the systems HOME (2x2) TABLE.
        /// </summary>
        public TableHandler xC100_HomeTable = new TableHandler();

        /// <summary>
        /// This is an object for controlling and handling the systems HOME (2x2) TABLE.
        /// </summary>
        public TableHandler xC101_HomeTable = new TableHandler();


        ChartHandler ITask.SignalPlot { set => this.SignalPlot = value; }

        public ChartHandler SignalPlot;
        /// <summary>
        /// This is an object for controlling and handling the systems SIGNAL CHART local for the task.
        /// </summary>
        public XY_Serie xC_Plot = new XY_Serie();

        private ChartSerie[] HistorySeries = new ChartSerie[12];


        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        /// <summary>
        /// This is an object of the System Sensor (xT-100)
        /// </summary>
        public UtilityLibraries.Sensor xT100_Sensor = new UtilityLibraries.Sensor(Sensor_xT100_Title, Sensor_xT100_Unit);
        
        /// <summary>
        /// This is an object of the System Sensor (xT-101)
        /// </summary>
        public UtilityLibraries.Sensor xT101_Sensor = new UtilityLibraries.Sensor(Sensor_xT101_Title, Sensor_xT101_Unit);

        /// <summary>
        /// This is an object of the System Sensor (xT-102)
        /// </summary>
        public UtilityLibraries.Sensor xT102_Sensor = new UtilityLibraries.Sensor(Sensor_xT102_Title, Sensor_xT102_Unit);

        /// <summary>
        /// This is an object of the hardware extern_IO port 1 - (xO-100)
        /// </summary>
        public Extern_IO_Output xV100_Extern_IOPort = new Extern_IO_Output(Extern_IOPort_xO100_Title, Extern_IOPort_xO100_Unit);
        /// <summary>
        /// This is an object of the hardware extern_IO port 2 - (xO-101)
        /// </summary>
        public Extern_IO_Output xV101_Extern_IOPort = new Extern_IO_Output(Extern_IOPort_xO101_Title, Extern_IOPort_xO101_Unit);
        /// <summary>
        /// Twenty slots are allocated and Task_H1_External_Load fills every one with a blank queue,
        /// so slots that no signal uses still hold an object when Update_ModbusQueue walks them.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[20];

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        /// <summary>
        /// This is an object of the System Controller (xC-100)
        /// </summary>
        public UtilityLibraries.Std_PIDController xC100_PID;

        /// <summary>
        /// This is an object of the System Controller (xC-101)
        /// </summary>
        public UtilityLibraries.Std_PIDController xC101_PID;
        #endregion



        /// <summary>
        /// Initializes a new instance of the <see cref="Task_H1_2x2_Extern_IO"/> class.
        /// </summary>
        /// <param name="box">The converter that hosts the task.</param>
        public Task_H1_2x2_Extern_IO(Converter box)
        {
            this.box = box;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // The range limit on nr_puls_2 is set after InitializeComponent, because the control
            // only exists from that point. With a minimum of 1 the pulse divisor can't be set to
            // zero from the form.
            InitializeComponent();
            nr_puls_2.Minimum = 1;

            xC100_PID = new UtilityLibraries.Std_PIDController(PID_xC100_Title, PID_xC100_Unit);
            xC101_PID = new UtilityLibraries.Std_PIDController(PID_xC101_Title, PID_xC101_Unit);

            // EXTERNAL I/O  INTILIZATION REQUEST
            ExternalIO = box.ExternalIO;
            // HW is made before the sensor callbacks below, since the lambdas read the field each
            // time they run and pick up any later replacement from RefreshHardwareMappingIfNeeded.
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            xT100_Sensor.ExternalReadingAvailable = () => ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage1);
            // In pulse mode the second sensor never reports an external analog reading, because
            // its value then comes from the pulse register.
            xT101_Sensor.ExternalReadingAvailable = () => !xT101_UsePuls && ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage2);
            SignalManager.Init(HW);
            // Both outputs are bound to the same HW as the inputs, so a PID write and a sensor
            // read go through one hardware mapping.
            xV100_Extern_IOPort.ConfigureHardware(HW, SignalType.Output_Voltage1);
            xV101_Extern_IOPort.ConfigureHardware(HW, SignalType.Output_Voltage2);
        }

        // *************************************************************************************************************************************************************
        // STANDARD EXECVUTABLE TASK INFORMATION AND CODE BELOW
        // *************************************************************************************************************************************************************

        #region TASK LOADING

        private int hardwareGeneration = -1;

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void Task_H1_External_Load(object sender, EventArgs e)
        {
            this.Text = FormTitle + SystemTitle_Level;
            box.TaskName = FormTitle;
            this.BackColor = box.ProcessBGColor;
            tBtn_Aux1.BackColor = box.ProcessBGColor;
            label4.Text = "AUX 1 + 2";
            // The AUX state is taken from the toggle's initial state so the first Modbus cycle
            // sends what the button shows.
            AUX1_isOn = tBtn_Aux1.IsChecked;
            lb_IOcom.BackColor = box.ProcessBGColor;
            lb_IOActive.BackColor = box.ProcessBGColor;


            // All slots must exist before ResetToStartValues, which only replaces the named
            // indexes and leaves the rest as the blank queues made here.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
                ExternHardw_Queue[i] = new ModbusQueue();

            SetLabelText();
            // The reset runs after SetLabelText and before the first table and label update, so
            // those updates show the start values and not the designer's sample text.
            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();
        }
        #endregion

        #region TASK RESET

        /// <summary>
        /// Resets to start values.
        /// </summary>
        private void ResetToStartValues()
        {

            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage1] = SignalManager.CreateReadQueue(SignalType.Input_Voltage1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage2] = SignalManager.CreateReadQueue(SignalType.Input_Voltage2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);

            ExternHardw_Queue[(int)ModbusQueueIndex.Input_MainVoltage] = SignalManager.CreateReadQueue(SignalType.Input_MainVoltage, HW);
            // The RefVoltage and Version slots are read from register signals, not input signals;
            // the slot name and the signal type differ on purpose here.
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_RefVoltage] = SignalManager.CreateReadQueue(SignalType.Register_RefVoltage, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Version] = SignalManager.CreateReadQueue(SignalType.Register_HardwareVersion, HW);

            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Puls1] = SignalManager.CreateReadQueue(SignalType.Input_Puls1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Register_Puls1] = SignalManager.CreateReadQueue(SignalType.Register_Puls1, HW);

            // Write queues start at 0, so outputs and AUX are driven low until the first PID tick
            // or AUX cycle gives them a value.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage2, 0, HW);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] = SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] = SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);

            xT100_Sensor.SensorIsExtern = true;
            xT101_Sensor.SensorIsExtern = true;
            xT102_Sensor.SensorIsExtern = true;

            xT100_Sensor.InputName = "IN(1)";
            xT101_Sensor.InputName = "IN(2)";

            // Sensor and port numbers are set before the load from memory below, so each object
            // loads the stored settings for its own number.
            xT100_Sensor.Sensornbr = 0;
            xT101_Sensor.Sensornbr = 1;

            xT100_Sensor.HideSelectInput = true;
            xT101_Sensor.HideSelectInput = true;


            xT100_Sensor.UpdateSensorFromMemory();
            xT101_Sensor.UpdateSensorFromMemory();

            xT100_Sensor.UseNoise = false;
            xT101_Sensor.UseNoise = false;

            xV100_Extern_IOPort.IOport_nbr = 0;
            xV101_Extern_IOPort.IOport_nbr = 1;

            xV100_Extern_IOPort.UpdateIO_Output_FromMemory();
            xV101_Extern_IOPort.UpdateIO_Output_FromMemory();

            // The output value is cleared after the memory load, so a stored output level is not
            // sent to the hardware on start.
            xV100_Extern_IOPort.OutputSignal = 0;
            xV101_Extern_IOPort.OutputSignal = 0;

            xV100_Extern_IOPort.OutputName = "UT(1)";
            xV101_Extern_IOPort.OutputName = "UT(2)";

            // The setpoint limits are copied only after the sensor ranges are loaded from memory;
            // doing it earlier would leave the PID limited to the default range. SecTick_Tick
            // repeats this copy whenever a sensor is edited.
            xC100_PID.MinSetpoint = xT100_Sensor.Range_Measurement_Min;
            xC100_PID.MaxSetpoint = xT100_Sensor.Range_Measurement_Max;

            xC101_PID.MinSetpoint = xT101_Sensor.Range_Measurement_Min;
            xC101_PID.MaxSetpoint = xT101_Sensor.Range_Measurement_Max;

            box.OpenTinyCntPID(xC100_PID);

            lb_exSens1.Text = xT100_Sensor.InputName + " = 0";
            lb_exSens2.Text = xT101_Sensor.InputName + " = 0";


            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;

        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region UPDATE LABEL TEXTS
        /// <summary>
        /// Sets the label text.
        /// </summary>
        private void SetLabelText()
        {

            lb_PID100.Text = xC100_PID.GetTitle();
            xC100_HomeTable.TableHome = Table_Place_xC100;
            xC100_HomeTable.ProcessTitle = xC100_PID.GetTitle();
            xC100_HomeTable.ProcessUnit = xC100_PID.GetUnit();
            xC100_HomeTable.GridLabel1 = lb_xC100_PV;
            xC100_HomeTable.GridLabel2 = lb_xC100_SP;
            xC100_HomeTable.GridLabel3 = lb_xC100_OUT;
            xC100_HomeTable.ShowOrHide = true;

            lb_PID101.Text = xC101_PID.GetTitle();
            xC101_HomeTable.TableHome = Table_Place_xC101;
            xC101_HomeTable.ProcessTitle = xC101_PID.GetTitle();
            xC101_HomeTable.ProcessUnit = xC101_PID.GetUnit();
            xC101_HomeTable.GridLabel1 = lb_xC101_PV;
            xC101_HomeTable.GridLabel2 = lb_xC101_SP;
            xC101_HomeTable.GridLabel3 = lb_xC101_OUT;
            xC101_HomeTable.ShowOrHide = true;

            lb_xT100.Text = xT100_Sensor.GetTitle();
            lb_xT101.Text = xT101_Sensor.GetTitle();

            lb_xV100.Text = xV100_Extern_IOPort.ExternalIO_Title;
            lb_xV101.Text = xV101_Extern_IOPort.ExternalIO_Title;

        }
        #endregion
        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region SecTick TIMER

        private void SecTick_Tick(object sender, EventArgs e)
        {
            // The timer runs every 200 ms. When a sensor editor raises ForceSaveIO, the settings
            // are saved, the new range is pushed into the PID setpoint limits, both PID views are
            // told to redraw, and the flag is cleared last so one edit saves once.
            if (xT100_Sensor.ForceSaveIO)
            {
                xT100_Sensor.SaveSensorToMemory();
                xC100_PID.MinSetpoint = xT100_Sensor.Range_Measurement_Min;
                xC100_PID.MaxSetpoint = xT100_Sensor.Range_Measurement_Max;
                xC100_PID.ForceTinyUpdate = true;
                xC100_PID.ForceBigUpdate = true;
                xT100_Sensor.ForceSaveIO = false;
            }

            if (xT101_Sensor.ForceSaveIO)
            {
                xT101_Sensor.SaveSensorToMemory();
                xC101_PID.MinSetpoint = xT101_Sensor.Range_Measurement_Min;
                xC101_PID.MaxSetpoint = xT101_Sensor.Range_Measurement_Max;
                xC101_PID.ForceTinyUpdate = true;
                xC101_PID.ForceBigUpdate = true;
                xT101_Sensor.ForceSaveIO = false;
            }

            // The output ports only need saving; they do not feed any PID limits.
            if (xV100_Extern_IOPort.ForceSaveIO) { xV100_Extern_IOPort.SaveIO_Output_ToMemory(); xV100_Extern_IOPort.ForceSaveIO = false; }
            if (xV101_Extern_IOPort.ForceSaveIO) { xV101_Extern_IOPort.SaveIO_Output_ToMemory(); xV101_Extern_IOPort.ForceSaveIO = false; }

        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region UPDATE TANK LEVEL ANIMATION

        /// <summary>
        /// Updates the tank level animation.
        /// </summary>
        /// <param name="SignalValue">The signal value.</param>
        private void UpdateTankLevelAnimation(double SignalValue)
        {

        }


        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -


        /// <summary>
        /// Floats the check_ key press.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void FloatCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.FloatCheckForNumbersAndSigns(sender, e);
        }

        /// <summary>
        /// Integers the check_ key press.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void IntCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.IntCheckForNumbers(sender, e);
        }
      
        #region TASK RUNNING USING PUBLIC BUTTONS

        #region RUN PID - Analog controller
        /// <summary>
        /// Runs the PID.
        /// </summary>
        public void RunPID()
        {
            // Each entry point refreshes the mapping first, so a replaced HW is never used by the
            // PID writes that follow.
            RefreshHardwareMappingIfNeeded();

            // The controller only runs when PID_tick reports that its sample time is up; between
            // ticks the last output and queue value stay as they are.
            if (xC100_PID.PID_tick())
            {
                xC100_PID.OutputSignal = xC100_PID.RunController(xC100_PID.PV_ProcessValue);
                // The PID output is mapped into the port's own output range first; that mapped
                // value is what the chart and labels show as the port signal.
                double outputValue = xV100_Extern_IOPort.MapOutputValue(xC100_PID.OutputSignal);
                xV100_Extern_IOPort.OutputSignal = outputValue;

                // The mapped value is turned into the raw DA count and cast to ushort for the
                // Modbus register. It is only queued here; Update_ModbusQueue does the sending.
                xV100_Extern_IOPort.RAW_External_AD_Out = (ushort)xV100_Extern_IOPort.MapVoltageToDigitalOut(outputValue);
                ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1].NewValue = xV100_Extern_IOPort.RAW_External_AD_Out;
            }

            if (xC101_PID.PID_tick())
            {
                xC101_PID.OutputSignal = xC101_PID.RunController(xC101_PID.PV_ProcessValue);
                double outputValue = xV101_Extern_IOPort.MapOutputValue(xC101_PID.OutputSignal);
                xV101_Extern_IOPort.OutputSignal = outputValue;

                xV101_Extern_IOPort.RAW_External_AD_Out = (ushort)xV101_Extern_IOPort.MapVoltageToDigitalOut(outputValue);
                ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2].NewValue = xV101_Extern_IOPort.RAW_External_AD_Out;

            }
        }
        #endregion


        #region RUN SIMULATION
        /// <summary>
        /// Runs the simulation.
        /// </summary>
        public void RunSimulation()
        {
        }
        #endregion

        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region TASK RUN SEQUENCE

        #region Update Sensor Value(s)
        /// <summary>
        /// Updates the sensor readings.
        /// </summary>
        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();

            // Input 1 always reads analog voltage. searchScale is false, so the sensor's stored
            // scale is used as it is.
            xT100_Sensor.Measurement_Value = xT100_Sensor.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage1), false);

            // In pulse mode the pulse register is divided by the pulse count set in nr_puls_2, in
            // decimal and then turned back into double. Example: a register value of 1000 with the
            // default 200 gives 5.0. Math.Max keeps the divisor at least 1.
            if (xT101_UsePuls)
                xT101_Sensor.Measurement_Value = (double)(ExternalIO.GetSignalValue(HW, SignalType.Register_Puls1) / System.Math.Max(1, nr_puls_2.Value));
            else
                xT101_Sensor.Measurement_Value = xT101_Sensor.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage2), false);


            // The PID gets the filtered value, while Measurement_Value stays unfiltered; the chart
            // plots both kinds, so the two can differ.
            xC100_PID.PV_ProcessValue = xT100_Sensor.FilterReading(xT100_Sensor.Measurement_Value);
            xC101_PID.PV_ProcessValue = xT101_Sensor.FilterReading(xT101_Sensor.Measurement_Value);
        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region Update Modbus Queue 
        /// <summary>
        /// Updates the modbus queue.
        /// </summary>
        public void Update_ModbusQueue()
        {
            RefreshHardwareMappingIfNeeded();
            // One toggle drives both AUX outputs together: 0 when off and 255 when on, written
            // again every cycle.
            if (!AUX1_isOn) { ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = 0; ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = 0; }
            else 
            { ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = 255; ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = 255; }
            
            // Slots 0 to 15 are sent on every call, including the read queues and any blank slots.
            for (int i = 0; i <= 15; i++)
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region Update IO Information
        #region Update Information
        /// <summary>
        /// Updates the labels.
        /// </summary>
        public void UpdateLabels()
        {
            //Update of I/O values Labels
            lb_exSens1.Text = xT100_Sensor.InputName + " = " + ExternalIO.FormatSignalValue(
                HW,
                SignalType.Input_Voltage1,
                xT100_Sensor.InputAsVoltageReading,
                "F2",
                " V");

            // In pulse mode this label shows the scaled pulse value with an Hz unit instead of the
            // input voltage.
            lb_exSens2.Text = xT101_Sensor.InputName + " = " + ExternalIO.FormatSignalValue(
            HW,
            xT101_UsePuls ? SignalType.Input_Puls1 : SignalType.Input_Voltage2,
            xT101_UsePuls ? xT101_Sensor.Measurement_Value : xT101_Sensor.InputAsVoltageReading,
            "F2",
            xT101_UsePuls ? " Hz" : " V");

            // The output labels are computed back from the raw DA count that was queued, so they
            // show what was actually sent and not the PID percentage.
            lb_exOut1.Text = "UT(1) = " + External_IO_Signals_ToVoltage
                .ConvertAnalogOutToVoltage(xV100_Extern_IOPort.RAW_External_AD_Out,
                xV100_Extern_IOPort.DigitalResolution).ToString("F2");


            lb_exOut2.Text = "UT(2) = " + External_IO_Signals_ToVoltage
                .ConvertAnalogOutToVoltage(xV101_Extern_IOPort.RAW_External_AD_Out,
                xV101_Extern_IOPort.DigitalResolution).ToString("F2");


            // Update Serial Port Connection symbol
            pbox_Comport.BackColor = (ExternalIO.GetPortIsOpen() == true && !ExternalIO.GetPortIsTimeOut()) ? Color.Green : Color.Brown;

            // Update Running mode
            pbox_Running.BackColor = (ExternalIO.GetPortIsOpen() == true && !ExternalIO.GetPortIsTimeOut() && box.isRunning) ? Color.Green : Color.Brown;

            lb_xT101_pulse.Text = ExternalIO.FormatSignalValue
                (
                HW,
                SignalType.Input_Puls1,
                ExternalIO.GetSignalValue(HW, SignalType.Input_Puls1),
                "F0",
                "");
        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region Update Home (2x2) Grid Table Information
        /// <summary>
        /// Updates the grid table.
        /// </summary>
        public void UpdateGridTable()
        {
            xC100_HomeTable.GrindValue1 = xC100_PID.PV_ProcessValue;
            xC100_HomeTable.GrindValue2 = xC100_PID.GetUsedSetpoint();
            xC100_HomeTable.GrindValue3 = xC100_PID.OutputSignal;
            xC100_HomeTable.UpdateValues();

            xC101_HomeTable.GrindValue1 = xC101_PID.PV_ProcessValue;
            xC101_HomeTable.GrindValue2 = xC101_PID.GetUsedSetpoint();
            xC101_HomeTable.GrindValue3 = xC101_PID.OutputSignal;
            xC101_HomeTable.UpdateValues();
        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region Update Chart with Process Values
        /// <summary>
        /// Plots the chart values.
        /// </summary>
        public void PlotChartValues()
        {
            // The order of these calls must match the order in CreateChartSeries, since iM selects
            // the series by position. Eleven of the twelve HistorySeries slots are used.
            byte iM = 0;
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC100_PID.PV_ProcessValue);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC100_PID.GetUsedSetpoint());
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC100_PID.OutputSignal);

            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC101_PID.PV_ProcessValue);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC101_PID.GetUsedSetpoint());
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xC101_PID.OutputSignal);

            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xT100_Sensor.Measurement_Value);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xT101_Sensor.Measurement_Value);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xV100_Extern_IOPort.OutputSignal);
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, xV101_Extern_IOPort.OutputSignal);
            // The last series plots the raw pulse register, before any division by nr_puls_2.
            SignalPlot.AddValueToSerie(xC_Plot.Parent, HistorySeries[iM++].SerieNbr, SignalPlot.ChartCnt, ExternalIO.GetSignalValue(HW, SignalType.Register_Puls1));
        }
        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region Create Chart Series
        /// <summary>
        /// Creates the chart series.
        /// </summary>
        /// <param name="MainChart">The main chart.</param>
        public void CreateChartSeries(PlotView MainChart)
        {

            ChartHandler MainPlot = new ChartHandler();

            xC_Plot.Parent = MainChart;
            // The plot model is taken from SignalPlot, so the host must set ITask.SignalPlot
            // before calling this method.
            xC_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            xC_Plot.chartPlotModel.Title = box.TaskName;
            xC_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            byte iM = 0;
            // Series names are built from the titles shortened by GetShort to 6 characters plus a
            // suffix, so the legend stays short.
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(xC100_PID.PIDTitle, 6) + TextToUse.ProcessValue, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(xC100_PID.PIDTitle, 6) + TextToUse.Setpoint, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(xC100_PID.PIDTitle, 6) + TextToUse.Outputsignal, xC_Plot.chartPlotModel);

            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(xC101_PID.PIDTitle, 6) + TextToUse.ProcessValue, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(xC101_PID.PIDTitle, 6) + TextToUse.Setpoint, xC_Plot.chartPlotModel);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(xC101_PID.PIDTitle, 6) + TextToUse.Outputsignal, xC_Plot.chartPlotModel);

            // iM has already been stepped, so iM - 1 is the index of the series made on this line.
            HistorySeries[iM++] = new ChartSerie(Sensor_xT100_Title + " - Givarsignal", xC_Plot.chartPlotModel); SignalPlot.HideSerie(SignalPlot, (byte)(iM - 1), false);
            HistorySeries[iM++] = new ChartSerie(Sensor_xT101_Title + " - Givarsignal", xC_Plot.chartPlotModel); SignalPlot.HideSerie(SignalPlot, (byte)(iM - 1), false);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(Extern_IOPort_xO100_Title, 6) + " - Utsignal", xC_Plot.chartPlotModel); SignalPlot.HideSerie(SignalPlot, (byte)(iM - 1), false);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(Extern_IOPort_xO101_Title, 6) + " - Utsignal", xC_Plot.chartPlotModel); SignalPlot.HideSerie(SignalPlot, (byte)(iM - 1), false);
            HistorySeries[iM++] = new ChartSerie(TextToUse.GetShort(Extern_IOPort_xO101_Title, 6) + " - ID_Puls1", xC_Plot.chartPlotModel); SignalPlot.HideSerie(SignalPlot, (byte)(iM - 1), false);

            // One point is plotted at once, so every series holds a value from the moment it is
            // created.
            PlotChartValues();
        }
        #endregion

        #endregion

        #endregion

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        #region ACTIVATE HOME OBJECT ON CLICKS


        #region PID, SENSOR AND I/O

        /// <summary>
        /// Handles the Click event of the lb_PID100 control which open up tiny form for editing properties.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void lb_PID100_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(xC100_PID);
        }


        /// <summary>
        /// Handles the Click event of the lb_PID101 control which open up tiny form for editing properties.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void lb_PID101_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(xC101_PID);
        }

        /// <summary>
        /// Handles the Click event of the lb_xT100 control which open up tiny form for editing properties.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void lb_xT100_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(xT100_Sensor);
        }

        /// <summary>
        /// Handles the Click event of the lb_xT101 control which open up tiny form for editing properties.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void lb_xT101_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(xT101_Sensor);
        }

        /// <summary>
        /// Handles the Click event of the lb_xV100 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void lb_xV100_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the lb_xV101 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void lb_xV101_Click(object sender, EventArgs e)
        {
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Handles the DoubleClick event of the PID101 control.  which open up big zoom form for editing controller..
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PID101_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(xC101_PID);
        }

        /// <summary>
        /// Handles the DoubleClick event of the PID100 control. which open up big zoom form for editing controller.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PID100_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(xC100_PID);
        }

        /// <summary>
        /// Handles the DoubleClick event of the lb_xT100 control. which open up big zoom form for editing Sensor.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lb_xT100_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor(xT100_Sensor);
        }

        /// <summary>
        /// Handles the DoubleClick event of the lb_xT101 control. which open up big zoom form for editing Sensor.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lb_xT101_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor(xT101_Sensor);
        }

        /// <summary>
        /// Handles the DoubleClick event of the lb_xV100 control. which open up big zoom form for editing the output.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lb_xV100_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigOutput(xV100_Extern_IOPort);
        }

        /// <summary>
        /// Handles the DoubleClick event of the lb_xV101 control. which open up big zoom form for editing the output.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lb_xV101_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigOutput(xV101_Extern_IOPort);
        }



        #endregion
        #endregion

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Resources.Extern_IO_generell_ICON_processbild_A5L);
        }

        private void cbox_xt100Invert_CheckedChanged(object sender, EventArgs e)
        {
            // ForceBigUpdate asks the sensor's big view to redraw with the new invert setting.
            xT100_Sensor.InvertSensor = cbox_xt100Invert.Checked;
            xT100_Sensor.ForceBigUpdate = true;
        }

        private void cbox_xt101Invert_CheckedChanged(object sender, EventArgs e)
        {
            xT101_Sensor.InvertSensor = cbox_xt101Invert.Checked;
            xT101_Sensor.ForceBigUpdate = true;
        }

        private bool xT101_UsePuls;
        bool AUX1_isOn;
        private UtilityLibraries.ExternalDevices ExternalIO;

        private void cbox_Puls_CheckedChanged(object sender, EventArgs e)
        {
            // The switch takes effect on the next Update_SensorReadings, ExternalInputsReady and
            // label update; no queue is rebuilt.
            xT101_UsePuls = cbox_Puls.Checked;
        }

        private void tBtn_Aux1_Click(object sender, EventArgs e)
        {
            // Only the flag is stored here; the AUX outputs change on the next Update_ModbusQueue
            // cycle. label4 is wired to this handler as well.
            AUX1_isOn = tBtn_Aux1.IsChecked;
            
        }

        private void tBtn_Aux1_Load(object sender, EventArgs e)
        {

        }
    }
}
