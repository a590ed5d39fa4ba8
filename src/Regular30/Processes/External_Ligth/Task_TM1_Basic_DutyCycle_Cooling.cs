/*
 * Runs a two-position cooling exercise with two thermistor sensors, a lamp that heats and a fan,
 * all reached through queued external I/O messages. Update_SensorReadings filters the thermistor
 * readings into TT-20/TT-21 and copies them to the controllers, RunPID ticks TC-20 and turns its
 * output into relay states and queued output values, and Update_ModbusQueue sends all six queues.
 * The TC-20 output drives relay TO-21 (the fan), while the lamp on TO-20 follows the radio-button
 * mode. UpdateGridTable, UpdateLabels and PlotChartValues copy the shared sensor, controller and
 * relay state onto labels, status towers and two charts. The Load handler must run before the
 * cyclic methods because it builds the queues and status towers, and CreateChartSeries must run
 * before PlotChartValues, which indexes the series it creates.
 */
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Regulär3.MultiTask.HelpFunctions;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regular30.Processes;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UtilityLibraries;
using Regular30.Properties;

namespace Regular30.Processes.External_Ligth

{
    public partial class Task_TM1_Basic_DutyCycle_Cooling : Form, ITask, IExternalHardwareTask
    {
        /// <summary>
        /// Hardware mapping that the signal lookups and queue builders use;
        /// RefreshHardwareMappingIfNeeded can replace it because it is passed by ref.
        /// </summary>
        IHardware HW;

        // Status för lampan
        enum LampStates { Auto, On, Off, Low, Avg, High };

        public bool RequiresExternalHardware => true;

        /// <summary>
        /// Checks readiness only for the two temperature inputs, so the four outputs play no part
        /// in whether the task counts as ready.
        /// </summary>
        public bool ExternalInputsReady =>
    HardwareTaskBinding.InputsReady(ExternalIO, HW, SignalType.Input_TempSensor1, SignalType.Input_TempSensor2);

        public void RefreshExternalHardware() => RefreshHardwareMappingIfNeeded();

        /// <summary>
        /// Passes HW and hardwareGeneration by ref so the helper can swap the mapping and record
        /// which generation it was built for; the empty array means no extra output list is handed
        /// over beyond the queues.
        /// </summary>
        private void RefreshHardwareMappingIfNeeded() =>
            HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, Array.Empty<Extern_IO_Output>());

