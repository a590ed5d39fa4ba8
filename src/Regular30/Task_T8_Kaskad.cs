/*
 * Simulates a cascade control loop on a Windows Forms faceplate: the outer temperature controller
 * PID_TC06 produces an output that becomes the external setpoint of the inner flow controller
 * PID_FC07, and PID_FC07's output positions valve FV07. RunSimulation advances a temperature model
 * and a flow model. Update_SensorReadings passes their results through the TT06 and FT07 sensors
 * into the controllers' process values. RunPID runs each controller whose tick has come due.
 * UpdateGridTable, UpdateLabels and PlotChartValues show the current values in the tables, valve
 * labels and the shared chart, whose series CreateChartSeries must build first, while the
 * Converter box supplies colours and the task name and opens the PID, valve and sensor panels.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace Regular30
{
    /// <summary>
    /// Form for the cascade exercise; its PID controllers are created in the constructor, so they
    /// already exist when the Load event calls ResetToStartValues and writes their setpoints.
    /// </summary>
    public class Task_T8_Kaskad : Form, ITask
    {
        //Title of the form
        public static string FormTitle { get; } = "Kaskadreglering temperatur";

        //Sensors
        //
        // 6
        public UtilityLibraries.Sensor Sensor_TT06 = new UtilityLibraries.Sensor(TT06_SensorTitle, TT06_SensorUnit);
        /// <summary>
        /// Static titles and units are read by instance field initializers such as Sensor_TT06 and
        /// TC06_Simulation; static auto-property initializers run before any instance is built, so
        /// these values are already set when those fields are created.
        /// </summary>
        public static string TC06_SystemTitle { get; } = "TC-06 TEMPERATUR";
        public static string TC06_SystemUnit { get; } = "%";
        public static string TT06_SensorTitle { get; } = "TT-06";
        public static string TT06_SensorUnit { get; } = "%";

        // 7
        public UtilityLibraries.Sensor Sensor_FT07 = new UtilityLibraries.Sensor(FT07_SensorTitle, FT07_SensorUnit);
        /// <summary>
        /// The flow simulation is constructed without arguments, and FC7_SystemUnit becomes the
        /// unit of the FC07 table in FC07_SetupGridTable.
        /// </summary>
        public static string FC07_SystemTitle { get; } = "FC-07 FLÖDE";
        public static string FC7_SystemUnit { get; } = "%";
        public static string FT07_SensorTitle { get; } = "FT-07";
        public static string FT07_SensorUnit { get; } = "%";

        // Valves
        //
        //6
        public UtilityLibraries.Valve Valve_HV06 = new UtilityLibraries.Valve(HV06_ValveTitle, HV06_ValveUnit);
        /// <summary>
        /// The HV06 title labels the hand valve on the faceplate and is the prefix of chart series
        /// 8.
        /// </summary>
        public static string HV06_ValveTitle { get; } = "HV-06";
        public static string HV06_ValveUnit { get; } = "%";

        //7
        public UtilityLibraries.Valve Valve_FV07 = new UtilityLibraries.Valve(FV07_ValveTitle, FV07_ValveUnit);
        /// <summary>
        /// FV07 is the valve moved by the flow controller's output in RunPID; its title prefixes
        /// chart series 9.
        /// </summary>
        public static string FV07_ValveTitle { get; } = "FV-07";
        public static string FV07_ValveUnit { get; } = "%";

        // Process simulations
        //
        // 6
        public UtilityLibraries.SimulateTempValue TC06_Simulation = new UtilityLibraries.SimulateTempValue(TC06_SystemTitle, TC06_SystemUnit);

        // 7
        public UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule FC07_Simulation = new UtilityLibraries.DigitalTwinSimulations.SF2_FlowModule();

        // Noise generator
        //
        // 6
        public UtilityLibraries.Noise TC06_systemNoise = new UtilityLibraries.Noise();
        /// <summary>
        /// TC06_systemNoise feeds the temperature model's Disturbance on each RunSimulation call
        /// and is toggled by btn_Noise_TC06, while TC06_systemDisturbance is configured in
        /// ResetToStartValues.
        /// </summary>
        public UtilityLibraries.Noise TC06_systemDisturbance = new UtilityLibraries.Noise();

        //7
        public UtilityLibraries.Noise FC07_systemDisturbance = new UtilityLibraries.Noise();

        //Cirkulations pumps
        public UtilityLibraries.CirkulationPump ChargePump = new UtilityLibraries.CirkulationPump(CirkPumpTitle, CirkPumpUnit);
        /// <summary>
        /// The charge pump is switched on at the end of the Load handler, and its click handler has
        /// no settings to open.
        /// </summary>
        public static string CirkPumpTitle { get; } = "laddpump";
        public static string CirkPumpUnit { get; } = "%";

        // PID controllers
        //
        // 6
        public UtilityLibraries.Std_PIDController PID_TC06;
        /// <summary>
        /// The TC06 PID title also serves as the TC06 grid table title and as the prefix of chart
        /// series 2 to 4.
        /// </summary>
        public static string TC06_PIDTitle { get; } = "TC-06 TEMPERATUR";
        public static string TC06_PIDUnit { get; } = "%";

        // 7
        public UtilityLibraries.Std_PIDController PID_FC07;
        /// <summary>
        /// The FC07 PID title serves as the FC07 grid table title and as the prefix of chart series
        /// 5 to 7.
        /// </summary>
        public static string FC07_PIDTitle { get; } = "FC-07 FLÖDE";
        public static string FC07_PIDUnit { get; } = "%";

        // separate Table area for the PID
        public TableHandler TC06_HomeTable = new TableHandler();
        /// <summary>
        /// Each TableHandler is bound to its panel and to three value labels in the SetupGridTable
        /// methods, and UpdateGridTable then refreshes it.
        /// </summary>
        public TableHandler FC07_HomeTable = new TableHandler();

        // Handles all the charts in the mainform
        #region Charts local variables

        public ChartHandler SignalPlot = new ChartHandler();
        /// <summary>
        /// There are fifteen slots, of which CreateChartSeries fills indices 0 to 11.
        /// PlotChartValues reads those same twelve by position, so both methods must keep the same
        /// order.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[15];

        /// <summary>
        /// This setter lets the host hand in its shared ChartHandler. It must be called before
        /// CreateChartSeries, which takes the plot model from SignalPlot.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set { SignalPlot = value; }
        }

        //Local values
        public XY_Serie ChartPlot = new XY_Serie();
        public XY_Serie FC07_Plot = new XY_Serie();

        ChartSerie Serie_HV06_pos;

        #endregion Charts local variables

        #region Serie for simulated process noise

        private ChartSerie Series_TC06_Noise;
        private ChartSerie Series_FC07_Noise;

        #endregion Serie for simulated process noise

        #region Series for simulator and PID

        private ChartSerie SerieTT06Sens; //Measured value to the PID and the simulator.
        private ChartSerie SeriePID06PV; //Measured value to the PID and the simulator.
        private ChartSerie SeriePID06SP; //Setpoint in the PID.
        private ChartSerie SeriePID06Out; //Out signal from the PID.

        #endregion Series for simulator and PID

        private System.ComponentModel.IContainer components = null;
        private Label lb_FV07_Valve;
        private TableLayoutPanel Table_Place_TC06;
        private Label label90;
        private Label lb_TC06_OUT;
        private Label label92;
        private Label label93;
        private Label lb_TC06_SP;
        private Label lb_TC06_PV;
        private Label lb_TC06;
        private Label lb_TT06_Sensor;
        private Label lb_FC07;
        private Label lb_Valve_FV07_Signal;
        private Button btn_Noise_FC07;
        private Button btn_Noise_TC06;
        private Label lb_ChargePump_Signal;
        private Label lb_Valve_HV01_Signal;
        private Label lb_HV01_Valve;
        private Label lb_FT07_Sensor;
        private Label lb_FC07_PV;
        private Label label82;
        private Label label87;
        private Label lb_FC07_OUT;
        private Label label83;
        private Label lb_FC07_SP;
        private TableLayoutPanel Table_Place_FC07;
        private Label lb_Chargepump;
        private Label label1;
        private Label label4;
        private Button btn_ShowHelpPage;

        private Converter box; //"Distribution" box for values to all the tasks

        /// <summary>
        /// Stores the shared Converter, builds the controls, then creates both controllers. The
        /// order leaves the controls and PIDs ready for Load, which touches both.
        /// </summary>
        public Task_T8_Kaskad(Converter box)
        {
            this.box = box; //Get a reference to all the other shared values.
            // InitializeComponent sets AutoScaleMode to Font again near its end, so that value is
            // the one left in effect.
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent(); //Initialize the form
            SetupPIDControllers();
        }

        // make sure that both PID controllers are created on startup
        protected void SetupPIDControllers()
        {
            PID_TC06 = new UtilityLibraries.Std_PIDController(TC06_PIDTitle, TC06_PIDUnit);
            PID_FC07 = new UtilityLibraries.Std_PIDController(FC07_PIDTitle, FC07_PIDUnit);
        }

        /// <summary>
        /// Runs when the form is first shown. It applies the shared background and label colours,
        /// sets the title, and writes FormTitle into box.TaskName, which CreateChartSeries later
        /// uses as the chart title. It then resets values, label texts and grid tables and finally
        /// starts the pump.
        /// </summary>
        private void Task8_Kaskad_Load(object sender, EventArgs e)
        {
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            box.TaskName = FormTitle;

            // setting Label ForeColors
            lb_Valve_FV07_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_HV01_Signal.ForeColor = box.SettingsValveLableColor;
            lb_ChargePump_Signal.ForeColor = box.SettingsValveLableColor;

            // Must come after InitializeComponent because it writes the noise button texts. It
            // also opens the small TC06 panel.
            ResetToStartValues();

            InitializeLabels();

            // Binds both grid tables to their panels and labels; UpdateGridTable relies on these
            // bindings.
            TC06_SetupGridTable();
            FC07_SetupGridTable();

            ChargePump.PumpStatus = true;
        }

        /// <summary>
        /// Replaces the label texts set in InitializeComponent with the static titles, so editing a
        /// title constant also changes the faceplate.
        /// </summary>
        private void InitializeLabels()
        {
            lb_FV07_Valve.Text = FV07_ValveTitle;
            // lb_HV01_Valve is the label for HV06; its click handlers open the HV06 panels.
            lb_HV01_Valve.Text = HV06_ValveTitle;
            lb_TT06_Sensor.Text = TT06_SensorTitle;
            lb_FT07_Sensor.Text = FT07_SensorTitle;
        }

        /// <summary>
        /// GridLabel1 to 3 are the PV, SP and OUT labels in that order, matching GrindValue1 to 3
        /// set in UpdateGridTable.
        /// </summary>
        private void TC06_SetupGridTable()
        {
            TC06_HomeTable.TableHome = Table_Place_TC06; //Pointer to the homeview control for the PID
            TC06_HomeTable.ProcessTitle = TC06_PIDTitle;
            // The unit comes from the system unit rather than the PID unit; both are "%" here.
            TC06_HomeTable.ProcessUnit = TC06_SystemUnit;
            TC06_HomeTable.GridLabel1 = lb_TC06_PV;
            TC06_HomeTable.GridLabel2 = lb_TC06_SP;
            TC06_HomeTable.GridLabel3 = lb_TC06_OUT;
            TC06_HomeTable.ShowOrHide = true; //Make sure that the labels in the homeview is hidden or not
        }

        private void FC07_SetupGridTable()
        {
            FC07_HomeTable.TableHome = Table_Place_FC07; //Pointer to the homeview control for the PID
            FC07_HomeTable.ProcessTitle = FC07_PIDTitle;
            // The flow table takes its unit from FC7_SystemUnit, also "%".
            FC07_HomeTable.ProcessUnit = FC7_SystemUnit;
            FC07_HomeTable.GridLabel1 = lb_FC07_PV;
            FC07_HomeTable.GridLabel2 = lb_FC07_SP;
            FC07_HomeTable.GridLabel3 = lb_FC07_OUT;
            FC07_HomeTable.ShowOrHide = true; //Make sure that the labels in the homeview is hidden or not
        }

        /// <summary>
        /// Restores simulators, noise generators, sensor ranges, controller setpoints and the hand
        /// valve to their start values. It reads PID_TC06 and PID_FC07, so it cannot run before
        /// SetupPIDControllers.
        /// </summary>
        public void ResetToStartValues()
        {
            // 6
            // Reset simulators on startup
            TC06_Simulation.SystemLatency = 20; // Target reach within 20 sec
            TC06_Simulation.ResetLatency(0); // Gets the simulator to the same start as PVvalue
            // TK1 and TK2 are separate rise and fall constants, so heating and cooling can be
            // tuned independently.
            TC06_Simulation.TK1 = 400; // time constant for temperature rice
            TC06_Simulation.TK2 = 200; // time constant for temperature fall

            // 7
            FC07_Simulation.DynamicFlow.SetNewLatency(2, 4);
            FC07_Simulation.DynamicFlow.Reset(0); // Gets the simulator to the same start as PVvalue
            FC07_Simulation.DynamicFlow.filterTime1 = 20; // time constant for flow rise
            FC07_Simulation.DynamicFlow.filterTime2 = 4; // time constant for flow fall
            FC07_Simulation.ProcessNoiseFlow.Add_NoiseToSystem = false; // no pump noise
            FC07_Simulation.ProcessNoiseFlow.Add_FixedNoiseLevel = true;

            // 6/7
            // Reset system noise to startup values (System noise = internal noise)
            TC06_systemNoise.AddNoiseTosystem = false;
            // RunSimulation overwrites the model's Disturbance with TC06_systemNoise.SystemNoise()
            // on every call, so this 1.0 only holds until the first run.
            TC06_Simulation.Disturbance = 1.0;
            TC06_systemNoise.Disturbance = 1.0;

            // Reset sensor values to startup
            // 6
            Sensor_TT06.Range_Measurement_Min = 0;
            // Both sensors span 0 to 100, the same percent scale as their units.
            Sensor_TT06.Range_Measurement_Max = 100;

            // 7
            Sensor_FT07.Range_Measurement_Min = 0;
            Sensor_FT07.Range_Measurement_Max = 100;

            // System noise settings
            // 6
            TC06_systemNoise.Min_NoiseTime = 500;
            TC06_systemNoise.Max_NoiseTime = 600;

            // 7
            FC07_Simulation.ProcessNoiseFlow.Min_NoiseLevel = 10;
            FC07_Simulation.ProcessNoiseFlow.Max_NoiseLevel = 50;
            FC07_Simulation.ProcessNoiseFlow.Min_NoiseTime = 60;
            FC07_Simulation.ProcessNoiseFlow.Max_NoiseTime = 100;
            // Each button text follows the value its noise flag holds at this moment.
            // TC06_systemNoise was cleared just above, so its button offers activation.
            SetNoiseToFC07(); //No noise at start
            SetNoiseToTC06(); //No noise at start

            // 6
            // Reset controllers on startup
            PID_TC06.InternalSetpoint = 0;
            PID_TC06.ExternalSetpoint = -1;

            // 7
            PID_FC07.InternalSetpoint = 0;
            PID_FC07.ExternalSetpoint = -1;
            // FC07 takes its setpoint from outside, and with ForceInternalSetpoint false the TC06
            // output that RunPID copies into ExternalSetpoint is what the flow loop follows; this
            // is what turns the pair into a cascade.
            PID_FC07.UseExternalSetpoint = true;
            PID_FC07.ForceInternalSetpoint = false;

            // 6
            Valve_HV06.ValvePosition = 10;

            // Opens the small panel for the outer controller PID_TC06.
            box.OpenTinyCntPID(PID_TC06);

            // Reset system noise to startup values
            TC06_systemDisturbance.AddNoiseTosystem = false;
            // FC07_systemDisturbance starts switched off. btn_Noise_FC07 toggles this flag, and
            // RunSimulation feeds this generator's SystemNoise() into the flow model's
            // DisturbanceFactor.
            FC07_systemDisturbance.AddNoiseTosystem = false;
            FC07_systemDisturbance.AddFixNoiseValue = true;
            TC06_systemDisturbance.Disturbance = 1;
            FC07_systemDisturbance.Disturbance = 1;
            TC06_systemDisturbance.noiseCounter = 0;
            FC07_systemDisturbance.noiseCounter = 0;
            TC06_systemDisturbance.Filter_Disturbance = 1;
            FC07_systemDisturbance.Filter_Disturbance = 1;

            // 6
            // System noise settings
            TC06_systemDisturbance.Min_NoiseLevel = 10;
            // The temperature generator gets noise times of 500 to 600, while the flow generator
            // below uses 60 to 100; the level range of 10 to 50 is the same for both.
            TC06_systemDisturbance.Max_NoiseLevel = 50;
            TC06_systemDisturbance.Min_NoiseTime = 500;
            TC06_systemDisturbance.Max_NoiseTime = 600;

            // 7
            FC07_systemDisturbance.Min_NoiseLevel = 10;
            FC07_systemDisturbance.Max_NoiseLevel = 50;
            FC07_systemDisturbance.Min_NoiseTime = 60;
            FC07_systemDisturbance.Max_NoiseTime = 100;
        }

        //Run the simulation cycle.
        public void RunSimulation()
        {
            //... update system noise level
            FC07_Simulation.DisturbanceFactor = FC07_systemDisturbance.SystemNoise();
            // The disturbances are refreshed first, so the models use this cycle's values. The
            // temperature load is HV06 position times 0.2, so the start position 10 gives 2.0. The
            // temperature model uses the FT07 reading left by the last Update_SensorReadings when
            // that reading is above 1. Otherwise it uses HV06 position times 0.1, so 10 gives 1.0,
            // and a reading of exactly 1 also takes this branch. The flow model runs last, on the
            // FV07 position set by RunPID.
            TC06_Simulation.Disturbance = TC06_systemNoise.SystemNoise();

            //... update the simulation with valve position and process value
            TC06_Simulation.LoadFactor = Valve_HV06.ValvePosition * 0.2;

            // FT07 has to measure some flow before it is used by the temperature simulation.
            int valveThreshold = 1;

            // Check if FT07 is working...
            if (Sensor_FT07.Measurement_Value > valveThreshold)
            {
                // ...then run the simulation with the measured flow in the system.
                TC06_Simulation.ProcessValue = TC06_Simulation.CalcTempValue(Sensor_FT07.Measurement_Value);
            }
            else
            {
                // ...otherwise the HV06 position is used as the assumed flow.
                TC06_Simulation.ProcessValue = TC06_Simulation.CalcTempValue(Valve_HV06.ValvePosition * 0.1);
            }

            // Run the flow simulation
            FC07_Simulation.Update_FlowValue(Valve_FV07.ValvePosition);
        }

        // Update sensor values with simulation
        public void Update_SensorReadings()
        {
            //... collect sensorvalue from the process or the simulation
            Sensor_TT06.Measurement_Value = TC06_Simulation.ProcessValue;
            // Both readings are replaced from the simulations on every call, so any earlier
            // Measurement_Value is lost.
            Sensor_FT07.Measurement_Value = FC07_Simulation.ProcessValue;

            //... add noise to sensor readings
            if (Sensor_TT06.UseNoise)
                Sensor_TT06.Measurement_Value = Sensor_TT06.AddNoise(Sensor_TT06.Measurement_Value, true);
            // Noise is added only when the sensor's UseNoise flag is on. The noisy value is stored
            // back, so the tables and chart show it too.
            if (Sensor_FT07.UseNoise)
                Sensor_FT07.Measurement_Value = Sensor_FT07.AddNoise(Sensor_FT07.Measurement_Value, true);

            // The controllers get the FilterReading result, while the grid PV label shows the
            // unfiltered Measurement_Value, so the two can differ.
            PID_TC06.PV_ProcessValue = Sensor_TT06.FilterReading(Sensor_TT06.Measurement_Value);
            PID_FC07.PV_ProcessValue = Sensor_FT07.FilterReading(Sensor_FT07.Measurement_Value);
        }

        /// <summary>
        /// Runs TC06 only when its PID_tick() returns true. Every call then copies TC06's latest
        /// output into FC07's ExternalSetpoint before FC07 is checked, so the inner loop gets a
        /// fresh setpoint in the same call; doing these steps in the other order would leave FC07
        /// one call behind. For example, if TC06 outputs 40, FC07's ExternalSetpoint is 40 before
        /// its tick check. Only FC07's output, on its own tick, moves FV07, and HV06 is never set
        /// here.
        /// </summary>
        public void RunPID()
        {
            //... check if any of the PID 's has reached the PIDUpdateSettings.Timeinterval.

            //TC06
            if (PID_TC06.PID_tick() == true)
            {
                // Run PID Controller...
                PID_TC06.OutputSignal = PID_TC06.RunController(PID_TC06.PV_ProcessValue);
            }

            //Before this run FC07, the setpoint has to be updated if TC06 has updated.
            PID_FC07.ExternalSetpoint = PID_TC06.OutputSignal;

            //FC07
            if (PID_FC07.PID_tick() == true)
            {
                // Run PID Controller...
                PID_FC07.OutputSignal = PID_FC07.RunController(PID_FC07.PV_ProcessValue);
                // PID 7 controls Valve 7 (similar tasks), Cascade tasks uses HV06 for another purpose
                Valve_FV07.UpdateValvePos(PID_FC07.OutputSignal);
            }
        }

        public void Update_ModbusQueue()
        {
            // No Modbus queue in this task.
        }

        /// <summary>
        /// Writes the raw sensor value, the setpoint the controller reports as in use, and the
        /// output into both tables, then calls UpdateValues after all three values are assigned.
        /// </summary>
        public void UpdateGridTable()
        {
            // 6
            TC06_HomeTable.GrindValue1 = Sensor_TT06.Measurement_Value;
            TC06_HomeTable.GrindValue2 = PID_TC06.GetUsedSetpoint();
            TC06_HomeTable.GrindValue3 = PID_TC06.OutputSignal;
            TC06_HomeTable.UpdateValues();

            // 7
            FC07_HomeTable.GrindValue1 = Sensor_FT07.Measurement_Value;
            FC07_HomeTable.GrindValue2 = PID_FC07.GetUsedSetpoint();
            FC07_HomeTable.GrindValue3 = PID_FC07.OutputSignal;
            FC07_HomeTable.UpdateValues();
        }

        /// <summary>
        /// "F0" rounds to a whole number, so a valve at 37.6 shows as "38%".
        /// </summary>
        public void UpdateLabels()
        {
            // 6
            lb_Valve_FV07_Signal.Text = Valve_FV07.ValvePosition.ToString("F0") + "%";
            lb_Valve_HV01_Signal.Text = Valve_HV06.ValvePosition.ToString("F0") + "%";
        }

        // Charts only exist in mainwindow, so this library function is not shared
        public void PlotChartValues()
        {
            /*
             *  Update history meter
             */
            byte serieNumber = 0;
            // serieNumber post-increments from 0, so each line takes the next HistorySeries index,
            // and every series gets the same SignalPlot.ChartCnt. The slots must already be filled
            // by CreateChartSeries, or reading SerieNbr from a null entry throws.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, Sensor_TT06.Measurement_Value, false); //TT06 sensor 0
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, Sensor_FT07.Measurement_Value, false); //FT07 sensor 1
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, PID_TC06.PV_ProcessValue, false); //TC06 PV 2
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, PID_TC06.UsedSetpoint, false); //TC06 SP 3
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, PID_TC06.OutputSignal, false); //TC06 OUT 4
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, PID_FC07.PV_ProcessValue, false); //FC07 PV 5
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, PID_FC07.UsedSetpoint, false); //FC07 SP 6
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, PID_FC07.OutputSignal, false); //FC07 OUT 7

            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, Valve_HV06.ValvePosition, false); //HV06_Pos 8
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, Valve_FV07.ValvePosition, false); //FV07_Pos 9
            // Convert.ToInt16 turns the noise flag into 0 or 1; multiplied by 10, it draws as a
            // step between 0 and 10.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, Convert.ToInt16(TC06_systemNoise.AddNoiseTosystem) * 10, false); //System noise 6 10

            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[serieNumber++].SerieNbr, SignalPlot.ChartCnt, Convert.ToInt16(FC07_systemDisturbance.AddNoiseTosystem) * 10, false); //System noise 7 11
        }

        /// <summary>
        /// Builds the twelve series on the plot model taken from SignalPlot, plots one sample, then
        /// sets which series are visible. ChartPlot.Parent is set here first because
        /// PlotChartValues passes it to every AddValueToSerie call.
        /// </summary>
        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            ChartHandler TmpSignalPlot = new ChartHandler();

            ChartPlot.Parent = MainChart; //This is the graph used for showing the simulation
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            // The title comes from box.TaskName, which Load sets to FormTitle; if this runs before
            // Load, the title is whatever box held then.
            ChartPlot.chartPlotModel.Title = box.TaskName;
            // This requires the shared model to already have at least one legend, otherwise
            // indexing Legends[0] throws.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            // Indices 0 to 11 are filled in the same order that PlotChartValues reads them and
            // that HideSerie addresses them below.
            byte serieNumber = 0;
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(TT06_SensorTitle, 6)) + TextToUse.SensorValue, ChartPlot.chartPlotModel); // 0 TT06
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(FT07_SensorTitle, 6)) + TextToUse.SensorValue, ChartPlot.chartPlotModel); // 1 FT07
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(TC06_PIDTitle, 6)) + TextToUse.ProcessValue, ChartPlot.chartPlotModel); // 2
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(TC06_PIDTitle, 6)) + TextToUse.Setpoint, ChartPlot.chartPlotModel); // 3
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(TC06_PIDTitle, 6)) + TextToUse.Outputsignal, ChartPlot.chartPlotModel); // 4
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(FC07_PIDTitle, 6)) + TextToUse.ProcessValue, ChartPlot.chartPlotModel); // 5
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(FC07_PIDTitle, 6)) + TextToUse.Setpoint, ChartPlot.chartPlotModel); // 6
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(FC07_PIDTitle, 6)) + TextToUse.Outputsignal, ChartPlot.chartPlotModel); // 7
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(HV06_ValveTitle, 6)) + TextToUse.VentPosition, ChartPlot.chartPlotModel); // 8
            HistorySeries[serieNumber++] = new ChartSerie((TextToUse.GetShort(FV07_ValveTitle, 6)) + TextToUse.VentPosition, ChartPlot.chartPlotModel); // 9
            HistorySeries[serieNumber++] = new ChartSerie("SystemStörning 6", ChartPlot.chartPlotModel); // 10
            HistorySeries[serieNumber++] = new ChartSerie("SystemStörning 7", ChartPlot.chartPlotModel); // 11

            // Plots serieue
            PlotChartValues();

            // Hide all series
            SignalPlot.HideSerie(SignalPlot, 0, false); // Sensor TT-06 always visible
            // Going by the comments, false keeps a series visible. Only series 0, 1 and 9 (TT06,
            // FT07 and the FV07 position) start visible.
            SignalPlot.HideSerie(SignalPlot, 1, false); // Sensor FT-07 always visible

            SignalPlot.HideSerie(SignalPlot, 2, true); // PID TC-06 PV
            SignalPlot.HideSerie(SignalPlot, 3, true); // PID TC-06 SP
            SignalPlot.HideSerie(SignalPlot, 4, true); // PID TC-06 OUT
            SignalPlot.HideSerie(SignalPlot, 5, true); // PID FC-07 PV
            SignalPlot.HideSerie(SignalPlot, 6, true); // PID FC-07 SP
            SignalPlot.HideSerie(SignalPlot, 7, true); // PID FC-07 OUT

            SignalPlot.HideSerie(SignalPlot, 8, true); // HV06 Valve position
            SignalPlot.HideSerie(SignalPlot, 9, false); // FV07 Valve position (PID OUT)
            SignalPlot.HideSerie(SignalPlot, 10, true); // Internal system noise
            SignalPlot.HideSerie(SignalPlot, 11, true); // Process system noise
        }

        /// <summary>
        /// A single click opens the small PID panel and a double click opens the large one; FC07,
        /// both valves and both sensors follow the same pattern.
        /// </summary>
        private void lb_TC06_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_TC06);
        }

        private void lb_TC06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_TC06);
        }

        private void lb_FC07_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_FC07);
        }

        private void lb_FC07_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_FC07);
        }

        private void lb_FV07_Valve_Click(object sender, EventArgs e)
        {
            // targeted valve is FV-07
            box.OpenTinyValve(Valve_FV07, false);
        }

        private void lb_FV07_Valve_DoubleClick(object sender, EventArgs e)
        {
            // targeted valve is FV-07
            box.OpenBigValve(Valve_FV07, false);
        }

        /// <summary>
        /// HV06 panels are opened with true as the second argument and FV07 panels with false; the
        /// flag is passed to box unchanged.
        /// </summary>
        private void lb_HV01_Valve_Click(object sender, EventArgs e)
        {
            // targeted valve is HV-06
            box.OpenTinyValve(Valve_HV06, true);
        }

        private void lb_HV01_Valve_DoubleClick(object sender, EventArgs e)
        {
            // targeted valve is HV-06
            box.OpenBigValve(Valve_HV06, true);
        }

        private void lb_TT06_Sensor_Click(object sender, EventArgs e)
        {
            // targeted sensor is TT-06
            box.OpenTinySensor(Sensor_TT06);
        }

        private void lb_TT06_Sensor_DoubleClick(object sender, EventArgs e)
        {
            // targeted sensor is TT-06
            box.OpenBigSensor(Sensor_TT06);
        }

        /// <summary>
        /// This handler is wired to lb_FT07_Sensor in InitializeComponent and opens the FT07 panel.
        /// </summary>
        private void lb_TT07_Sensor_Click(object sender, EventArgs e)
        {
            // targeted sensor is FT-07
            box.OpenTinySensor(Sensor_FT07);
        }

        private void lb_TT07_Sensor_DoubleClick(object sender, EventArgs e)
        {
            // targeted sensor is FT-07
            box.OpenBigSensor(Sensor_FT07);
        }

        /// <summary>
        /// Flips the flag of the generator whose SystemNoise() result RunSimulation feeds to the
        /// flow model, then updates the button text; chart series 11 plots this same flag.
        /// </summary>
        private void btn_Noise_FC07_Click(object sender, EventArgs e)
        {
            FC07_systemDisturbance.AddNoiseTosystem = !FC07_systemDisturbance.AddNoiseTosystem;
            SetNoiseToFC07();
        }

        /// <summary>
        /// The text names what the next click will do: while noise is on it offers to deactivate,
        /// otherwise to activate. The "7 " prefix distinguishes it from the TC06 button.
        /// </summary>
        private void SetNoiseToFC07()
        {
            if (FC07_systemDisturbance.AddNoiseTosystem == true)
            {
                btn_Noise_FC07.Text = "7 " + TextToUse.DeActivateSystemNoise;
                return;
            }
            btn_Noise_FC07.Text = "7 " + TextToUse.ActivateSystemNoise;
        }

        /// <summary>
        /// Toggles TC06_systemNoise, the generator that RunSimulation uses for the temperature
        /// model's Disturbance and that chart series 10 plots.
        /// </summary>
        private void btn_Noise_TC06_Click(object sender, EventArgs e)
        {
            TC06_systemNoise.AddNoiseTosystem = !TC06_systemNoise.AddNoiseTosystem;
            SetNoiseToTC06();
        }

        /// <summary>
        /// Same rule as SetNoiseToFC07, with the "6 " prefix.
        /// </summary>
        private void SetNoiseToTC06()
        {
            if (TC06_systemNoise.AddNoiseTosystem == true)
            {
                btn_Noise_TC06.Text = "6 " + TextToUse.DeActivateSystemNoise;
                return;
            }
            btn_Noise_TC06.Text = "6 " + TextToUse.ActivateSystemNoise;
        }

        private void lb_Chargepump_Click(object sender, EventArgs e)
        {
            // No settings for this pump, only AV
        }

        /// <summary>
        /// Passes key filtering for decimal input, including sign characters, to keyCheck.
        /// </summary>
        private void FloatCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.FloatCheckForNumbersAndSigns(sender, e);
        }

        private void IntCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.IntCheckForNumbers(sender, e);
        }

        /// <summary>
        /// Also wired to label1 in InitializeComponent, so clicking the heat exchanger text opens
        /// the same embedded PDF.
        /// </summary>
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            //Opens the manual with defined page number
            PdfOpener.OpenEmbeddedPdf(Regular30.Properties.Resources._ProcessBild_KASKAD);
        }

        #region Designer code gareable

        /// <summary>
        /// Rensa alla resurser som används.
        /// </summary>
        /// <param name="disposing">sant om hanterade resurser ska avbildas; annars falskt.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer components are added to it, and in that case
            // this disposal is skipped; base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the form and components
        /// </summary>
        private void InitializeComponent()
        {
            lb_FV07_Valve = new Label();
            Table_Place_TC06 = new TableLayoutPanel();
            lb_TC06_OUT = new Label();
            label92 = new Label();
            label90 = new Label();
            lb_TC06_SP = new Label();
            label93 = new Label();
            lb_TC06_PV = new Label();
            lb_TC06 = new Label();
            lb_TT06_Sensor = new Label();
            lb_FC07 = new Label();
            lb_Valve_FV07_Signal = new Label();
            btn_Noise_FC07 = new Button();
            btn_Noise_TC06 = new Button();
            lb_ChargePump_Signal = new Label();
            lb_Valve_HV01_Signal = new Label();
            lb_HV01_Valve = new Label();
            lb_FT07_Sensor = new Label();
            lb_FC07_PV = new Label();
            label82 = new Label();
            label87 = new Label();
            lb_FC07_OUT = new Label();
            label83 = new Label();
            lb_FC07_SP = new Label();
            Table_Place_FC07 = new TableLayoutPanel();
            lb_Chargepump = new Label();
            label1 = new Label();
            label4 = new Label();
            btn_ShowHelpPage = new Button();
            Table_Place_TC06.SuspendLayout();
            Table_Place_FC07.SuspendLayout();
            SuspendLayout();
            // 
            // lb_FV07_Valve
            // 
            lb_FV07_Valve.AutoSize = true;
            lb_FV07_Valve.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lb_FV07_Valve.Cursor = Cursors.Hand;
            lb_FV07_Valve.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_FV07_Valve.Location = new System.Drawing.Point(449, 251);
            lb_FV07_Valve.Name = "lb_FV07_Valve";
            lb_FV07_Valve.Size = new System.Drawing.Size(46, 16);
            lb_FV07_Valve.TabIndex = 123;
            lb_FV07_Valve.Text = "FV-07";
            lb_FV07_Valve.Click += lb_FV07_Valve_Click;
            lb_FV07_Valve.DoubleClick += lb_FV07_Valve_DoubleClick;
            // 
            // Table_Place_TC06
            // 
            Table_Place_TC06.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Table_Place_TC06.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Table_Place_TC06.ColumnCount = 2;
            Table_Place_TC06.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place_TC06.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 174F));
            Table_Place_TC06.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place_TC06.Controls.Add(lb_TC06_OUT, 1, 2);
            Table_Place_TC06.Controls.Add(label92, 0, 1);
            Table_Place_TC06.Controls.Add(label90, 0, 2);
            Table_Place_TC06.Controls.Add(lb_TC06_SP, 1, 1);
            Table_Place_TC06.Controls.Add(label93, 0, 0);
            Table_Place_TC06.Controls.Add(lb_TC06_PV, 1, 0);
            Table_Place_TC06.Cursor = Cursors.Default;
            Table_Place_TC06.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Table_Place_TC06.Location = new System.Drawing.Point(798, 82);
            Table_Place_TC06.Name = "Table_Place_TC06";
            Table_Place_TC06.Padding = new Padding(2, 4, 2, 2);
            Table_Place_TC06.RowCount = 3;
            Table_Place_TC06.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_TC06.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_TC06.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_TC06.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            Table_Place_TC06.Size = new System.Drawing.Size(120, 76);
            Table_Place_TC06.TabIndex = 122;
            // 
            // lb_TC06_OUT
            // 
            lb_TC06_OUT.BackColor = System.Drawing.Color.Transparent;
            lb_TC06_OUT.Cursor = Cursors.Hand;
            lb_TC06_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_TC06_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            lb_TC06_OUT.Location = new System.Drawing.Point(57, 51);
            lb_TC06_OUT.Name = "lb_TC06_OUT";
            lb_TC06_OUT.Size = new System.Drawing.Size(56, 22);
            lb_TC06_OUT.TabIndex = 66;
            lb_TC06_OUT.Text = "33%";
            lb_TC06_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label92
            // 
            label92.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label92.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            label92.Location = new System.Drawing.Point(6, 28);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(44, 22);
            label92.TabIndex = 64;
            label92.Text = "SP";
            label92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            label90.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label90.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label90.Location = new System.Drawing.Point(6, 51);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(44, 22);
            label90.TabIndex = 65;
            label90.Text = "Out";
            label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TC06_SP
            // 
            lb_TC06_SP.BackColor = System.Drawing.Color.Transparent;
            lb_TC06_SP.Cursor = Cursors.Hand;
            lb_TC06_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_TC06_SP.ForeColor = System.Drawing.Color.Blue;
            lb_TC06_SP.Location = new System.Drawing.Point(57, 28);
            lb_TC06_SP.Name = "lb_TC06_SP";
            lb_TC06_SP.Size = new System.Drawing.Size(56, 22);
            lb_TC06_SP.TabIndex = 56;
            lb_TC06_SP.Text = "35°C";
            lb_TC06_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label93
            // 
            label93.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label93.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            label93.Location = new System.Drawing.Point(6, 5);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(44, 22);
            label93.TabIndex = 65;
            label93.Text = "PV";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TC06_PV
            // 
            lb_TC06_PV.BackColor = System.Drawing.Color.Transparent;
            lb_TC06_PV.Cursor = Cursors.Hand;
            lb_TC06_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_TC06_PV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lb_TC06_PV.Location = new System.Drawing.Point(57, 5);
            lb_TC06_PV.Name = "lb_TC06_PV";
            lb_TC06_PV.Size = new System.Drawing.Size(56, 22);
            lb_TC06_PV.TabIndex = 14;
            lb_TC06_PV.Text = "35°C";
            lb_TC06_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TC06
            // 
            lb_TC06.BackColor = System.Drawing.SystemColors.ButtonFace;
            lb_TC06.BorderStyle = BorderStyle.Fixed3D;
            lb_TC06.Cursor = Cursors.Hand;
            lb_TC06.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            lb_TC06.Location = new System.Drawing.Point(798, 54);
            lb_TC06.Name = "lb_TC06";
            lb_TC06.Size = new System.Drawing.Size(120, 25);
            lb_TC06.TabIndex = 121;
            lb_TC06.Text = "TC 06";
            lb_TC06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_TC06.Click += lb_TC06_Click;
            lb_TC06.DoubleClick += lb_TC06_DoubleClick;
            // 
            // lb_TT06_Sensor
            // 
            lb_TT06_Sensor.AutoSize = true;
            lb_TT06_Sensor.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lb_TT06_Sensor.Cursor = Cursors.Hand;
            lb_TT06_Sensor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_TT06_Sensor.Location = new System.Drawing.Point(646, 421);
            lb_TT06_Sensor.Name = "lb_TT06_Sensor";
            lb_TT06_Sensor.Size = new System.Drawing.Size(46, 16);
            lb_TT06_Sensor.TabIndex = 120;
            lb_TT06_Sensor.Text = "TT-06";
            lb_TT06_Sensor.Click += lb_TT06_Sensor_Click;
            lb_TT06_Sensor.DoubleClick += lb_TT06_Sensor_DoubleClick;
            // 
            // lb_FC07
            // 
            lb_FC07.BackColor = System.Drawing.SystemColors.ButtonFace;
            lb_FC07.BorderStyle = BorderStyle.Fixed3D;
            lb_FC07.Cursor = Cursors.Hand;
            lb_FC07.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            lb_FC07.Location = new System.Drawing.Point(798, 541);
            lb_FC07.Name = "lb_FC07";
            lb_FC07.Size = new System.Drawing.Size(118, 25);
            lb_FC07.TabIndex = 116;
            lb_FC07.Text = "FC 07";
            lb_FC07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_FC07.Click += lb_FC07_Click;
            lb_FC07.DoubleClick += lb_FC07_DoubleClick;
            // 
            // lb_Valve_FV07_Signal
            // 
            lb_Valve_FV07_Signal.BackColor = System.Drawing.Color.Transparent;
            lb_Valve_FV07_Signal.Cursor = Cursors.Hand;
            lb_Valve_FV07_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_Valve_FV07_Signal.ForeColor = System.Drawing.Color.Red;
            lb_Valve_FV07_Signal.Location = new System.Drawing.Point(345, 248);
            lb_Valve_FV07_Signal.Name = "lb_Valve_FV07_Signal";
            lb_Valve_FV07_Signal.Size = new System.Drawing.Size(59, 20);
            lb_Valve_FV07_Signal.TabIndex = 114;
            lb_Valve_FV07_Signal.Text = "365%";
            lb_Valve_FV07_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lb_Valve_FV07_Signal.Click += lb_FV07_Valve_Click;
            lb_Valve_FV07_Signal.DoubleClick += lb_FV07_Valve_DoubleClick;
            // 
            // btn_Noise_FC07
            // 
            btn_Noise_FC07.BackColor = System.Drawing.Color.Yellow;
            btn_Noise_FC07.FlatStyle = FlatStyle.Flat;
            btn_Noise_FC07.Font = new System.Drawing.Font("Calibri", 10F);
            btn_Noise_FC07.Location = new System.Drawing.Point(358, 151);
            btn_Noise_FC07.Name = "btn_Noise_FC07";
            btn_Noise_FC07.Size = new System.Drawing.Size(125, 50);
            btn_Noise_FC07.TabIndex = 113;
            btn_Noise_FC07.Text = "Aktivera systemstörningar";
            btn_Noise_FC07.UseVisualStyleBackColor = false;
            btn_Noise_FC07.Click += btn_Noise_FC07_Click;
            // 
            // btn_Noise_TC06
            // 
            btn_Noise_TC06.BackColor = System.Drawing.Color.Yellow;
            btn_Noise_TC06.FlatStyle = FlatStyle.Flat;
            btn_Noise_TC06.Font = new System.Drawing.Font("Calibri", 10F);
            btn_Noise_TC06.Location = new System.Drawing.Point(747, 426);
            btn_Noise_TC06.Name = "btn_Noise_TC06";
            btn_Noise_TC06.Size = new System.Drawing.Size(125, 50);
            btn_Noise_TC06.TabIndex = 112;
            btn_Noise_TC06.Text = "Aktivera systemstörningar";
            btn_Noise_TC06.UseVisualStyleBackColor = false;
            btn_Noise_TC06.Click += btn_Noise_TC06_Click;
            // 
            // lb_ChargePump_Signal
            // 
            lb_ChargePump_Signal.BackColor = System.Drawing.Color.Transparent;
            lb_ChargePump_Signal.Cursor = Cursors.Hand;
            lb_ChargePump_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_ChargePump_Signal.ForeColor = System.Drawing.Color.Black;
            lb_ChargePump_Signal.Location = new System.Drawing.Point(163, 539);
            lb_ChargePump_Signal.Name = "lb_ChargePump_Signal";
            lb_ChargePump_Signal.Size = new System.Drawing.Size(76, 52);
            lb_ChargePump_Signal.TabIndex = 111;
            lb_ChargePump_Signal.Text = "AV";
            lb_ChargePump_Signal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lb_ChargePump_Signal.Visible = false;
            lb_ChargePump_Signal.Click += lb_Chargepump_Click;
            // 
            // lb_Valve_HV01_Signal
            // 
            lb_Valve_HV01_Signal.AutoSize = true;
            lb_Valve_HV01_Signal.BackColor = System.Drawing.Color.Transparent;
            lb_Valve_HV01_Signal.Cursor = Cursors.Hand;
            lb_Valve_HV01_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_Valve_HV01_Signal.ForeColor = System.Drawing.Color.Red;
            lb_Valve_HV01_Signal.Location = new System.Drawing.Point(240, 532);
            lb_Valve_HV01_Signal.Name = "lb_Valve_HV01_Signal";
            lb_Valve_HV01_Signal.Size = new System.Drawing.Size(44, 20);
            lb_Valve_HV01_Signal.TabIndex = 109;
            lb_Valve_HV01_Signal.Text = "83%";
            lb_Valve_HV01_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_Valve_HV01_Signal.Click += lb_HV01_Valve_Click;
            lb_Valve_HV01_Signal.DoubleClick += lb_HV01_Valve_DoubleClick;
            // 
            // lb_HV01_Valve
            // 
            lb_HV01_Valve.AutoSize = true;
            lb_HV01_Valve.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lb_HV01_Valve.Cursor = Cursors.Hand;
            lb_HV01_Valve.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_HV01_Valve.Location = new System.Drawing.Point(235, 475);
            lb_HV01_Valve.Name = "lb_HV01_Valve";
            lb_HV01_Valve.Size = new System.Drawing.Size(46, 16);
            lb_HV01_Valve.TabIndex = 120;
            lb_HV01_Valve.Text = "HV-06";
            lb_HV01_Valve.Click += lb_HV01_Valve_Click;
            lb_HV01_Valve.DoubleClick += lb_HV01_Valve_DoubleClick;
            // 
            // lb_FT07_Sensor
            // 
            lb_FT07_Sensor.AutoSize = true;
            lb_FT07_Sensor.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lb_FT07_Sensor.Cursor = Cursors.Hand;
            lb_FT07_Sensor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_FT07_Sensor.Location = new System.Drawing.Point(449, 295);
            lb_FT07_Sensor.Name = "lb_FT07_Sensor";
            lb_FT07_Sensor.Size = new System.Drawing.Size(46, 16);
            lb_FT07_Sensor.TabIndex = 120;
            lb_FT07_Sensor.Text = "FT-07";
            lb_FT07_Sensor.Click += lb_TT07_Sensor_Click;
            lb_FT07_Sensor.DoubleClick += lb_TT07_Sensor_DoubleClick;
            // 
            // lb_FC07_PV
            // 
            lb_FC07_PV.BackColor = System.Drawing.Color.Transparent;
            lb_FC07_PV.Cursor = Cursors.Hand;
            lb_FC07_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_FC07_PV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lb_FC07_PV.Location = new System.Drawing.Point(57, 5);
            lb_FC07_PV.Name = "lb_FC07_PV";
            lb_FC07_PV.Size = new System.Drawing.Size(56, 22);
            lb_FC07_PV.TabIndex = 14;
            lb_FC07_PV.Text = "35°C";
            lb_FC07_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label82
            // 
            label82.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label82.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label82.Location = new System.Drawing.Point(6, 5);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(44, 22);
            label82.TabIndex = 65;
            label82.Text = "PV";
            label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label87
            // 
            label87.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label87.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label87.Location = new System.Drawing.Point(6, 28);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(44, 22);
            label87.TabIndex = 64;
            label87.Text = "SP";
            label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_FC07_OUT
            // 
            lb_FC07_OUT.BackColor = System.Drawing.Color.Transparent;
            lb_FC07_OUT.Cursor = Cursors.Hand;
            lb_FC07_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_FC07_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            lb_FC07_OUT.Location = new System.Drawing.Point(57, 51);
            lb_FC07_OUT.Name = "lb_FC07_OUT";
            lb_FC07_OUT.Size = new System.Drawing.Size(56, 22);
            lb_FC07_OUT.TabIndex = 66;
            lb_FC07_OUT.Text = "33%";
            lb_FC07_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label83
            // 
            label83.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label83.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label83.Location = new System.Drawing.Point(6, 51);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(44, 22);
            label83.TabIndex = 65;
            label83.Text = "Out";
            label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_FC07_SP
            // 
            lb_FC07_SP.BackColor = System.Drawing.Color.Transparent;
            lb_FC07_SP.Cursor = Cursors.Hand;
            lb_FC07_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_FC07_SP.ForeColor = System.Drawing.Color.Blue;
            lb_FC07_SP.Location = new System.Drawing.Point(57, 28);
            lb_FC07_SP.Name = "lb_FC07_SP";
            lb_FC07_SP.Size = new System.Drawing.Size(56, 22);
            lb_FC07_SP.TabIndex = 56;
            lb_FC07_SP.Text = "35°C";
            lb_FC07_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Table_Place_FC07
            // 
            Table_Place_FC07.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Table_Place_FC07.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Table_Place_FC07.ColumnCount = 2;
            Table_Place_FC07.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place_FC07.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 174F));
            Table_Place_FC07.Controls.Add(lb_FC07_SP, 1, 1);
            Table_Place_FC07.Controls.Add(label83, 0, 2);
            Table_Place_FC07.Controls.Add(lb_FC07_OUT, 1, 2);
            Table_Place_FC07.Controls.Add(label87, 0, 1);
            Table_Place_FC07.Controls.Add(label82, 0, 0);
            Table_Place_FC07.Controls.Add(lb_FC07_PV, 1, 0);
            Table_Place_FC07.Cursor = Cursors.Default;
            Table_Place_FC07.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Table_Place_FC07.Location = new System.Drawing.Point(798, 569);
            Table_Place_FC07.Name = "Table_Place_FC07";
            Table_Place_FC07.Padding = new Padding(2, 4, 2, 2);
            Table_Place_FC07.RowCount = 3;
            Table_Place_FC07.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_FC07.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_FC07.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_FC07.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place_FC07.Size = new System.Drawing.Size(118, 77);
            Table_Place_FC07.TabIndex = 117;
            // 
            // lb_Chargepump
            // 
            lb_Chargepump.AutoSize = true;
            lb_Chargepump.BackColor = System.Drawing.Color.Transparent;
            lb_Chargepump.Cursor = Cursors.Hand;
            lb_Chargepump.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_Chargepump.ForeColor = System.Drawing.Color.White;
            lb_Chargepump.Location = new System.Drawing.Point(181, 499);
            lb_Chargepump.Name = "lb_Chargepump";
            lb_Chargepump.Size = new System.Drawing.Size(34, 24);
            lb_Chargepump.TabIndex = 125;
            lb_Chargepump.Text = "P1";
            lb_Chargepump.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_Chargepump.Click += lb_Chargepump_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Cursor = Cursors.Hand;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(396, 365);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(117, 40);
            label1.TabIndex = 124;
            label1.Text = "Värmeväxlare\r\nVVX 03";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.Click += btn_ShowHelpPage_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Cursor = Cursors.Hand;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(410, 532);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(158, 20);
            label4.TabIndex = 128;
            label4.Text = "Värmande medium";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ShowHelpPage
            // 
            btn_ShowHelpPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            btn_ShowHelpPage.BackgroundImage = Properties.Resources.Manual;
            btn_ShowHelpPage.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ShowHelpPage.FlatStyle = FlatStyle.Flat;
            btn_ShowHelpPage.Location = new System.Drawing.Point(12, 12);
            btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            btn_ShowHelpPage.TabIndex = 129;
            btn_ShowHelpPage.UseVisualStyleBackColor = false;
            btn_ShowHelpPage.Click += btn_ShowHelpPage_Click;
            // 
            // Task8_Kaskad
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.CornflowerBlue;
            BackgroundImage = Properties.Resources.FacePlate_TaskEight_Cascade;
            ClientSize = new System.Drawing.Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(label4);
            Controls.Add(lb_Chargepump);
            Controls.Add(label1);
            Controls.Add(lb_FV07_Valve);
            Controls.Add(Table_Place_TC06);
            Controls.Add(lb_TC06);
            Controls.Add(lb_HV01_Valve);
            Controls.Add(lb_FT07_Sensor);
            Controls.Add(lb_TT06_Sensor);
            Controls.Add(lb_FC07);
            Controls.Add(Table_Place_FC07);
            Controls.Add(lb_Valve_FV07_Signal);
            Controls.Add(btn_Noise_FC07);
            Controls.Add(btn_Noise_TC06);
            Controls.Add(lb_ChargePump_Signal);
            Controls.Add(lb_Valve_HV01_Signal);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task8_Kaskad";
            Text = "Task_tmp";
            Load += Task8_Kaskad_Load;
            Table_Place_TC06.ResumeLayout(false);
            Table_Place_FC07.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer code gareable
    }
}
