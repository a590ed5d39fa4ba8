/*
 * Runs a two-thermistor temperature process over external Modbus I/O and shows it as a Windows
 * Forms page: the TT-20 reading feeds PID TC-20, whose output drives SSR1 and relay TO-20, while
 * relay TO-21 takes a fan speed from the selected fan mode. Update_SensorReadings stores filtered
 * temperatures as PID process values, RunPID turns them into relay states and queue values, and
 * Update_ModbusQueue sends every queue entry, so a fresh reading reaches the outputs only when
 * they run in that order. The six-slot ExternHardw_Queue array and the HW mapping are the state
 * these steps share, and each step refreshes the mapping before using it. The Load handler must
 * run before RunPID, since it creates the queues and status towers. CreateChartSeries must run
 * before PlotChartValues, since it fills the chart series that PlotChartValues indexes.
 */
namespace Regular30.Processes.External_Ligth
{
    using Regular30;
    using Regular30.Equipment;
    using Regular30.Help_functions;
    using Regular30.IO_Modbus;
    using Regular30.Properties;
    using Regular30.Processes.External_Ligth;
    using Regulär3.MultiTask.HelpFunctions;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UtilityLibraries;

    /// <summary>
    /// Acts both as the task page that is hosted in the converter window and as an external
    /// hardware task that reports whether its inputs are ready and refreshes its I/O mapping.
    /// </summary>
    public class Task_TM1_PID_Heating : Form, ITask, Regular30.IO_Modbus.IExternalHardwareTask 
    {
        /// <summary>
        /// Passed by reference, together with HW, to HardwareTaskBinding.Refresh on every hardware
        /// step, so both may be updated there. It starts at -1.
        /// </summary>
        private int hardwareGeneration = -1;

        // Aktuell process (kommer från Setup-Form som skickar all info)
        // --- Process/Hårdvara ---
        private Regular30.IO_Modbus.IHardware HW;
        /// <summary>
        /// Host object that supplies ExternalIO, the background colour, the running flag and the
        /// task name, and that opens the PID, sensor and relay setting windows.
        /// </summary>
        private Converter box;

        /// <summary>
        /// The constructor replaces this instance after InitializeComponent with one whose range is
        /// 0 to 60, so the 0 to 100 range given here is not the one in use.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0.0, 100.0, 0.1, true, true, true);
        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// CreateChartSeries fills slots 0 to 5 and PlotChartValues reads the same slots in the
        /// same order, so each plotted value lands in the series that matches it only while both
        /// lists keep one order.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];
        public TableHandler xC_HomeTable = new TableHandler();
        // --- Sensorer & kontroller ---
        public SensorFilter Sensor_TT20 = new SensorFilter(SensorTitle_TT20, SensorUnit_TT20);
        public SensorFilter Sensor_TT21 = new SensorFilter(SensorTitle_TT21, SensorUnit_TT21);
        /// <summary>
        /// TO-20 follows the TC-20 PID output in RunPID. TO-21 below takes its output from
        /// UpDateFanSpeed instead.
        /// </summary>
        public Regular30.Equipment.RelayOutput Relay_TO20 = new Regular30.Equipment.RelayOutput(20.0, RelayTitle_TO20, RelayUnit_TO20);
        public Regular30.Equipment.RelayOutput Relay_TO21 = new Regular30.Equipment.RelayOutput(20.0, RelayTitle_TO21, RelayUnit_TO21);
        public UtilityLibraries.Std_PIDController PID_TC20;
        public UtilityLibraries.Std_PIDController PID_TC21;
        // --- Externt bord (I/O) ---
        private UtilityLibraries.ExternalDevices ExternalIO;
        /// <summary>
        /// The host assigns its chart through the interface, and the assignment replaces the
        /// default ChartHandler created on the next line.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => this.MainPlot = value; }
        public ChartHandler MainPlot = new ChartHandler();