        /// <summary>
        /// Explicit interface setter: the host hands in the main chart handler, which
        /// CreateChartSeries and PlotChartValues then draw into through MainPlot.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set => MainPlot = value;
        }

        #region Definition av systemmappning i Modbusarray


        /// <summary>
        /// Positions in ExternHardw_Queue; the array length comes from the number of names here, so
        /// adding a member adds a queue slot that ResetToStartValues must also fill.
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
        #endregion
        #region Skapa referenser
        /// <summary>
        /// Host object that supplies the external I/O, the background colour and the running flag,
        /// and opens the PID, sensor and relay dialogs.
        /// </summary>
        Converter box;

        /// <summary>
        /// TC-20 is the active controller; TC-21 only gets setpoint limits, a process value and a
        /// zero output, and is never ticked in RunPID.
        /// </summary>
        public Std_PIDController PID_TC20 = default;
        public Std_PIDController PID_TC21 = default;

        
        ExternalDevices ExternalIO;
        /// <summary>
        /// Starts at -1 so the first refresh sees a generation that differs from any real one.
        /// </summary>
        int hardwareGeneration = -1;
        // Används för grafritning
        public ChartHandler MainPlot = new();
        /// <summary>
        /// Replaced in the constructor by a handler built with different arguments, so the values
        /// here never reach the mini chart.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        public XY_Serie ChartPlot = new();
        /// <summary>
        /// Ten slots, of which CreateChartSeries fills indices 0 to 5; PlotChartValues reads the
        /// same six.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];


        // Används för tavelinformation
        public TableHandler xC_HomeTable = new();

        /// <summary>
        /// Stay null until the Load handler builds them; UpdateLabels updates only the towers that
        /// are not null, and stManager_TT21 is not assigned anywhere in this class.
        /// </summary>
        private StatusTower? stManager_TO20;
        private StatusTower? stManager_TO21;
        private StatusTower? stManager_TT20;
        private StatusTower? stManager_TT21;

        public SensorFilter Sensor_TT20 = new(SensorTitle_TT20, SensorUnit_TT20);
        public SensorFilter Sensor_TT21 = new(SensorTitle_TT21, SensorUnit_TT21);
        /// <summary>
        /// Both relays take the same leading constructor argument; TO-20 drives the lamp and TO-21
        /// the fan.
        /// </summary>
        public RelayOutput Relay_TO20 = new(20, RelayTitle_TO20, RelayUnit_TO20);
        public RelayOutput Relay_TO21 = new(20, RelayTitle_TO21, RelayUnit_TO21);
        /// <summary>
        /// Filled once with empty queues in Load and then replaced slot by slot in
        /// ResetToStartValues.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[Enum.GetNames(typeof(ModbusQueueIndex)).Length];

        #endregion
        #region Processens titelsträngar & Namn
        private static string FormTitle { get; } = "TM1 - Tvålägesreglering:  KYLNING, Pulskvot";
        public static string SystemTitle { get; } = "TM1 - Tvålägesreglering:  KYLNING, Pulskvot";
        public static string SystemUnit { get; } = "°C";
        public static string PIDTitle_TC20 { get; } = "TC-20";
        public static string PIDUnit_TC20 { get; } = "°C";
        public static string PIDTitle_TC21 { get; } = "TC-21";
        public static string PIDUnit_TC21 { get; } = "%";
        public static string SensorTitle_TT20 { get; } = "TT-20";
        public static string SensorUnit_TT20 { get; } = "°C";
        public static string SensorTitle_TT21 { get; } = "TT-21";
        public static string SensorUnit_TT21 { get; } = "°C";
        public static string RelayTitle_TO20 { get; } = "TO-20";
        public static string RelayUnit_TO20 { get; } = "%";
        public static string RelayTitle_TO21 { get; } = "TO-21";
        public static string RelayUnit_TO21 { get; } = "%";
        #endregion

        /// <summary>
        /// HW must exist before SignalManager.Init and before any queue is built, and
        /// InitializeComponent must run before MiniChart can be given its plot model.
        /// </summary>
        public Task_TM1_Basic_DutyCycle_Cooling(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            ExternalIO = box.ExternalIO;
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            SignalManager.Init(HW);
            PID_TC20 = new Std_PIDController(PIDTitle_TC20, PIDUnit_TC20);
            PID_TC21 = new Std_PIDController(PIDTitle_TC21, PIDUnit_TC21);
            InitializeComponent();
            miniChartHandler = new MiniChartHandler(250, 0, 60, 0.1, true, true, true);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);

        }


        /// <summary>
        /// Sets up the form and status towers, then calls ResetToStartValues, UpdateGridTable and
        /// UpdateLabels in that order, since the last two read state the reset puts in place.
        /// </summary>
        private void Task_TM1_Basic_DutyCycle_Cooling_Load(object sender, EventArgs e)
        {
            BackgroundImageLayout = ImageLayout.Center;

            Size = new Size(1130, 720); // Storbildsläge

            FormBorderStyle = FormBorderStyle.None;
            BackColor = box.ProcessBGColor;
            box.TaskName = FormTitle;
            Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;

            lb_IOcom.BackColor = this.BackColor;
            lb_IOActive.BackColor = this.BackColor;

            lb_xC.Text = PIDTitle_TC20;

            // Ensures no slot is null, even though ResetToStartValues overwrites all six right
            // afterwards.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
                ExternHardw_Queue[i] = new ModbusQueue();

            // Statusrutor
            stManager_TO20 = new StatusTower(sTable_TO20, "TO-20", "OUT", Color.Fuchsia, "%");
            // Each tower gets a second row beside its header value; UpdateLabels writes row 0 and
            // row 1 in that order.
            stManager_TO20.AddRow("Lampa", Color.Blue, "%");

            stManager_TO21 = new StatusTower(sTable_TO21, "TO-21", "OUT", Color.Fuchsia, "%");
            stManager_TO21.AddRow("Fläkt", Color.Blue, "%");

            stManager_TT20 = new StatusTower(sTable_TT20, "TT-20", "PV", Color.FromArgb(0, 192, 0), "°C");
            stManager_TT20.AddRow("SP", Color.Blue, "°C");


            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();
        }

        private void ResetToStartValues()
        {
            // Rebuilds the six queues, with input queues for the two sensors and write queues
            // starting at 0 for the four outputs, so every output begins switched off.
            miniChartHandler.Reset();
            // Modbus arrayer
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] = SignalManager.CreateReadQueue(SignalType.Input_TempSensor2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] = SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] = SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);

            // PID-parametrar
            PID_TC20.InternalSetpoint = 30;
            // Direction false with setpoint 30 sets TC-20 up for cooling, as the form title says;
            // the gains are the starting tuning that the user can change in the PID dialog.
            PID_TC20.NormalDirection = false;
            PID_TC20.Kc = 10;
            PID_TC20.Ki = 50;
            PID_TC20.Kd = 0;

            // Setpoint limits follow the sensor range, so the PID dialogs cannot move a setpoint
            // outside what the thermistor filter reports.
            PID_TC20.MinSetpoint = Sensor_TT20.Min_SensorValue;
            PID_TC20.MaxSetpoint = Sensor_TT20.Max_SensorValue;
            PID_TC21.MinSetpoint = Sensor_TT21.Min_SensorValue;
            PID_TC21.MaxSetpoint = Sensor_TT21.Max_SensorValue;

            // Both controllers start in manual mode with output 0, so nothing switches until the
            // user changes the mode or output.
            PID_TC20.ManualControl = true;
            PID_TC21.ManualControl = true;

            PID_TC20.OutputSignal = 0;
            PID_TC21.OutputSignal = 0;

            // TO-20 is taken out of manual mode, while TO-21 is put into manual mode; each relay
            // is then fed its controller's zero output.
            Relay_TO20.SetManualState(false);
            Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);

            Relay_TO21.SetManualState(true);
            Relay_TO21.UpdateProcessValue(PID_TC21.OutputSignal);

            // Opens the small TC-20 dialog straight away, as a click on the TC-20 label does.
            box.OpenTinyCntPID(PID_TC20);

            // Brown is the "not connected" colour; UpdateLabels turns these green once the port is
            // open, not timed out and, for pbox_Running, the task is running.
            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;

            // Tavelinformation. > GXGY (Använder TableHandler)
            xC_HomeTable.TableHome = Table_Place_xC;
            // Ties the TableHandler to the PV/SP/OUT labels, so UpdateGridTable can write to them
            // in that order.
            xC_HomeTable.ProcessTitle = SystemTitle;
            xC_HomeTable.ProcessUnit = SystemUnit;

            xC_HomeTable.GridLabel1 = lb_xC_PV;
            xC_HomeTable.GridLabel2 = lb_xC_SP;
            xC_HomeTable.GridLabel3 = lb_xC_OUT;

            xC_HomeTable.ShowOrHide = true;

            // Clears TO-21 again after UpdateProcessValue above, so the fan starts off whatever
            // that call left behind.
            Relay_TO21._relayState = false;
            Relay_TO21.OutputSignal = 0;

            // Syncs the radio buttons with LampState first; checking a button raises
            // CheckedChanged, which sets LampState back to the same value, before the lamp output
            // is applied.
            ApplyLampStateToUI();
            UpdateLampPower();

        }

        private ushort ScaleToByte(double value) => (ushort)Math.Round(Math.Max(0, Math.Min(100, value)) * 255.0 / 100.0);


        // UTFÖRANDE AV PID-regulatorerna * * * * * * * * * * * * * * * * * * * * * **

        /// <summary>
        /// Metoden som körs av klockan för att göra en lekt av PID-regleringarna
        /// </summary>
        public void RunPID()
        {
            // Refreshes the mapping first so the queue writes at the end of this tick use the
            // current HW.
            RefreshHardwareMappingIfNeeded();
            #region Regulatorer / Reglerfunktioner
            // The controller is run only on ticks where PID_tick returns true; on other ticks the
            // relays are still updated from the previous output.
            if (PID_TC20.PID_tick())
            {
                PID_TC20.OutputSignal = PID_TC20.RunController(PID_TC20.PV_ProcessValue);
                // The TC-20 output goes to the fan relay TO-21, not the lamp.
                Relay_TO21.UpdateProcessValue(PID_TC20.OutputSignal);

            }
            #endregion

            #region Relä och Fläkt --> Uppdatering av signaler för lampa och fläkt 
            // Uppdatera pulskvoten (Lampan styrs av rotationsvred, Fläkten (Relä2) styrs av PID-regulatorn)

            UpdateLampPower();
            // Each Update lets the relay work out its on/off state from the output set above; the
            // queue writes below read that state.
            Relay_TO20.Update();
            Relay_TO21.Update();
            #endregion

            // Each relay state becomes 255 when on and 0 when off; TO-20 feeds both AUX1 and SSR1
            // and TO-21 feeds both AUX2 and SSR2, so each output pair always carries the same
            // value.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>() ? 255 : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 255 : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>() ? 255 : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 255 : 0);

        }
        #region Funktioner relaterade till reglerfunktioner

        /// <summary>
        /// Turns the selected lamp mode into a TO-20 output level in percent and passes it to the
        /// relay; it runs on every RunPID tick and on every radio-button change.
        /// </summary>
        private void UpdateLampPower()
        {
            switch (LampState)
            {
                // * * * * * * * *
                case LampStates.Auto:
                    // The output is cast to int before the comparison, so 0.7 truncates to 0 and
                    // gives the lamp 50, while 1.0 or more turns it off; the lamp thus heats only
                    // while the cooling controller is idle.
                    if ((int)PID_TC20.OutputSignal == 0) { Relay_TO20.OutputSignal = 50; }
                    else
                    {
                        Relay_TO20.OutputSignal = 0;
                    }
                    break;
                // * * * * * * * *
                case LampStates.On:
                    Relay_TO20.OutputSignal = 100;
                    break;
                // * * * * * * * *
                case LampStates.Off:
                    Relay_TO20.OutputSignal = 0;
                    break;
                // * * * * * * * *
                case LampStates.Low:
                    Relay_TO20.OutputSignal = 50;
                    break;
                // * * * * * * * *
                case LampStates.Avg:
                    Relay_TO20.OutputSignal = 75;
                    break;
                // * * * * * * * *
                case LampStates.High:
                    Relay_TO20.OutputSignal = 100;
                    break;
                    // * * * * * * * *
            };

            // Without this call, the new level would be stored in OutputSignal but not reach the
            // relay's process value.
            Relay_TO20.UpdateProcessValue(Relay_TO20.OutputSignal);
        }

        /// <summary>
        /// Checks the button that matches LampState; the group box keeps only one of the six
        /// checked.
        /// </summary>
        private void ApplyLampStateToUI()
        {
            switch (LampState)
            {
                case LampStates.Auto: rBtn_Lamp_Auto.Checked = true; break;
                case LampStates.On: rBtn_Lamp_ON.Checked = true; break;
                case LampStates.Off: rBtn_Lamp_OFF.Checked = true; break;
                case LampStates.Low: rBtn_Lamp_Low.Checked = true; break;
                case LampStates.Avg: rBtn_Lamp_Avg.Checked = true; break;
                case LampStates.High: rBtn_Lamp_High.Checked = true; break;
            }
        }
        #endregion
        #region Ej används - Klockan --> RunSimulation

        public void RunSimulation() { }
        #endregion


        // UPPDATERING AV ALLT FÖR TOPPEN PÅ SKÄRMEN * * * * * * * * * * * * ** * ** * *
        #region Uppdatering av grids I/O --> Queues * * Fel av inläst * * * * * * ** * * *


        #region Grids - Pekaren i fjärde kolumnen

        /// <summary>
        /// Metoden uppdaterar grids, för pekarna i fjärde kolumnen. Grids finns representerade som Lables
        /// </summary>
        public void UpdateGridTable()
        {
            // Order matches the labels set in ResetToStartValues: sensor PV, used setpoint, then
            // controller output.
            xC_HomeTable.GrindValue1 = Sensor_TT20.GetProcessValue();
            xC_HomeTable.GrindValue2 = PID_TC20.GetUsedSetpoint();
            xC_HomeTable.GrindValue3 = PID_TC20.OutputSignal;

            xC_HomeTable.UpdateValues();
        }

        #endregion

        public void UpdateLabels()
        {
            // Labels som visar status i COM-media fältet
            pbox_Comport.BackColor = (ExternalIO.GetPortIsOpen() & (!ExternalIO.GetPortIsTimeOut())) ? Color.Green : Color.Brown;
            // Both sides of & are always evaluated, so both port queries run on every call;
            // pbox_Running also needs box.isRunning.
            pbox_Running.BackColor = (ExternalIO.GetPortIsOpen() & (!ExternalIO.GetPortIsTimeOut()) && (box.isRunning)) ? Color.Green : Color.Brown;

            #region ST Mått
            // Row 0 holds the measured value and row 1 the setpoint, matching the "PV" header and
            // "SP" row given in Load.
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


            // For the relays, row 0 shows the output percentage and row 1 the relay state as text.
            if (stManager_TO20 != null)
            {
                stManager_TO20.UpdateRow(0, Relay_TO20.OutputSignal);
                stManager_TO20.UpdateRow(1, Relay_TO20.GetRelayState<string>());
            }

            if (stManager_TO21 != null)
            {
                stManager_TO21.UpdateRow(0, Relay_TO21.OutputSignal);
                stManager_TO21.UpdateRow(1, Relay_TO21.GetRelayState<string>());
            }

            #endregion
        }
        /// <summary>
        /// Metoden uppdaterar canalernas värden i Modbus array
        /// </summary>
        public void Update_ModbusQueue()
        {
            RefreshHardwareMappingIfNeeded();
            // Sends all six queues on each call, inputs and outputs alike, in ModbusQueueIndex
            // order.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
            }
        }
        /// <summary>
        /// Metoden uppdaterar modbus arylen och fördelar ut värden till canaler
        /// </summary>
        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();
            // The raw channel value is scaled to a temperature by the thermistor scaler before
            // filtering, so the sensor filter and everything downstream work in °C.
            Sensor_TT20.UpdateFilterReading(Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor1)));
            Sensor_TT21.UpdateFilterReading(Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, SignalType.Input_TempSensor2)));
            // The controllers get their PV only here, so RunPID uses whatever value was read on
            // the last call.
            PID_TC20.PV_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC21.PV_ProcessValue = Sensor_TT21.GetProcessValue();
        }
        #endregion
        #region Plotta till graf
        /// <summary>
        /// Drivande metodern som plottar till grafen, använder en "Addpoint" metod
        /// </summary>
        public void PlotChartValues()
        {
            // These indices must match the ones in CreateChartSeries, which created the series in
            // HistorySeries.
            const byte CH_PV = 0;
            const byte CH_TC20_PV = 1;
            const byte CH_TC20_SP = 2;
            const byte CH_TC20_OUT = 3;
            const byte CH_TO20 = 4;
            const byte CH_TO21 = 5;

            // All six values share MainPlot.ChartCnt as their x position, so one call adds one
            // aligned sample to each series.
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[CH_PV].SerieNbr, MainPlot.ChartCnt, Sensor_TT20.GetProcessValue(), false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[CH_TC20_PV].SerieNbr, MainPlot.ChartCnt, PID_TC20.PV_ProcessValue, false);
            // Plots UsedSetpoint here, but the mini chart and the grid read GetUsedSetpoint().
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[CH_TC20_SP].SerieNbr, MainPlot.ChartCnt, PID_TC20.UsedSetpoint, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[CH_TC20_OUT].SerieNbr, MainPlot.ChartCnt, PID_TC20.OutputSignal, false);
            // Relay states are plotted as numbers, so each series moves between its off and on
            // values.
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[CH_TO20].SerieNbr, MainPlot.ChartCnt, Relay_TO20.GetRelayState<double>(), false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[CH_TO21].SerieNbr, MainPlot.ChartCnt, Relay_TO21.GetRelayState<double>(), false);



            // Uppdatera liten MiniChart
            miniChartHandler.AddData(new double[] {
                PID_TC20.old_ProcessValue,
                PID_TC20.GetUsedSetpoint(),
                PID_TC20.OutputSignal,
                Relay_TO21.GetRelayState<double>()
            });

        }
        /// <summary>
        /// Metoden som skapar serier till grafer. 
        /// Konfigurerar även X-axeln med startvärden
        /// </summary>
        /// <param name="MainChart">Primärgraf i aktuellt formulär</param>
        public void CreateChartSeries(PlotView MainChart)
        {

            // MainPlot must already be set through SignalPlot, because its plot model is shared
            // with ChartPlot here.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = MainPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            // Reads Legends[0], so the shared plot model must already have at least one legend.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            const byte CH_PV = 0;
            const byte CH_TC20_PV = 1;
            const byte CH_TC20_SP = 2;
            const byte CH_TC20_OUT = 3;
            const byte CH_TO20 = 4;
            const byte CH_TO21 = 5;

            // Series names come from the tag titles plus shared suffixes, shortened to six
            // characters for the controller and relay tags.
            HistorySeries[CH_PV] = new ChartSerie(SensorTitle_TT20 + TextToUse.SensorSignal, ChartPlot.chartPlotModel);
            HistorySeries[CH_TC20_PV] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[CH_TC20_SP] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[CH_TC20_OUT] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC20, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[CH_TO20] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO20, 6) + TextToUse.RelayLight, ChartPlot.chartPlotModel);
            HistorySeries[CH_TO21] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO21, 6) + TextToUse.RelayFan, ChartPlot.chartPlotModel);

            // The four series here must stay in the same order as the four values PlotChartValues
            // passes to AddData.
            miniChartHandler.CreateSeries(
                       new MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyColors.Green),
                       new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),
                       new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),
                       new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyColors.Orange)
                   );

            // Plots one sample at once, now that every HistorySeries slot it reads is filled.
            PlotChartValues();

            // False is passed for the sensor series and true for the other five.
            MainPlot.HideSerie(MainPlot, CH_PV, false);
            MainPlot.HideSerie(MainPlot, CH_TC20_PV, true);
            MainPlot.HideSerie(MainPlot, CH_TC20_SP, true);
            MainPlot.HideSerie(MainPlot, CH_TC20_OUT, true);
            MainPlot.HideSerie(MainPlot, CH_TO20, true);
            MainPlot.HideSerie(MainPlot, CH_TO21, true);
        }
        #endregion

        #region Knappar


        /// <summary>
        /// Off by default, matching the designer's checked "Av" button; the first UpdateLampPower
        /// call in ResetToStartValues therefore sets the lamp to 0.
        /// </summary>
        private LampStates LampState = LampStates.Off;
        private bool AUX1_isOn = false;
        private bool AUX2_isOn = false;
        /// <summary>
        /// Shared by five of the six lamp buttons; a switch raises the event for both the unchecked
        /// and the checked button, and each pass ends on the same state, because only the checked
        /// button sets it.
        /// </summary>
        private void rBtn_Lamp_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtn_Lamp_Auto.Checked) LampState = LampStates.Auto;
            if (rBtn_Lamp_ON.Checked) LampState = LampStates.On;
            if (rBtn_Lamp_OFF.Checked) LampState = LampStates.Off;
            if (rBtn_Lamp_Low.Checked) LampState = LampStates.Low;
            if (rBtn_Lamp_Avg.Checked) LampState = LampStates.Avg;
            if (rBtn_Lamp_High.Checked) LampState = LampStates.High;

            UpdateLampPower();
        }


        private void button1_Click(object sender, EventArgs e)
{
    // Opens a help PDF stored as an embedded resource.
    PdfOpener.OpenEmbeddedPdf(Resources.TM1_Extern_Lampa_Processbild);
}



        // Anropar PID & uppdaterar PV-SP-OUT i reglergrupp
        private bool showMarkers = false;
        /// <summary>
        /// One click opens the small TC-20 dialog, a double-click the large one; the same pair is
        /// wired to the label and to the value table.
        /// </summary>
        public void lb_xC_Click(object sender, EventArgs e) => box.OpenTinyCntPID(PID_TC20);

        public void lb_xC_DoubleClick(object sender, EventArgs e) => box.OpenBigPID(PID_TC20);



        #endregion

        /// <summary>
        /// Wired only to the Auto button, and has the same body as rBtn_Lamp_CheckedChanged, so it
        /// sets LampState in the same way.
        /// </summary>
        private void rBtn_Fan_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtn_Lamp_Auto.Checked) LampState = LampStates.Auto;
            if (rBtn_Lamp_ON.Checked) LampState = LampStates.On;
            if (rBtn_Lamp_OFF.Checked) LampState = LampStates.Off;
            if (rBtn_Lamp_Low.Checked) LampState = LampStates.Low;
            if (rBtn_Lamp_Avg.Checked) LampState = LampStates.Avg;
            if (rBtn_Lamp_High.Checked) LampState = LampStates.High;

            UpdateLampPower();
        }

        /// <summary>
        /// Null is passed for the second argument of the sensor dialog.
        /// </summary>
        public void sTable_TT20_Click(object sender, EventArgs e) => box.OpenTinySensorSetting(Sensor_TT20, null);

        /// <summary>
        /// Each relay tower opens the large dialog for its own relay.
        /// </summary>
        public void sTable_TO20_Click(object sender, EventArgs e) => box.OpenBigRelay(Relay_TO20);

        public void sTable_TO21_Click(object sender, EventArgs e) => box.OpenBigRelay(Relay_TO21);
    }
}