        // Fläktlägen (Auto/Manual)
        private enum FanStates { Auto, On, Off, Low, Avg, High }
        // Modbus-kommandon (externt I/O)
        public bool RequiresExternalHardware {  get { return true; } }

        public bool ExternalInputsReady
        {
            // Ready only when HardwareTaskBinding finds both temperature inputs on the current
            // ExternalIO and HW. No output signals are checked here.
            get { return HardwareTaskBinding.InputsReady(ExternalIO, HW, new SignalType[] { SignalType.Input_TempSensor1, SignalType.Input_TempSensor2 }); }
        }

        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        private void RefreshHardwareMappingIfNeeded()
        {
            // Hands over the queue array by reference so it can be remapped, and passes an empty
            // array of extra outputs.
            HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, Array.Empty<Regular30.Equipment.Extern_IO_Output>());
        }

        /// <summary>
        /// Each member is a slot index into ExternHardw_Queue. The six members match the array
        /// length of 6, and the order here decides which queue RunPID writes to.
        /// </summary>
        private enum ModbusQueueIndex : byte { Input_TempSensor1, Input_TempSensor2, Output_SSR1, Output_SSR2, Output_AUX1, Output_AUX2, }

        /// <summary>
        /// Load first puts a fresh ModbusQueue in every slot, and then ResetToStartValues replaces
        /// all six with queues built by SignalManager.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[6];
        private StatusTower stManager_TO20;
        private StatusTower stManager_TO21;
        // Statusrutor på grafiska tavlan
        private StatusTower stManager_TT20;

        private StatusTower stManager_TT21;
        /// <summary>
        /// Defaults to Auto, the first enum member. ApplyFanStateToUI then checks the matching
        /// button at load, so the button shown follows this field and not the designer's checked
        /// Off button.
        /// </summary>
        private FanStates FanState;

        // --- Tillståndsflaggor ---
        private bool AUX1_isOn;

        private bool AUX2_isOn;

        private bool showMarkers;

        private IContainer components;

        // Konstruktor
        public Task_TM1_PID_Heating(Converter box)
        {
            // Ingen automatisk skalning
            this.box = box;

            this.AutoScaleMode = AutoScaleMode.None;

            ExternalIO = box.ExternalIO;
            // The factory gets 0 together with ExternalIO. SignalManager is initialised with the
            // result before any queue exists, because ResetToStartValues builds every queue from
            // this HW.
            HW = Regular30.IO_Modbus.HardwareFactory.CreateHardware(0, ExternalIO);
            Regular30.IO_Modbus.SignalManager.Init(HW);

            // Skapa PID-kontrollanter
            PID_TC20 = new UtilityLibraries.Std_PIDController(PIDTitle_TC20, PIDUnit_TC20);
            PID_TC21 = new UtilityLibraries.Std_PIDController(PIDTitle_TC21, PIDUnit_TC21);

            // Builds the controls first, so MiniChart exists before the next lines give it a plot
            // model and a controller.
            InitializeComponent();
            // Made after InitializeComponent with a 0 to 60 range; its PlotModel is attached to
            // the MiniChart view and zoom is enabled.
            miniChartHandler = new MiniChartHandler(250, 0.0, 60.0, 0.1, true, true, true);
            this.MiniChart.Model = this.miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(this.MiniChart);
            this.miniChartHandler.EnableZoom(true);
        }
        // --- Fliknamn (används för spårning/export) ---
        private static string FormTitle { get; } = "TM1 - Tvålägesreglering:  TEMPERATUR,  PID";
        public static string SystemTitle { get; } = "TM1 - Tvålägesreglering:  TEMPERATUR,  PID";
        public static string SystemUnit { get; } = "°C";

        // Temp, PID
        public static string PIDTitle_TC20 { get; } = "TC-20";
        public static string PIDUnit_TC20 { get; } = "°C";
        public static string PIDTitle_TC21 { get; } = "TC-21";
        public static string PIDUnit_TC21 { get; } = "%";

        // Temp
        public static string SensorTitle_TT20 { get; } = "TT-20";
        public static string SensorUnit_TT20 { get; } = "°C";
        public static string SensorTitle_TT21 { get; } = "TT-21";
        public static string SensorUnit_TT21 { get; } = "°C";

        // Temp
        public static string RelayTitle_TO20 { get; } = "TO-20";
        public static string RelayUnit_TO20 { get; } = "%";
        public static string RelayTitle_TO21 { get; } = "TO-21";
        public static string RelayUnit_TO21 { get; } = "%";

        // Form1: Läs in form/System.
        private void Task_TM1_PID_Heating_Load(object sender, EventArgs e)
        {
            // Bakgrundsbild/skala från originalflödet
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Size = new Size(1130, 720);
            FormBorderStyle = FormBorderStyle.None;
            this.BackColor = box.ProcessBGColor;

            // Sets the host's task name, which CreateChartSeries later uses as the main chart
            // title.
            box.TaskName = FormTitle;
            this.Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;

            lb_IOcom.BackColor = this.BackColor;
            lb_IOActive.BackColor = this.BackColor;
            lb_xC.Text = PIDTitle_TC20;

            // Fills every slot so none is null, even though ResetToStartValues replaces all of
            // them a few lines later.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternHardw_Queue[i] = new ModbusQueue();
            }

            // Initiera statusrutor på tavlan
            stManager_TO20 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_TO20,
                                                     "TO-20", "OUT",
                                                     Color.Fuchsia, "%");

            stManager_TO21 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_TO21,
                                                     "TO-21", "OUT",
                                                     Color.Fuchsia, "%");
            // Adds a second row to the TO-21 tower; UpdateLabels writes the relay state as text
            // into this row, at index 1.
            stManager_TO21.AddRow("Fläkt", Color.Blue, "%");

            stManager_TT20 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_TT20,
                                                     "TT-20", "PV",
                                                     Color.FromArgb(0, 192, 00), "°C");
            // Adds the SP row to the TT-20 tower, which UpdateLabels fills at index 1 with the
            // setpoint in use.
            stManager_TT20.AddRow("SP", Color.Blue, "°C");

            // Called after the towers exist and before the first UI refresh, so UpdateGridTable
            // and UpdateLabels show the reset values.
            ResetToStartValues();

            // Första uppdatering av UI
            UpdateGridTable();
            UpdateLabels();
        }

        // Sätt startvärden och hämta sparade inställningar
        private void ResetToStartValues()
        {
            // Rensa och invänta färsk data
            // Detta sker vid första Anrop eller när man byter process

            // Rensa kontrollpanel/diagram
            miniChartHandler.Reset();

            // Starta färsk data till alla kanaler.
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);
            // Every output queue is built with value 0, so SSR1, SSR2, AUX1 and AUX2 start at zero
            // until RunPID loads new values.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] = SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);   //SSR 1 av
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] = SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);   //SSR 2 av
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);   //AUX 1 av
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);   //AUX 2 av

            // PID_TC20
            PID_TC20.InternalSetpoint = 30;
            // TC-20 starts with setpoint 30, Kc 10, Ki 50 and Kd 0, so the derivative term is off.
            PID_TC20.Kc = 10.0;
            PID_TC20.Ki = 50.0;
            PID_TC20.Kd = 0.0;
            // The setpoint limits of each controller come from the value range of its sensor.
            PID_TC20.MinSetpoint = Sensor_TT20.Min_SensorValue;
            PID_TC20.MaxSetpoint = Sensor_TT20.Max_SensorValue;

            // PID_TC21
            PID_TC21.MinSetpoint = Sensor_TT21.Min_SensorValue;
            PID_TC21.MaxSetpoint = Sensor_TT21.Max_SensorValue;

            // Both controllers start in manual with output 0, so TO-20 and SSR1 start from a zero
            // output.
            PID_TC20.ManualControl = true;
            PID_TC21.ManualControl = true;

            PID_TC20.OutputSignal = 0;
            PID_TC21.OutputSignal = 0;

            // SetManualState gets false for TO-20 and true for TO-21, and each relay is given its
            // controller's zero output as its process value.
            Relay_TO20.SetManualState(false);
            Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);
            Relay_TO21.SetManualState(true);
            Relay_TO21.UpdateProcessValue(PID_TC21.OutputSignal);

            // Extra
            this.box.OpenTinyCntPID(PID_TC20);

            // Sätter bakgrundsfärg för de olika kommunikationslamporna
            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;

            // Connects the table handler to the PV, SP and OUT labels; UpdateGridTable fills
            // GrindValue1 to 3 in that same order.
            xC_HomeTable.TableHome = Table_Place_xC;
            xC_HomeTable.ProcessTitle = SystemTitle;
            xC_HomeTable.ProcessUnit = SystemUnit;
            xC_HomeTable.GridLabel1 = lb_xC_PV;
            xC_HomeTable.GridLabel2 = lb_xC_SP;
            xC_HomeTable.GridLabel3 = lb_xC_OUT;
            xC_HomeTable.ShowOrHide = true;


            // Clears the fan relay state and output before ApplyFanStateToUI and UpDateFanSpeed
            // set the fan speed again from FanState.
            Relay_TO21._relayState = false;
            Relay_TO21.OutputSignal = 0;

            ApplyFanStateToUI();
            UpDateFanSpeed();
        }

        // Skalar 0…100% (PID) till byte 0…255 för annan utrustning
        private ushort ScaleToByte(double value)
        { value = Math.Max(0.0, Math.Min(100.0, value)); return (ushort)Math.Round(value * 255.0 / 100.0); }

        // Körs med tid (oftast 50ms)
        // Till för tidskritiska uppgifter...
        public void RunPID()
        {

            // Refreshes the mapping first, so the queue values written below go to the current
            // hardware layout.
            RefreshHardwareMappingIfNeeded();
            // Kör regulatorn när det är dags
            if (PID_TC20.PID_tick())
            {
                // The controller runs only when PID_tick returns true. Between ticks OutputSignal
                // keeps its last value, and that value is still written to SSR1 on every call.
                PID_TC20.OutputSignal = PID_TC20.RunController(PID_TC20.PV_ProcessValue);
                Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);
            }

            // Runs after the PID step, so Auto fan mode reacts to the output computed in this same
            // call.
            UpDateFanSpeed();

            // Both relays update after their process values are set, so the relay states read
            // below are current.
            Relay_TO20.Update();
            Relay_TO21.Update();


            // AUX1 mirrors the TO-20 relay state as 255 or 0. AUX2 and SSR2 both mirror the TO-21
            // relay state.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>() ? 255 : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 255 : 0);
            // SSR1 gets the PID output scaled from 0..100 to 0..255 by ScaleToByte, unlike the AUX
            // and SSR2 channels, which get either 255 or 0.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1].NewValue = ScaleToByte(PID_TC20.OutputSignal);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 255 : 0);
        }

        // Uppdatera kylningens fläkthastighet
        private void UpDateFanSpeed()
        {
            // Välj variant i Enum FanState.
            switch (FanState)
            {
                // The int cast truncates toward zero. An output of 0.7 becomes 0 and sets the fan
                // to 50, while 1.2 becomes 1 and turns the fan off. The fan therefore runs at 50
                // whenever the PID output is below 1.
                case FanStates.Auto:
                    //Aktuell fläkthastighet ska sättas här
                    if ((int)PID_TC20.OutputSignal == 0) // När PID-regulatorn sänder noll, startas kylningen
                    { Relay_TO21.OutputSignal = 50.0; }
                    else
                    { Relay_TO21.OutputSignal = 0.0; }
                    break;
                // On and High both give 100, so they differ only in which button is shown.
                case FanStates.On:
                    Relay_TO21.OutputSignal = 100.0;
                    break;
                case FanStates.Off:
                    Relay_TO21.OutputSignal = 0.0;
                    break;
                case FanStates.Low:
                    Relay_TO21.OutputSignal = 50.0;
                    break;
                case FanStates.Avg:
                    Relay_TO21.OutputSignal = 75.0;
                    break;
                case FanStates.High:
                    Relay_TO21.OutputSignal = 100.0;
                    break;

                // Every enum member has a case. The default branch changes nothing, and the
                // current output is passed on below.
                default: break;
            }
            // Fläkthastigheten upplyses
            Relay_TO21.UpdateProcessValue(Relay_TO21.OutputSignal);
        }

        // Sätter rätt radiobuttom-stat vid Form1.Load
        private void ApplyFanStateToUI()
        {
            // Checking a button raises its CheckedChanged handler, which reads the buttons again
            // and calls UpDateFanSpeed.
            switch (FanState)
            {
                case FanStates.Auto: rBtn_Fan_Auto.Checked = true; break;
                case FanStates.On: rBtn_Fan_ON.Checked = true; break;
                case FanStates.Off: rBtn_Fan_OFF.Checked = true; break;
                case FanStates.Low: rBtn_Fan_Low.Checked = true; break;
                case FanStates.Avg: rBtn_Fan_Avg.Checked = true; break;
                case FanStates.High: rBtn_Fan_High.Checked = true; break;
            }
        }

        // Kör denna kod med 10 hz.
        // Hantera simulering, kör med 10 hz
        public void RunSimulation()
        { }

        // Uppdatera xC HomeTable
        public void UpdateGridTable()
        {
            // PV is the filtered TT-20 value, SP is the setpoint TC-20 is using, and OUT is the
            // last PID output.
            xC_HomeTable.GrindValue1 = Sensor_TT20.GetProcessValue();
            xC_HomeTable.GrindValue2 = PID_TC20.GetUsedSetpoint();
            xC_HomeTable.GrindValue3 = PID_TC20.OutputSignal;
            xC_HomeTable.UpdateValues();
        }

        // Extra label-information
        public void UpdateLabels()
        {
            // Sätter status på lampa för extern kommunikation
            pbox_Comport.BackColor = ExternalIO.GetPortIsOpen() & !ExternalIO.GetPortIsTimeOut() ? Color.Green : Color.Brown;
            // The port lamp turns green when the port is open and not timed out. The running lamp
            // also needs box.isRunning; otherwise both stay brown.
            pbox_Running.BackColor = ExternalIO.GetPortIsOpen() & !ExternalIO.GetPortIsTimeOut() && box.isRunning ? Color.Green : Color.Brown;

            // Statusrutornas värden
            if (stManager_TT20 != null)
            {
                stManager_TT20.UpdateRow(0, Sensor_TT20.GetProcessValue());
                stManager_TT20.UpdateRow(1, PID_TC20.GetUsedSetpoint());
            }

            if (stManager_TT21 != null)
            {
                stManager_TT21.UpdateRow(0, Sensor_TT21.GetProcessValue());
                stManager_TT21.UpdateRow(1, PID_TC21.GetUsedSetpoint());
            }

            if (stManager_TO20 != null)
            {
                stManager_TO20.UpdateRow(0, Relay_TO20.OutputSignal);
            }

            if (stManager_TO21 != null)
            {
                stManager_TO21.UpdateRow(0, Relay_TO21.OutputSignal);
                stManager_TO21.UpdateRow(1, Relay_TO21.GetRelayState<string>());
            }
        }

        public void Update_ModbusQueue()
        {
            RefreshHardwareMappingIfNeeded();
            // Sends all six queues in index order on each call, read queues and write queues
            // alike.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
            }
        }


        // Hämta aktuella sensorvärden
        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();
            // Each raw input passes through the thermistor scaler and then the sensor filter
            // before it is read back.
            Sensor_TT20.UpdateFilterReading(Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, (SignalType.Input_TempSensor1))));
            Sensor_TT21.UpdateFilterReading(Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, (SignalType.Input_TempSensor2))));

            // Copies the filtered values into the controllers; RunPID uses PV_ProcessValue as the
            // controller input.
            PID_TC20.PV_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC21.PV_ProcessValue = Sensor_TT21.GetProcessValue();
        }

        // Plotta alla värden vid varje sample
        public void PlotChartValues()
        {
            // The index steps through 0 to 5 in the order CreateChartSeries created the series.
            // Each point uses MainPlot.ChartCnt as its x value.
            byte seriesIndex = 0;
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, Sensor_TT20.GetProcessValue(), false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, PID_TC20.PV_ProcessValue, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, PID_TC20.UsedSetpoint, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, PID_TC20.OutputSignal, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, Relay_TO20.GetRelayState<double>(), false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, Relay_TO21.GetRelayState<double>(), false);
            
            // The four values must follow the order of the series list given to
            // miniChartHandler.CreateSeries: process value, setpoint, output and relay.
            miniChartHandler.AddData(new double[] { PID_TC20.old_ProcessValue, PID_TC20.GetUsedSetpoint(), PID_TC20.OutputSignal, Relay_TO20.GetRelayState<double>() });
        }

        // Skapa kurvor i grafen
        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            // ChartPlot shares MainPlot's plot model, so the title and legend font set here apply
            // to the main chart.
            ChartPlot.chartPlotModel = MainPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte seriesIndex = 0;
            // Creates the six history series. Adding, removing or reordering one here needs the
            // same change in PlotChartValues and in the hide calls below.
            HistorySeries[seriesIndex++] = new ChartSerie(SensorTitle_TT20 + TextToUse.SensorSignal, ChartPlot.chartPlotModel);
            HistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO20, 6) + TextToUse.RelayLight, ChartPlot.chartPlotModel);
            HistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO21, 6) + TextToUse.RelayFan, ChartPlot.chartPlotModel);
            
            miniChartHandler.CreateSeries(new MiniChartHandler.SeriesInfo[] {
                new MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyPlot.OxyColors.Green),
                new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyPlot.OxyColors.Blue),
                new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyPlot.OxyColors.Magenta),
                new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyPlot.OxyColors.Orange)
            });
            // Plots one point right after the series exist, so no series starts empty.
            PlotChartValues();

            // Göm/visa inställda kanaler
            seriesIndex = 0;
            // The first series, the TT-20 sensor signal, is the only one given false; the other
            // five are given true.
            MainPlot.HideSerie(MainPlot, seriesIndex++, false);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
        }




        #region ChangeStates

        // Byt fläktläge.
        private void rBtn_Fan_CheckedChanged(object sender, EventArgs e)
        {
            // The handler fires for the button being unchecked as well as the one being checked.
            // The last checked button in this list decides FanState, and if none is checked
            // FanState stays unchanged.
            if (rBtn_Fan_Auto.Checked) { FanState = FanStates.Auto; }
            if (rBtn_Fan_ON.Checked) { FanState = FanStates.On; }
            if (rBtn_Fan_OFF.Checked) { FanState = FanStates.Off; }
            if (rBtn_Fan_Low.Checked) { FanState = FanStates.Low; }
            if (rBtn_Fan_Avg.Checked) { FanState = FanStates.Avg; }
            if (rBtn_Fan_High.Checked) { FanState = FanStates.High; }

            UpDateFanSpeed();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose and when it exists; the base
            // Form then disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Off button is checked before its CheckedChanged handler is
        /// attached, so no fan handler runs during construction.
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
            this.sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            this.gbox_Fan = new System.Windows.Forms.GroupBox();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.label33 = new System.Windows.Forms.Label();
            this.lb_xC_SP = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PV = new System.Windows.Forms.Label();
            this.lb_xC_OUT = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.Table_Place_xC = new System.Windows.Forms.TableLayoutPanel();
            this.lb_xC_PV = new System.Windows.Forms.Label();
            this.lb_xC = new System.Windows.Forms.Label();
            this.gbox_Fan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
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
            this.lb_TaskTitle.Location = new System.Drawing.Point(508, 25);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(204, 20);
            this.lb_TaskTitle.TabIndex = 326;
            this.lb_TaskTitle.Text = "Task_TM1_PID_Heating";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sTable_TT20
            // 
            this.sTable_TT20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TT20.ColumnCount = 1;
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TT20.Location = new System.Drawing.Point(128, 247);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 325;
            this.sTable_TT20.Click += new System.EventHandler(this.sTable_TT20_Click);
            // 
            // sTable_TO21
            // 
            this.sTable_TO21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO21.ColumnCount = 1;
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TO21.Location = new System.Drawing.Point(420, 592);
            this.sTable_TO21.Name = "sTable_TO21";
            this.sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO21.RowCount = 1;
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.Size = new System.Drawing.Size(99, 55);
            this.sTable_TO21.TabIndex = 324;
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
            this.rBtn_Fan_Auto.CheckedChanged += new System.EventHandler(this.rBtn_Fan_Auto_CheckedChanged);
            // 
            // sTable_TO20
            // 
            this.sTable_TO20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO20.ColumnCount = 1;
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TO20.Location = new System.Drawing.Point(297, 430);
            this.sTable_TO20.Name = "sTable_TO30";
            this.sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO20.RowCount = 1;
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.Size = new System.Drawing.Size(99, 63);
            this.sTable_TO20.TabIndex = 323;
            this.sTable_TO20.Click += new System.EventHandler(this.sTable_TO20_Click);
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
            this.gbox_Fan.Location = new System.Drawing.Point(874, 187);
            this.gbox_Fan.Name = "gbox_Fan";
            this.gbox_Fan.Size = new System.Drawing.Size(214, 139);
            this.gbox_Fan.TabIndex = 322;
            this.gbox_Fan.TabStop = false;
            this.gbox_Fan.Text = "Kylning, Fläkt";
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(22, 25);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 321;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(602, 431);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 315;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Regular30.Properties.Resources.LampÖvning_NorvoTec_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(27, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(547, 720);
            this.pictureBox1.TabIndex = 312;
            this.pictureBox1.TabStop = false;
            // 
            // PV
            // 
            this.PV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label32.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(6, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 22);
            this.label32.TabIndex = 64;
            this.label32.Text = "SP";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOActive.Location = new System.Drawing.Point(1016, 42);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 320;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOcom.Location = new System.Drawing.Point(940, 18);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 319;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1094, 67);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 316;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1094, 16);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 317;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1094, 42);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 318;
            this.pbox_Running.TabStop = false;
            // 
            // Table_Place_xC
            // 
            this.Table_Place_xC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            this.Table_Place_xC.Location = new System.Drawing.Point(602, 250);
            this.Table_Place_xC.Name = "Table_Place_xC";
            this.Table_Place_xC.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_xC.RowCount = 3;
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_xC.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_xC.TabIndex = 314;
            this.Table_Place_xC.Click += new System.EventHandler(this.lb_xC_Click);
            this.Table_Place_xC.DoubleClick += new System.EventHandler(this.lb_xC_DoubleClick);
            // 
            // lb_xC_PV
            // 
            this.lb_xC_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_xC_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_xC_PV.Name = "lb_xC_PV";
            this.lb_xC_PV.Size = new System.Drawing.Size(56, 22);
            this.lb_xC_PV.TabIndex = 14;
            this.lb_xC_PV.Text = "35°C";
            this.lb_xC_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC
            // 
            this.lb_xC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_xC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC.Location = new System.Drawing.Point(602, 222);
            this.lb_xC.Name = "lb_xC";
            this.lb_xC.Size = new System.Drawing.Size(120, 25);
            this.lb_xC.TabIndex = 313;
            this.lb_xC.Text = "TC-20";
            this.lb_xC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC.Click += new System.EventHandler(this.lb_xC_Click);
            this.lb_xC.DoubleClick += new System.EventHandler(this.lb_xC_DoubleClick);
            // 
            // Task_TM1_PID_Heating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_TO21);
            this.Controls.Add(this.sTable_TO20);
            this.Controls.Add(this.gbox_Fan);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.Table_Place_xC);
            this.Controls.Add(this.lb_xC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_TM1_PID_Heating";
            this.Text = "Task_TM1_PID_Heating";
            this.Load += new System.EventHandler(this.Task_TM1_PID_Heating_Load);
            this.gbox_Fan.ResumeLayout(false);
            this.gbox_Fan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            this.Table_Place_xC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Controls created in InitializeComponent. The status tables and Table_Place_xC are handed
        /// to StatusTower and TableHandler in the Load handler and in ResetToStartValues.
        /// </summary>
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private PictureBox pictureBox1;
        private Label lb_TaskTitle;
        private TableLayoutPanel sTable_TT20;
        private TableLayoutPanel sTable_TO21;
        private RadioButton rBtn_Fan_High;
        private RadioButton rBtn_Fan_ON;
        private RadioButton rBtn_Fan_Low;
        private RadioButton rBtn_Fan_Avg;
        private RadioButton rBtn_Fan_OFF;
        private RadioButton rBtn_Fan_Auto;
        private TableLayoutPanel sTable_TO20;
        private GroupBox gbox_Fan;
        private Button btn_ShowHelpPage;
        private Label label33;
        private Label lb_xC_SP;
        private Label PV;
        private Label lb_xC_OUT;
        private Label label32;
        private Label lb_IOActive;
        private Label lb_IOcom;
        private PictureBox pbox_Power;
        private PictureBox pbox_Comport;
        private PictureBox pbox_Running;
        private TableLayoutPanel Table_Place_xC;
        private Label lb_xC_PV;
        private Label lb_xC;

        #endregion
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the help PDF that is embedded in the project resources.
            PdfOpener.OpenEmbeddedPdf(Resources.TM1_Extern_Lampa_Processbild);
        }

        private void rBtn_Fan_Auto_CheckedChanged(object sender, EventArgs e)
        {
            // Same selection as rBtn_Fan_CheckedChanged. It is wired only to the Auto button,
            // while the other five buttons use the shared handler.
            if (rBtn_Fan_Auto.Checked) { FanState = FanStates.Auto; }
            if (rBtn_Fan_ON.Checked) { FanState = FanStates.On; }
            if (rBtn_Fan_OFF.Checked) { FanState = FanStates.Off; }
            if (rBtn_Fan_Low.Checked) { FanState = FanStates.Low; }
            if (rBtn_Fan_Avg.Checked) { FanState = FanStates.Avg; }
            if (rBtn_Fan_High.Checked) { FanState = FanStates.High; }

            UpDateFanSpeed();

        }




        #region Open Tiny-Windows

        // Öppna "Fönster Regulatorer"
        public void lb_xC_Click(object sender, EventArgs e)
        { box.OpenTinyCntPID(PID_TC20); }
        /// <summary>
        /// A double click on the TC-20 title or its table opens the large controller window instead
        /// of the small one.
        /// </summary>
        public void lb_xC_DoubleClick(object sender, EventArgs e)
        { box.OpenBigPID(PID_TC20); }

        // Öppna "Fönster Sensor"
        public void sTable_TT20_Click(object sender, EventArgs e)
        { box.OpenTinySensorSetting(Sensor_TT20, null); }

        // Öppna "Fönster Relay"
        public void sTable_TO20_Click(object sender, EventArgs e)
        { box.OpenBigRelay(Relay_TO20); }
        /// <summary>
        /// Opens the large relay window for the fan relay TO-21, the same kind of window the TO-20
        /// table opens.
        /// </summary>
        public void sTable_TO21_Click(object sender, EventArgs e)
        { box.OpenBigRelay(Relay_TO21); }
        #endregion
    }
}
