/*
 * Runs a single-tank level simulation window in which a PID controller drives a charge pump to
 * hold the main tank level while a manual valve drains it. The host reaches the form through its
 * ITask methods and the shared Converter. Update_SensorReadings filters the simulated level and
 * flows and feeds the filtered level to the PID as its process value. RunPID turns that value into
 * a pump speed. RunSimulation uses that speed and the valve position to advance the tank volumes.
 * The label, grid and chart methods read the results, and a one-second timer blinks an overflow
 * alarm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management.Instrumentation;
using System.Windows.Forms;
using UtilityLibraries;
using UtilityLibraries.DigitalTwinSimulations;

namespace Regular30.Tasks
{
    /// <summary>
    /// Hosted as a borderless Form and driven through ITask. The fields below are public and are
    /// read and written both by these methods and by the settings windows that box opens.
    /// </summary>
    public class Task_Jalratra_E1_Level : Form, ITask
    {
        #region Standard process values

        /// <summary>
        /// Tag names and units shared by labels, sensor and actuator objects and chart legends, so
        /// changing one string changes it everywhere it is used.
        /// </summary>
        public static string FormTitle => "Tankmodell - Nivå";
        public static string SystemTitle_Level => "LC-11";
        public static string SystemUnit => "cm";
        public static string PIDTitle_LC11 => "LC-11 NIVÅ";
        public static string PIDUnit_LC11 => "cm";
        public static string SensorTitle_Level => "LT-11";
        private static string SensorUnit_Level => "cm";

        private static string SensorTitle_Flow_IN => "FT-14";
        private static string SensorUnit_Flow_IN => "l/min";

        public static string SensorTitle_Flow_Out => "FT-13";
        public static string SensorUnit_Flow_Out => "l/min";


        public static string ValveTitle_HV12 => "HV-12";
        public static string ValveUnit_HV12 => "%";

        public static string PumpTitle => "P11";

        private static string PumpUnit => "%";
        #endregion

        #region Standard declarations

        public ChartHandler SignalPlot;
        /// <summary>
        /// SignalPlot is set only through this explicit interface setter, and CreateChartSeries and
        /// PlotChartValues use it without a null check, so the host must assign it before calling
        /// either.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }
        /// <summary>
        /// Host-side object that supplies the task name and background colour and opens the tiny
        /// and big settings windows for the PID, valve and sensors.
        /// </summary>
        private readonly Converter box;

        public bool UsePIDControl_Level { get; set; } = true;
        public bool UsePIDControl_FlowIN { get; set; } = false;

        #endregion

        /// <summary>
        /// Holds all tank state: volumes, levels, flows, overflow flags, pump voltage, valve
        /// presets and noise generators.
        /// </summary>
        public TM2_TankModule LC11_Simulation = new TM2_TankModule();

        /// <summary>
        /// Created in the constructor, so it already exists when Load runs SetLabelText.
        /// </summary>
        public UtilityLibraries.Std_PIDController LC11_PID;


        public TableHandler LC11_HomeTable = new TableHandler();
        public XY_Serie LC11_Plot = new XY_Serie();
        /// <summary>
        /// Twelve slots: nine series always created, plus three developer-only series at indices 9
        /// to 11.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[12];
        private keyCheck CheckText = new keyCheck();

        /// <summary>
        /// The pump the PID drives. RunSimulation reads its Speed as the inflow demand.
        /// </summary>
        public UtilityLibraries.CirkulationPump ChargePump = new UtilityLibraries.CirkulationPump(PumpTitle, PumpUnit);
        public Regular30.Equipment.SensorFilter Sensor_Level = new Regular30.Equipment.SensorFilter(SensorTitle_Level, SensorUnit_Level);
        public Regular30.Equipment.SensorFilter Sensor_FlowIN = new Regular30.Equipment.SensorFilter(SensorTitle_Flow_IN, SensorUnit_Flow_IN);
        public Regular30.Equipment.SensorFilter Sensor_FlowOUT = new Regular30.Equipment.SensorFilter(SensorTitle_Flow_Out, SensorUnit_Flow_Out);

        public UtilityLibraries.Valve HV12_Valve = new UtilityLibraries.Valve(ValveTitle_HV12, ValveUnit_HV12);
        /// <summary>
        /// Shares its title and unit with ChargePump. In the shown code it is reset at start and
        /// used to paint Pump_BG, with ChargePump.PumpStatus passed as the on/off state.
        /// </summary>
        public UtilityLibraries.CirkulationPump P11_Pump = new UtilityLibraries.CirkulationPump(PumpTitle, PumpUnit);

        
        /// <summary>
        /// Pixel Y positions of the setpoint marker at 0 % and 100 %. A smaller Y is higher on
        /// screen, so 100 % sits 235 px above 0 %.
        /// </summary>
        double SetPointIndicator_0 = 355;
        double SetPointIndicator_100 = 120;

        /// <summary>
        /// Initial PID setpoint ceiling. ResetToStartValues replaces it with the simulation's
        /// rounded maximum setpoint during Load.
        /// </summary>
        private int MaxScaleOnTinyPID = 100;

        public Task_Jalratra_E1_Level(Converter box)
        {
            this.box = box;
            this.AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            // The PID is built after InitializeComponent. It must exist before Load, because
            // SetLabelText reads its title and unit.
            LC11_PID = new UtilityLibraries.Std_PIDController(PIDTitle_LC11, PIDUnit_LC11);
            LC11_PID.MaxSetpoint = MaxScaleOnTinyPID;
        }

        #region Initialice & Shutdown

        /// <summary>
        /// Load order matters: labels and the table binding first, then the state reset, then one
        /// table and label refresh so the form shows start values before the first host cycle.
        /// </summary>
        private void Task_E1_PumpLevel_Load(object sender, EventArgs e)
        {
            // Title and tag are concatenated with no separator.
            this.Text = FormTitle + SystemTitle_Level;
            box.TaskName = FormTitle;
            this.BackColor = box.ProcessBGColor;
            SetLabelText();
            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();
        }

        private void ResetToStartValues()
        {

            // Math.Truncate(x + 0.5) rounds non-negative values to the nearest integer, e.g. 44.6
            // becomes 45 and 44.4 becomes 44. This reads MainTank_MaxSetpoint before the later
            // assignment that sets it from the tank height, so it uses the value the module held
            // when this method was entered.
            LC11_PID.MaxSetpoint = (int)Math.Truncate(LC11_Simulation.MainTank_MaxSetpoint+0.5);

            P11_Pump.PumpStatus = false;
            P11_Pump.Speed = 0;
            // Checking this radio button unchecks the others and raises rBtn_HVOpenChanged, which
            // sets the valve to 0. The next line sets 0 again directly.
            rBtn_Close.Checked = true;

            HV12_Valve.ValvePosition = 0;


            P11_Pump.SetPump_BGColor(Pump_BG, PumpTitle, false);


            // The main tank starts empty.
            LC11_Simulation.MainTank_Volume = 0;


            // +++  Sump Volyme Start Värde +++
            LC11_Simulation.SumpTank_Volume = (LC11_Simulation.SumpTank_With / 100) * (LC11_Simulation.SumpTank_Lenth / 100);
            // The sump starts filled up to 20 below its full height. Its volume is width/100 ×
            // length/100 × (height − 20)/100, and the next step derives the start level from that
            // volume.
            LC11_Simulation.SumpTank_Volume *= ((LC11_Simulation.SumpTank_Heigth-20) / 100);

            // +++  Sump Level Start Värde +++
            LC11_Simulation.Level_SumpTank = LC11_Simulation.GetSumpTank_Level();


            // All three process noise sources start disabled. The settings windows opened from the
            // sensor labels receive these same noise objects.
            LC11_Simulation.ProcessNoiseFlow_In.Add_NoiseToSystem = false;
            LC11_Simulation.ProcessNoiseFlow_Out.Add_NoiseToSystem = false;
            LC11_Simulation.ProcessNoiseMainTank.Add_NoiseToSystem = false;

            // The same (2, 10) timing is applied to each of the three noise sources.
            LC11_Simulation.ProcessNoiseFlow_In.Set_NoiseTimes(2, 10);
            LC11_Simulation.ProcessNoiseFlow_Out.Set_NoiseTimes(2, 10);
            LC11_Simulation.ProcessNoiseMainTank.Set_NoiseTimes(2, 10);

            LC11_Simulation.MainTank_MaxSetpoint = (int)LC11_Simulation.MainTank_Heigth;

            // Ceilings for the filtered sensor readings: level 20, each flow 4.
            // UpdateFlowInAnimation also treats 4 as its full scale.
            Sensor_Level.Max_SensorValue = 20;
            Sensor_FlowIN.Max_SensorValue = 4;
            Sensor_FlowOUT.Max_SensorValue = 4;


            // +++ Main PID Setting for "LC-11" - Set as UI PID +++
            box.OpenTinyCntPID(LC11_PID);
        }

        private void SetLabelText()
        {
            // SetLabelText only binds names, units and grid labels. UpdateLabels later overwrites
            // the signal labels with live values.
            lb_PID.Text = LC11_PID.GetTitle();

            // +++ Tabel parmeter indgang 01 ---
            LC11_HomeTable.TableHome = Table_Place_LC01;
            // The table takes its title and unit from the PID, so renaming the PID renames the
            // table.
            LC11_HomeTable.ProcessTitle = LC11_PID.GetTitle();
            LC11_HomeTable.ProcessUnit = LC11_PID.GetUnit();
            LC11_HomeTable.GridLabel1 = lb_LC01_PV;
            LC11_HomeTable.GridLabel2 = lb_LC01_SP;
            LC11_HomeTable.GridLabel3 = lb_LC01_OUT;
            LC11_HomeTable.ShowOrHide = true;

            lb_LT11_Title.Text = SensorTitle_Level;
            lb_LT11_Signal.Text = SensorUnit_Level;

            lb_FlowIN_Title.Text = SensorTitle_Flow_IN;
            lb_FlowIN_Signal.Text = SensorUnit_Flow_IN;

            lb_FlowOut_Title.Text = SensorTitle_Flow_Out;
            lb_FlowOut_Signal.Text = SensorUnit_Flow_Out;


            lb_HVOut_Title.Text = HV12_Valve.GetTitle();
            lb_HV11_Signal.Text = HV12_Valve.GetUnit();

            // The PumpVoltage value is shown here without a format. UpdateLabels shows it with
            // three decimals.
            lb_Chargepump_Voltage.Text = LC11_Simulation.PumpVoltage.ToString() + " V";
        }


        #endregion

        #region Over Flow Tick


        /// <summary>
        /// Runs every 1000 ms, since the designer enables SecTick with Interval 1000. While the
        /// simulation reports overflow, OverFlowState flips on each tick, so the alarm image blinks
        /// one second on and one second off. The early return stops the reset below from clearing
        /// it.
        /// </summary>
        private void SecTick_Tick(object sender, EventArgs e)
        {
           
            if (LC11_Simulation.Indication_Overflowing == true)
            {                
                LC11_Simulation.OverFlowState = ! LC11_Simulation.OverFlowState;
                SetOverFlowAlarm(LC11_Simulation.OverFlowState);
                lb_overflow.Visible = true;
                lb_overflow.Text = LC11_Simulation.Flow_Overflow.ToString("F2") +" l/min";
                return;
            }


            // Without overflow, the alarm and the overflow label are forced off on every tick.
            LC11_Simulation.OverFlowState = false;
            lb_overflow.Visible = false;
            SetOverFlowAlarm(LC11_Simulation.OverFlowState);





        }


        #endregion

        #region Animation methods

        /// <summary>
        /// Covers the unfilled part of the green bar with a box placed at the same top-left corner.
        /// The signal's full scale is (MainTank_Heigth − 10) / 10. Example with height 110 and the
        /// designer's 240 px bar: full scale 10, 24 px per unit. A signal of 4 gives (10 − 4) × 24
        /// = 144 px of cover, leaving 96 px of green. The result is clamped to 0..bar height.
        /// </summary>
        private void UpdateTankLevelAnimation(double SignalValue)
        {
            double _heightValue = Level_FG_PV.Height / ((LC11_Simulation.MainTank_Heigth - 10) / 10);
            double currentVolyme = SignalValue;
            double rest = ((LC11_Simulation.MainTank_Heigth - 10) / 10) - currentVolyme;
            rest *= _heightValue;
            rest = rest < 0 ? 0 : rest > Level_FG_PV.Height ? Level_FG_PV.Height : rest;
            Level_FG_PV_Back.Height = (int)rest;
        }

        /// <summary>
        /// Same cover technique for the sump, with full scale SumpTank_Heigth / 10. Example with
        /// sump height 60 and the 60 px bar: 10 px per unit. A level of 2.5 gives 25 px of green
        /// and a 35 px cover, clamped to 0..bar height.
        /// </summary>
        private void UpdateSumpLevelAnimation(double SignalValue)
        {
            double currentVolyme = SignalValue;
            double _heightValue = Level_FG_Sump.Height / (LC11_Simulation.SumpTank_Heigth / 10);
            double topBarHeight = currentVolyme * _heightValue;
            double rest =  Level_FG_Sump.Height - topBarHeight;
            rest = rest < 0 ? 0 : rest > Level_FG_Sump.Height ? Level_FG_Sump.Height : rest;
            Level_FG_Sump_Back.Height = (int)rest;
        }

        /// <summary>
        /// The marker is hidden on every call and is still moved. Y = 355 − 2.35 × signal, e.g. 50
        /// % gives 355 − 117.5 = 237.5, truncated to 237.
        /// </summary>
        private void UpdateSetpointAnimation(double SignalValue)
        {
            pbox_Setpoint_Level.Visible = false;
            double heightValue = (SetPointIndicator_0-SetPointIndicator_100)/100 ;
                   heightValue *= SignalValue;
            heightValue = SetPointIndicator_0 - heightValue;

                   pbox_Setpoint_Level.Location = new Point(pbox_Setpoint_Level.Location.X, (int)heightValue);
        }

        /// <summary>
        /// Maps a 0..4 flow onto the 85 px flow bar by setting the cover height to 85 − (signal /
        /// 4) × 85. Signal 0 gives 85 (fully covered) and 4 gives 0. Example: 1.0 gives 25 %, which
        /// is 21.25 px of green and a cover of 63.75, truncated to 63. There is no clamp here.
        /// </summary>
        private void UpdateFlowInAnimation(double SignalValue)
        {

            double calc = (SignalValue / 4) * 100;
            calc = calc / 100 * 85;
            calc = 85 - calc;
            pboxStanding_Back_FlowIN.Height = (int)calc;
        }

        #endregion

        #region Classic methods

        /// <summary>
        /// Returns the pixel span between the 0 % and 100 % marker positions, 235 with the field
        /// values above.
        /// </summary>
        private double GetMainIndicationHeight()
        {         
            return (SetPointIndicator_0 - SetPointIndicator_100);
        }

        #endregion

        #region Float text only box

        private void FloatCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.FloatCheckForNumbersAndSigns(sender, e);
        }
        private void IntCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.IntCheckForNumbers(sender, e);
        }

        #endregion

        #region Method Family - ITask

        /// <summary>
        /// PID_tick gates execution, so the output and pump are updated only on controller ticks
        /// and otherwise keep their last values. The process value comes from
        /// Update_SensorReadings, so this acts on the most recent filtered level.
        /// </summary>
        public void RunPID()
        {
            if (LC11_PID.PID_tick() == true)
            {
                LC11_PID.OutputSignal = LC11_PID.RunController(LC11_PID.PV_ProcessValue);

                // The pump is switched on only for a strictly positive output. The speed below is
                // copied unconditionally, so an output of 0 or less still reaches ChargePump.Speed
                // while the pump reports off.
                if (LC11_PID.OutputSignal > 0)
                {
                    ChargePump.PumpStatus = true;

                }
                else
                {
                    ChargePump.PumpStatus = false;

                }


                ChargePump.Speed = LC11_PID.OutputSignal;
            }
        }

        /// <summary>
        /// Order within a step: outflow is computed from the valve position and the level stored by
        /// the previous step, inflow from the pump speed, then the volume is advanced from the
        /// dynamic flow values. The levels are recomputed last, so the next step's outflow sees
        /// this step's level.
        /// </summary>
        public void RunSimulation()
        {
            LC11_Simulation.Update_MainTank_FlowOut(HV12_Valve.ValvePosition, LC11_Simulation.Level_MainTank);
            LC11_Simulation.Update_MainTank_FlowIn(ChargePump.Speed);
            LC11_Simulation.Update_MainTank_Volyme(LC11_Simulation.DynamicValue_Flow_In.GetProcessValue(), LC11_Simulation.DynamicValue_Flow_Out.GetProcessValue());
           

            LC11_Simulation.Level_MainTank = LC11_Simulation.GetMainTank_Level();
            LC11_Simulation.Level_SumpTank = LC11_Simulation.GetSumpTank_Level();
                    
        }

        /// <summary>
        /// The PID's process value is the filtered level, not the raw simulation level, so filter
        /// and noise settings change what the controller sees.
        /// </summary>
        public void Update_SensorReadings()
        {
            Sensor_Level.UpdateFilterReading(LC11_Simulation.GetMainTank_Level());
            Sensor_FlowIN.UpdateFilterReading(LC11_Simulation.DynamicValue_Flow_In.GetProcessValue());
            Sensor_FlowOUT.UpdateFilterReading(LC11_Simulation.DynamicValue_Flow_Out.GetProcessValue());

            LC11_PID.PV_ProcessValue = Sensor_Level.GetProcessValue();
        }

        public void Update_ModbusQueue()
        {

        }

        /// <summary>
        /// Also repaints the pump background from ChargePump.PumpStatus and redraws all four
        /// animations from filtered values, except the sump, which uses the raw simulation level.
        /// </summary>
        public void UpdateLabels()
        {
            lb_LT11_Signal.Text = Sensor_Level.GetProcessValue().ToString("F1") + " " + SensorUnit_Level;
            lb_FlowIN_Signal.Text = Sensor_FlowIN.GetProcessValue().ToString("F2") + " " + SensorUnit_Flow_IN;
            lb_FlowOut_Signal.Text = Sensor_FlowOUT.GetProcessValue().ToString("F2") + " " + SensorUnit_Flow_Out;

            lb_HV11_Signal.Text = HV12_Valve.ValvePosition.ToString("F1") + " " + ValveUnit_HV12;

            P11_Pump.SetPump_BGColor(Pump_BG, PumpTitle, ChargePump.PumpStatus);
            lb_Chargepump_Voltage.Text = LC11_Simulation.PumpVoltage.ToString("F3") + " V";


            UpdateSetpointAnimation(LC11_PID.GetUsedSetpoint());
            UpdateTankLevelAnimation(Sensor_Level.GetProcessValue());
            UpdateSumpLevelAnimation(LC11_Simulation.Level_SumpTank);
            UpdateFlowInAnimation(Sensor_FlowIN.GetProcessValue());

            lb_tankVolyme.Text = LC11_Simulation.MainTank_Volume.ToString("F1") + " Liter";
            lb_SumpVolyme.Text = LC11_Simulation.SumpTank_Volume.ToString("F1") + " Liter";

            // The volume and voltage diagnostics are shown or hidden on every call, so a change in
            // developer unlock state takes effect on the next refresh.
            if (LockPicker.GetUnlockDevelopers() == false)
            {
                lb_Chargepump_Voltage.Visible = false;
                lb_tankVolyme.Visible = false;
                lb_SumpVolyme.Visible = false;
            }
            else
            {
                lb_Chargepump_Voltage.Visible = true;
                lb_tankVolyme.Visible = true;
                lb_SumpVolyme.Visible = true;
            }


        }


        /// <summary>
        /// Pushes PV, the setpoint the PID reports as in use, and the output into the table bound
        /// in SetLabelText, then refreshes its labels.
        /// </summary>
        public void UpdateGridTable()
        {
            // +++ Opdaterer tabel for parmeter indgang 01 ---
            LC11_HomeTable.GrindValue1 = LC11_PID.PV_ProcessValue;
            LC11_HomeTable.GrindValue2 = LC11_PID.GetUsedSetpoint();
            LC11_HomeTable.GrindValue3 = LC11_PID.OutputSignal;
            LC11_HomeTable.UpdateValues();
        }

        /// <summary>
        /// Each value is appended at x = SignalPlot.ChartCnt. The order of the calls must match the
        /// creation order in CreateChartSeries exactly, because serieID simply counts up through
        /// HistorySeries.
        /// </summary>
        public void PlotChartValues()
        {
            Byte serieID = 0;

            //Proces Charge PID
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_PID.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_PID.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_PID.OutputSignal, false);
             

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, HV12_Valve.ValvePosition, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, Sensor_Level.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_Simulation.Level_SumpTank, false);

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowIN.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowOUT.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, ChargePump.Speed, false);

            // The three developer series exist only if LockPicker reported unlocked when the
            // series were created; an unlock after that leaves these positions empty, and they
            // are skipped.
            if (LockPicker.GetUnlockDevelopers() == true && HistorySeries[serieID] != null)
            {
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_Simulation.MainTank_Volume, false);
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_Simulation.SumpTank_Volume, false);
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[serieID++].SerieNbr, SignalPlot.ChartCnt, LC11_Simulation.Flow_Overflow, false);

            }

        }

        /// <summary>
        /// The chart model is shared with SignalPlot, so the title and legend font set here apply
        /// to that model. Legends[0] requires the model to already have at least one legend.
        /// </summary>
        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            ChartHandler chartHandler = new ChartHandler();
            LC11_Plot.Parent = MainChart;
            LC11_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            LC11_Plot.chartPlotModel.Title = box.TaskName;

            LC11_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            Byte serieID = 0;

            //Proces Charge PID
            HistorySeries[serieID++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC11, 6) + TextToUse.ProcessValue, LC11_Plot.chartPlotModel);
            HistorySeries[serieID++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC11, 6) + TextToUse.Setpoint, LC11_Plot.chartPlotModel);
            HistorySeries[serieID++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC11, 6) + TextToUse.Outputsignal, LC11_Plot.chartPlotModel);

            HistorySeries[serieID++] = new ChartSerie(TextToUse.GetShort(ValveTitle_HV12, 6) + TextToUse.VentPosition, LC11_Plot.chartPlotModel);

            HistorySeries[serieID++] = new ChartSerie("Tank Nivå (cm)", LC11_Plot.chartPlotModel);
            HistorySeries[serieID++] = new ChartSerie("Sump Nivå (cm)", LC11_Plot.chartPlotModel);

            HistorySeries[serieID++] = new ChartSerie(SensorTitle_Flow_IN + " IN (l/min)", LC11_Plot.chartPlotModel);
            HistorySeries[serieID++] = new ChartSerie(SensorTitle_Flow_Out + " UT (l/min)", LC11_Plot.chartPlotModel);

            HistorySeries[serieID++] = new ChartSerie("P11 Pump (%)", LC11_Plot.chartPlotModel);

            // The three developer series are created only if developer unlock is on at this
            // moment. PlotChartValues checks the slot for null before using them.
            if (LockPicker.GetUnlockDevelopers()==true)
            {
                HistorySeries[serieID++] = new ChartSerie("Tank Volym (liter)", LC11_Plot.chartPlotModel);
                HistorySeries[serieID++] = new ChartSerie("Sump Volym (liter)", LC11_Plot.chartPlotModel);
                HistorySeries[serieID++] = new ChartSerie("SpillFlöde l/min)", LC11_Plot.chartPlotModel);


            }




            // Adds one sample to every series right after creation.
            PlotChartValues();

            //Skjuler serie
            SignalPlot.HideSerie(SignalPlot, 3, false);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, false);

            SignalPlot.HideSerie(SignalPlot, 6, false);
            SignalPlot.HideSerie(SignalPlot, 7, false);
            SignalPlot.HideSerie(SignalPlot, 8, false);

            if (LockPicker.GetUnlockDevelopers() == true)
            {
                SignalPlot.HideSerie(SignalPlot, 9, false);
                SignalPlot.HideSerie(SignalPlot, 10, false);
                SignalPlot.HideSerie(SignalPlot, 11, false);
            }

        }

        #endregion

        #region Events

        /// <summary>
        /// Only toggles the alarm image. The flow text is handled by SecTick_Tick.
        /// </summary>
        private void SetOverFlowAlarm(bool AlarmState)
        {
            if(AlarmState == true)
            {
                pBox_overFlow.Visible = true;
                return;
            }

            pBox_overFlow.Visible = false;
        }


        #region TinyMode controls

        /// <summary>
        /// Single-clicking a tag label opens the compact window for that object, and
        /// double-clicking opens the large one. The designer attaches both handlers to the same
        /// title and signal labels.
        /// </summary>
        private void lb_LC01_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(LC11_PID);
        }
        private void lb_HV01_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(HV12_Valve, true);
        }
        private void lb_FT01_Title_Click(object sender, EventArgs e)
        {
            // Each sensor window receives the sensor filter together with its matching process
            // noise source, so both can be adjusted from one place.
            box.OpenTinySensorSetting(Sensor_FlowIN, LC11_Simulation.ProcessNoiseFlow_In);
        }
        private void lb_FT02_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_FlowOUT, LC11_Simulation.ProcessNoiseFlow_Out);
        }
        private void lb_LT01_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_Level, LC11_Simulation.ProcessNoiseMainTank);
        }
        private void lb_Pump_Title_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region BigMode Controls
        private void lb_LC01_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(LC11_PID);
        }

        private void lb_FT01_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensorSetting(Sensor_FlowIN, LC11_Simulation.ProcessNoiseFlow_In);
        }
        private void lb_FT02_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensorSetting(Sensor_FlowOUT, LC11_Simulation.ProcessNoiseFlow_Out);
        }
        private void lb_LT01_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensorSetting(Sensor_Level, LC11_Simulation.ProcessNoiseMainTank);
        }
        private void lb_HV01_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(HV12_Valve, true);
        }


        #endregion

        #endregion

        /// <summary>
        /// Every radio button in the group uses this handler, and it fires both for the button
        /// being unchecked and for the one being checked. Because it reads all four states each
        /// time, both calls give the same result. Only the closed position is a literal 0; the
        /// others come from the simulation's presets.
        /// </summary>
        private void rBtn_HVOpenChanged(object sender, EventArgs e)
        {
            if(rBtn_Close.Checked == true)
            {
                HV12_Valve.ValvePosition = 0;
            }

            if (rBtn_OpenSmall.Checked == true)
            {
                HV12_Valve.ValvePosition = LC11_Simulation.ValveOpenSmall;
            }

            if (rBtn_OpenMedium.Checked == true)
            {
                HV12_Valve.ValvePosition = LC11_Simulation.ValveOpenMedium;
            }
            if (rBtn_OpenFull.Checked == true)
            {
                HV12_Valve.ValvePosition = LC11_Simulation.ValveOpenMax;
            }

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void btn_ON_Click(object sender, EventArgs e)
        {
            
        }

        private void btn_off_Click(object sender, EventArgs e)
        {

        }


        // ----- Spec. funktion -  Ny simpel fremgangsmetode -----
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the help PDF stored as an embedded resource.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._E1_Tankmodell_NIVÅ_LC11_processbild);
        }

        // ---- End Empty Events Group ---
        #region Disable Empty events

        private void Pump_BG_Click(object sender, EventArgs e)
        {

        }

        private void lb_overflow_Click(object sender, EventArgs e)
        {

        }
       
        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private Button btn_ShowHelpPage;
        private Button btn_NoiseOUT;
        private Label lb_Main;
        private Label lb_FlowIN_Signal;
        private TableLayoutPanel Table_Place_LC01;
        private Label label21;
        private Label lb_LC01_OUT;
        private Label label28;
        private Label label29;
        private Label lb_LC01_SP;
        private Label lb_LC01_PV;
        private Label lb_PID;
        private Label lb_FlowIN_Title;
        private Label lb_FlowOut_Signal;
        private Label lb_FlowOut_Title;
        private Label lb_LT11_Signal;
        private Label lb_LT11_Title;
        private Label lb_HV11_Signal;
        private Label lb_HVOut_Title;
        private PictureBox pictureBox1;
        private PictureBox Level_FG_PV_Back;
        private PictureBox Level_FG_PV;
        private PictureBox Level_FG_Sump_Back;
        private PictureBox Level_FG_Sump;
        private PictureBox pbox_Setpoint_Level;
        private Label lb_SumpVolyme;
        private Label lb_tankVolyme;
        private Label label3;
        private Button btn_ON;
        private Button btn_off;
        private GroupBox groupBox1;
        private Label label2;
        private RadioButton rBtn_OpenFull;
        private RadioButton rBtn_OpenMedium;
        private RadioButton rBtn_OpenSmall;
        private RadioButton rBtn_Close;
        private GroupBox groupBox2;
        private RadioButton rbtn_Flow;
        private RadioButton rbtn_Level;
        private PictureBox Pump_BG;
        private PictureBox pBox_overFlow;
        private Timer SecTick;
        private Label lb_overflow;
        private Label lb_Chargepump_Voltage;
        private PictureBox pboxStanding_Back_FlowIN;
        private PictureBox pboxStanding_Value_FlowIN;

        /// <summary>
        /// Disposes the designer container, which owns SecTick, then the base form.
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
        /// rBtn_OpenFull is checked here before its CheckedChanged handler is attached, so the
        /// valve is not set during construction. Load then switches the group to closed. SecTick is
        /// created enabled with a 1000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Task_Jalratra_E1_Level));
            this.btn_ShowHelpPage = new Button();
            this.btn_NoiseOUT = new Button();
            this.lb_Main = new Label();
            this.lb_FlowIN_Signal = new Label();
            this.Table_Place_LC01 = new TableLayoutPanel();
            this.label21 = new Label();
            this.lb_LC01_OUT = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.lb_LC01_SP = new Label();
            this.lb_LC01_PV = new Label();
            this.lb_PID = new Label();
            this.lb_FlowIN_Title = new Label();
            this.lb_FlowOut_Signal = new Label();
            this.lb_FlowOut_Title = new Label();
            this.lb_LT11_Signal = new Label();
            this.lb_LT11_Title = new Label();
            this.lb_HV11_Signal = new Label();
            this.lb_HVOut_Title = new Label();
            this.pictureBox1 = new PictureBox();
            this.Level_FG_PV_Back = new PictureBox();
            this.Level_FG_PV = new PictureBox();
            this.Level_FG_Sump_Back = new PictureBox();
            this.Level_FG_Sump = new PictureBox();
            this.pbox_Setpoint_Level = new PictureBox();
            this.lb_SumpVolyme = new Label();
            this.lb_tankVolyme = new Label();
            this.label3 = new Label();
            this.btn_ON = new Button();
            this.btn_off = new Button();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.rBtn_OpenFull = new RadioButton();
            this.rBtn_OpenMedium = new RadioButton();
            this.rBtn_OpenSmall = new RadioButton();
            this.rBtn_Close = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.rbtn_Flow = new RadioButton();
            this.rbtn_Level = new RadioButton();
            this.Pump_BG = new PictureBox();
            this.pBox_overFlow = new PictureBox();
            this.SecTick = new Timer(this.components);
            this.lb_overflow = new Label();
            this.lb_Chargepump_Voltage = new Label();
            this.pboxStanding_Back_FlowIN = new PictureBox();
            this.pboxStanding_Value_FlowIN = new PictureBox();
            this.Table_Place_LC01.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.Level_FG_PV_Back)).BeginInit();
            ((ISupportInitialize)(this.Level_FG_PV)).BeginInit();
            ((ISupportInitialize)(this.Level_FG_Sump_Back)).BeginInit();
            ((ISupportInitialize)(this.Level_FG_Sump)).BeginInit();
            ((ISupportInitialize)(this.pbox_Setpoint_Level)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.Pump_BG)).BeginInit();
            ((ISupportInitialize)(this.pBox_overFlow)).BeginInit();
            ((ISupportInitialize)(this.pboxStanding_Back_FlowIN)).BeginInit();
            ((ISupportInitialize)(this.pboxStanding_Value_FlowIN)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_ShowHelpPage.BackColor = Color.White;
            this.btn_ShowHelpPage.BackgroundImage = Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new Point(12, 12);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 125;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // btn_NoiseOUT
            // 
            this.btn_NoiseOUT.BackColor = Color.Yellow;
            this.btn_NoiseOUT.FlatStyle = FlatStyle.Flat;
            this.btn_NoiseOUT.Font = new Font("Calibri", 10F);
            this.btn_NoiseOUT.Location = new Point(995, 193);
            this.btn_NoiseOUT.Name = "btn_NoiseOUT";
            this.btn_NoiseOUT.Size = new Size(121, 50);
            this.btn_NoiseOUT.TabIndex = 124;
            this.btn_NoiseOUT.Text = "Aktivera systemstörningar";
            this.btn_NoiseOUT.UseVisualStyleBackColor = false;
            this.btn_NoiseOUT.Visible = false;
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = Color.Transparent;
            this.lb_Main.Cursor = Cursors.Hand;
            this.lb_Main.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = Color.White;
            this.lb_Main.Location = new Point(478, 77);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new Size(93, 24);
            this.lb_Main.TabIndex = 122;
            this.lb_Main.Text = "TANK 03";
            this.lb_Main.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_FlowIN_Signal
            // 
            this.lb_FlowIN_Signal.BackColor = Color.Transparent;
            this.lb_FlowIN_Signal.Cursor = Cursors.Hand;
            this.lb_FlowIN_Signal.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowIN_Signal.ForeColor = Color.White;
            this.lb_FlowIN_Signal.Location = new Point(274, 79);
            this.lb_FlowIN_Signal.Name = "lb_FlowIN_Signal";
            this.lb_FlowIN_Signal.Size = new Size(78, 27);
            this.lb_FlowIN_Signal.TabIndex = 120;
            this.lb_FlowIN_Signal.Text = "83%";
            this.lb_FlowIN_Signal.TextAlign = ContentAlignment.MiddleRight;
            this.lb_FlowIN_Signal.Visible = false;
            this.lb_FlowIN_Signal.Click += new EventHandler(this.lb_FT01_Title_Click);
            this.lb_FlowIN_Signal.DoubleClick += new EventHandler(this.lb_FT01_Title_DoubleClick);
            // 
            // Table_Place_LC01
            // 
            this.Table_Place_LC01.BackColor = Color.FromArgb(224, 224, 224);
            this.Table_Place_LC01.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_LC01.ColumnCount = 2;
            this.Table_Place_LC01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_LC01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 213F));
            this.Table_Place_LC01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_LC01.Controls.Add(this.label21, 0, 0);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_OUT, 1, 2);
            this.Table_Place_LC01.Controls.Add(this.label28, 0, 1);
            this.Table_Place_LC01.Controls.Add(this.label29, 0, 2);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_SP, 1, 1);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_PV, 1, 0);
            this.Table_Place_LC01.Cursor = Cursors.Default;
            this.Table_Place_LC01.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_LC01.ForeColor = SystemColors.ControlText;
            this.Table_Place_LC01.Location = new Point(812, 390);
            this.Table_Place_LC01.Name = "Table_Place_LC01";
            this.Table_Place_LC01.Padding = new Padding(2, 4, 2, 2);
            this.Table_Place_LC01.RowCount = 3;
            this.Table_Place_LC01.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_LC01.Size = new Size(121, 76);
            this.Table_Place_LC01.TabIndex = 119;
            // 
            // label21
            // 
            this.label21.BackColor = Color.FromArgb(224, 224, 224);
            this.label21.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(6, 5);
            this.label21.Name = "label21";
            this.label21.Size = new Size(44, 22);
            this.label21.TabIndex = 65;
            this.label21.Text = "PV";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_OUT
            // 
            this.lb_LC01_OUT.BackColor = Color.Transparent;
            this.lb_LC01_OUT.Cursor = Cursors.Hand;
            this.lb_LC01_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_OUT.ForeColor = Color.Fuchsia;
            this.lb_LC01_OUT.Location = new Point(57, 51);
            this.lb_LC01_OUT.Name = "lb_LC01_OUT";
            this.lb_LC01_OUT.Size = new Size(59, 22);
            this.lb_LC01_OUT.TabIndex = 66;
            this.lb_LC01_OUT.Text = "33%";
            this.lb_LC01_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = Color.FromArgb(224, 224, 224);
            this.label28.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new Point(6, 28);
            this.label28.Name = "label28";
            this.label28.Size = new Size(44, 22);
            this.label28.TabIndex = 64;
            this.label28.Text = "SP";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = Color.FromArgb(224, 224, 224);
            this.label29.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(6, 51);
            this.label29.Name = "label29";
            this.label29.Size = new Size(44, 22);
            this.label29.TabIndex = 65;
            this.label29.Text = "OUT";
            this.label29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_SP
            // 
            this.lb_LC01_SP.BackColor = Color.Transparent;
            this.lb_LC01_SP.Cursor = Cursors.Hand;
            this.lb_LC01_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_SP.ForeColor = Color.Blue;
            this.lb_LC01_SP.Location = new Point(57, 28);
            this.lb_LC01_SP.Name = "lb_LC01_SP";
            this.lb_LC01_SP.Size = new Size(59, 22);
            this.lb_LC01_SP.TabIndex = 56;
            this.lb_LC01_SP.Text = "35°C";
            this.lb_LC01_SP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_PV
            // 
            this.lb_LC01_PV.BackColor = Color.Transparent;
            this.lb_LC01_PV.Cursor = Cursors.Hand;
            this.lb_LC01_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_PV.ForeColor = Color.FromArgb(0, 192, 0);
            this.lb_LC01_PV.Location = new Point(57, 5);
            this.lb_LC01_PV.Name = "lb_LC01_PV";
            this.lb_LC01_PV.Size = new Size(59, 22);
            this.lb_LC01_PV.TabIndex = 14;
            this.lb_LC01_PV.Text = "35°C";
            this.lb_LC01_PV.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_PID
            // 
            this.lb_PID.BackColor = SystemColors.ButtonFace;
            this.lb_PID.BorderStyle = BorderStyle.Fixed3D;
            this.lb_PID.Cursor = Cursors.Hand;
            this.lb_PID.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID.ForeColor = SystemColors.ControlText;
            this.lb_PID.Location = new Point(812, 362);
            this.lb_PID.Name = "lb_PID";
            this.lb_PID.Size = new Size(121, 25);
            this.lb_PID.TabIndex = 118;
            this.lb_PID.Text = "LC 11";
            this.lb_PID.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_PID.Click += new EventHandler(this.lb_LC01_Click);
            this.lb_PID.DoubleClick += new EventHandler(this.lb_LC01_DoubleClick);
            // 
            // lb_FlowIN_Title
            // 
            this.lb_FlowIN_Title.AutoSize = true;
            this.lb_FlowIN_Title.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_FlowIN_Title.Cursor = Cursors.Hand;
            this.lb_FlowIN_Title.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowIN_Title.ForeColor = SystemColors.ControlText;
            this.lb_FlowIN_Title.Location = new Point(258, 139);
            this.lb_FlowIN_Title.Name = "lb_FlowIN_Title";
            this.lb_FlowIN_Title.Size = new Size(45, 16);
            this.lb_FlowIN_Title.TabIndex = 117;
            this.lb_FlowIN_Title.Text = "FT 05";
            this.lb_FlowIN_Title.Click += new EventHandler(this.lb_FT01_Title_Click);
            this.lb_FlowIN_Title.DoubleClick += new EventHandler(this.lb_FT01_Title_DoubleClick);
            // 
            // lb_FlowOut_Signal
            // 
            this.lb_FlowOut_Signal.AutoSize = true;
            this.lb_FlowOut_Signal.BackColor = Color.Transparent;
            this.lb_FlowOut_Signal.Cursor = Cursors.Hand;
            this.lb_FlowOut_Signal.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowOut_Signal.ForeColor = Color.White;
            this.lb_FlowOut_Signal.Location = new Point(535, 449);
            this.lb_FlowOut_Signal.Name = "lb_FlowOut_Signal";
            this.lb_FlowOut_Signal.Size = new Size(36, 17);
            this.lb_FlowOut_Signal.TabIndex = 127;
            this.lb_FlowOut_Signal.Text = "83%";
            this.lb_FlowOut_Signal.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_FlowOut_Signal.Visible = false;
            this.lb_FlowOut_Signal.Click += new EventHandler(this.lb_FT02_Title_Click);
            this.lb_FlowOut_Signal.DoubleClick += new EventHandler(this.lb_FT02_Title_DoubleClick);
            // 
            // lb_FlowOut_Title
            // 
            this.lb_FlowOut_Title.AutoSize = true;
            this.lb_FlowOut_Title.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_FlowOut_Title.Cursor = Cursors.Hand;
            this.lb_FlowOut_Title.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowOut_Title.ForeColor = SystemColors.ControlText;
            this.lb_FlowOut_Title.Location = new Point(569, 450);
            this.lb_FlowOut_Title.Name = "lb_FlowOut_Title";
            this.lb_FlowOut_Title.Size = new Size(45, 16);
            this.lb_FlowOut_Title.TabIndex = 126;
            this.lb_FlowOut_Title.Text = "FT 05";
            this.lb_FlowOut_Title.Visible = false;
            this.lb_FlowOut_Title.Click += new EventHandler(this.lb_FT02_Title_Click);
            this.lb_FlowOut_Title.DoubleClick += new EventHandler(this.lb_FT02_Title_DoubleClick);
            // 
            // lb_LT11_Signal
            // 
            this.lb_LT11_Signal.AutoSize = true;
            this.lb_LT11_Signal.BackColor = Color.Transparent;
            this.lb_LT11_Signal.Cursor = Cursors.Hand;
            this.lb_LT11_Signal.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_LT11_Signal.ForeColor = Color.White;
            this.lb_LT11_Signal.Location = new Point(623, 346);
            this.lb_LT11_Signal.Name = "lb_LT11_Signal";
            this.lb_LT11_Signal.Size = new Size(36, 17);
            this.lb_LT11_Signal.TabIndex = 129;
            this.lb_LT11_Signal.Text = "83%";
            this.lb_LT11_Signal.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_LT11_Signal.Visible = false;
            this.lb_LT11_Signal.Click += new EventHandler(this.lb_LT01_Title_Click);
            this.lb_LT11_Signal.DoubleClick += new EventHandler(this.lb_LT01_Title_DoubleClick);
            // 
            // lb_LT11_Title
            // 
            this.lb_LT11_Title.AutoSize = true;
            this.lb_LT11_Title.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_LT11_Title.Cursor = Cursors.Hand;
            this.lb_LT11_Title.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_LT11_Title.ForeColor = SystemColors.ControlText;
            this.lb_LT11_Title.Location = new Point(569, 396);
            this.lb_LT11_Title.Name = "lb_LT11_Title";
            this.lb_LT11_Title.Size = new Size(47, 16);
            this.lb_LT11_Title.TabIndex = 128;
            this.lb_LT11_Title.Text = "LT_01";
            this.lb_LT11_Title.Click += new EventHandler(this.lb_LT01_Title_Click);
            this.lb_LT11_Title.DoubleClick += new EventHandler(this.lb_LT01_Title_DoubleClick);
            // 
            // lb_HV11_Signal
            // 
            this.lb_HV11_Signal.AutoSize = true;
            this.lb_HV11_Signal.BackColor = Color.Transparent;
            this.lb_HV11_Signal.Cursor = Cursors.Hand;
            this.lb_HV11_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_HV11_Signal.ForeColor = Color.White;
            this.lb_HV11_Signal.Location = new Point(459, 418);
            this.lb_HV11_Signal.Name = "lb_HV11_Signal";
            this.lb_HV11_Signal.Size = new Size(34, 20);
            this.lb_HV11_Signal.TabIndex = 131;
            this.lb_HV11_Signal.Text = "3%";
            this.lb_HV11_Signal.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_HV11_Signal.Visible = false;
            this.lb_HV11_Signal.Click += new EventHandler(this.lb_HV01_Title_Click);
            this.lb_HV11_Signal.DoubleClick += new EventHandler(this.lb_HV01_Title_DoubleClick);
            // 
            // lb_HVOut_Title
            // 
            this.lb_HVOut_Title.AutoSize = true;
            this.lb_HVOut_Title.BackColor = Color.FromArgb(224, 224, 224);
            this.lb_HVOut_Title.Cursor = Cursors.Hand;
            this.lb_HVOut_Title.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_HVOut_Title.ForeColor = SystemColors.ControlText;
            this.lb_HVOut_Title.Location = new Point(448, 395);
            this.lb_HVOut_Title.Name = "lb_HVOut_Title";
            this.lb_HVOut_Title.Size = new Size(45, 16);
            this.lb_HVOut_Title.TabIndex = 130;
            this.lb_HVOut_Title.Text = "HV-01";
            this.lb_HVOut_Title.Click += new EventHandler(this.lb_HV01_Title_Click);
            this.lb_HVOut_Title.DoubleClick += new EventHandler(this.lb_HV01_Title_DoubleClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Image = Properties.Resources.HIFAlogo;
            this.pictureBox1.Location = new Point(903, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new Padding(5);
            this.pictureBox1.Size = new Size(94, 29);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 132;
            this.pictureBox1.TabStop = false;
            // 
            // Level_FG_PV_Back
            // 
            this.Level_FG_PV_Back.BackColor = Color.Transparent;
            this.Level_FG_PV_Back.BorderStyle = BorderStyle.FixedSingle;
            this.Level_FG_PV_Back.Location = new Point(491, 120);
            this.Level_FG_PV_Back.Name = "Level_FG_PV_Back";
            this.Level_FG_PV_Back.Size = new Size(60, 150);
            this.Level_FG_PV_Back.TabIndex = 133;
            this.Level_FG_PV_Back.TabStop = false;
            // 
            // Level_FG_PV
            // 
            this.Level_FG_PV.BackColor = Color.Green;
            this.Level_FG_PV.Location = new Point(491, 120);
            this.Level_FG_PV.Name = "Level_FG_PV";
            this.Level_FG_PV.Size = new Size(60, 240);
            this.Level_FG_PV.TabIndex = 134;
            this.Level_FG_PV.TabStop = false;
            // 
            // Level_FG_Sump_Back
            // 
            this.Level_FG_Sump_Back.BackColor = Color.Transparent;
            this.Level_FG_Sump_Back.BorderStyle = BorderStyle.FixedSingle;
            this.Level_FG_Sump_Back.Location = new Point(471, 501);
            this.Level_FG_Sump_Back.Margin = new Padding(5);
            this.Level_FG_Sump_Back.Name = "Level_FG_Sump_Back";
            this.Level_FG_Sump_Back.Size = new Size(100, 25);
            this.Level_FG_Sump_Back.TabIndex = 135;
            this.Level_FG_Sump_Back.TabStop = false;
            // 
            // Level_FG_Sump
            // 
            this.Level_FG_Sump.BackColor = Color.Green;
            this.Level_FG_Sump.Location = new Point(471, 502);
            this.Level_FG_Sump.Name = "Level_FG_Sump";
            this.Level_FG_Sump.Size = new Size(100, 60);
            this.Level_FG_Sump.TabIndex = 136;
            this.Level_FG_Sump.TabStop = false;
            this.Level_FG_Sump.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // pbox_Setpoint_Level
            // 
            this.pbox_Setpoint_Level.BackColor = Color.Blue;
            this.pbox_Setpoint_Level.Location = new Point(491, 167);
            this.pbox_Setpoint_Level.Name = "pbox_Setpoint_Level";
            this.pbox_Setpoint_Level.Size = new Size(60, 5);
            this.pbox_Setpoint_Level.TabIndex = 137;
            this.pbox_Setpoint_Level.TabStop = false;
            this.pbox_Setpoint_Level.Visible = false;
            // 
            // lb_SumpVolyme
            // 
            this.lb_SumpVolyme.AutoSize = true;
            this.lb_SumpVolyme.ForeColor = Color.Red;
            this.lb_SumpVolyme.Location = new Point(608, 549);
            this.lb_SumpVolyme.Name = "lb_SumpVolyme";
            this.lb_SumpVolyme.Size = new Size(51, 13);
            this.lb_SumpVolyme.TabIndex = 142;
            this.lb_SumpVolyme.Text = "sump liter";
            this.lb_SumpVolyme.Visible = false;
            // 
            // lb_tankVolyme
            // 
            this.lb_tankVolyme.AutoSize = true;
            this.lb_tankVolyme.ForeColor = Color.Red;
            this.lb_tankVolyme.Location = new Point(557, 350);
            this.lb_tankVolyme.Name = "lb_tankVolyme";
            this.lb_tankVolyme.Size = new Size(47, 13);
            this.lb_tankVolyme.TabIndex = 142;
            this.lb_tankVolyme.Text = "tank liter";
            this.lb_tankVolyme.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(1013, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 24);
            this.label3.TabIndex = 138;
            this.label3.Text = "Reglertank ";
            // 
            // btn_ON
            // 
            this.btn_ON.Location = new Point(1063, 249);
            this.btn_ON.Name = "btn_ON";
            this.btn_ON.Size = new Size(55, 34);
            this.btn_ON.TabIndex = 144;
            this.btn_ON.Text = "PÅ";
            this.btn_ON.UseVisualStyleBackColor = true;
            this.btn_ON.Visible = false;
            this.btn_ON.Click += new EventHandler(this.btn_ON_Click);
            // 
            // btn_off
            // 
            this.btn_off.Location = new Point(1063, 284);
            this.btn_off.Name = "btn_off";
            this.btn_off.Size = new Size(55, 34);
            this.btn_off.TabIndex = 144;
            this.btn_off.Text = "AV";
            this.btn_off.UseVisualStyleBackColor = true;
            this.btn_off.Visible = false;
            this.btn_off.Click += new EventHandler(this.btn_off_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rBtn_OpenFull);
            this.groupBox1.Controls.Add(this.rBtn_OpenMedium);
            this.groupBox1.Controls.Add(this.rBtn_OpenSmall);
            this.groupBox1.Controls.Add(this.rBtn_Close);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(218, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(157, 122);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Utflöde (HV-12)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(26, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0, 20);
            this.label2.TabIndex = 146;
            // 
            // rBtn_OpenFull
            // 
            this.rBtn_OpenFull.AutoSize = true;
            this.rBtn_OpenFull.Checked = true;
            this.rBtn_OpenFull.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenFull.ForeColor = Color.White;
            this.rBtn_OpenFull.Location = new Point(29, 80);
            this.rBtn_OpenFull.Name = "rBtn_OpenFull";
            this.rBtn_OpenFull.Size = new Size(95, 21);
            this.rBtn_OpenFull.TabIndex = 143;
            this.rBtn_OpenFull.TabStop = true;
            this.rBtn_OpenFull.Text = "Öppna fullt";
            this.rBtn_OpenFull.UseVisualStyleBackColor = true;
            this.rBtn_OpenFull.CheckedChanged += new EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_OpenMedium
            // 
            this.rBtn_OpenMedium.AutoSize = true;
            this.rBtn_OpenMedium.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenMedium.ForeColor = Color.White;
            this.rBtn_OpenMedium.Location = new Point(29, 62);
            this.rBtn_OpenMedium.Name = "rBtn_OpenMedium";
            this.rBtn_OpenMedium.Size = new Size(114, 21);
            this.rBtn_OpenMedium.TabIndex = 144;
            this.rBtn_OpenMedium.Text = "Öppna mellan";
            this.rBtn_OpenMedium.UseVisualStyleBackColor = true;
            this.rBtn_OpenMedium.CheckedChanged += new EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_OpenSmall
            // 
            this.rBtn_OpenSmall.AutoSize = true;
            this.rBtn_OpenSmall.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenSmall.ForeColor = Color.White;
            this.rBtn_OpenSmall.Location = new Point(29, 43);
            this.rBtn_OpenSmall.Name = "rBtn_OpenSmall";
            this.rBtn_OpenSmall.Size = new Size(91, 21);
            this.rBtn_OpenSmall.TabIndex = 145;
            this.rBtn_OpenSmall.Text = "Öppna lite";
            this.rBtn_OpenSmall.UseVisualStyleBackColor = true;
            this.rBtn_OpenSmall.CheckedChanged += new EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_Close
            // 
            this.rBtn_Close.AutoSize = true;
            this.rBtn_Close.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Close.ForeColor = Color.White;
            this.rBtn_Close.Location = new Point(29, 24);
            this.rBtn_Close.Name = "rBtn_Close";
            this.rBtn_Close.Size = new Size(90, 21);
            this.rBtn_Close.TabIndex = 142;
            this.rBtn_Close.Text = "Stäng helt";
            this.rBtn_Close.UseVisualStyleBackColor = true;
            this.rBtn_Close.CheckedChanged += new EventHandler(this.rBtn_HVOpenChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtn_Flow);
            this.groupBox2.Controls.Add(this.rbtn_Level);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(995, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(105, 94);
            this.groupBox2.TabIndex = 151;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Övning";
            this.groupBox2.Visible = false;
            // 
            // rbtn_Flow
            // 
            this.rbtn_Flow.AutoSize = true;
            this.rbtn_Flow.Location = new Point(16, 51);
            this.rbtn_Flow.Name = "rbtn_Flow";
            this.rbtn_Flow.Size = new Size(72, 24);
            this.rbtn_Flow.TabIndex = 150;
            this.rbtn_Flow.Text = "Flöde";
            this.rbtn_Flow.UseVisualStyleBackColor = true;
            // 
            // rbtn_Level
            // 
            this.rbtn_Level.AutoSize = true;
            this.rbtn_Level.Checked = true;
            this.rbtn_Level.Location = new Point(16, 28);
            this.rbtn_Level.Name = "rbtn_Level";
            this.rbtn_Level.Size = new Size(61, 24);
            this.rbtn_Level.TabIndex = 151;
            this.rbtn_Level.TabStop = true;
            this.rbtn_Level.Text = "Nivå";
            this.rbtn_Level.UseVisualStyleBackColor = true;
            // 
            // Pump_BG
            // 
            this.Pump_BG.BackColor = Color.Transparent;
            this.Pump_BG.Location = new Point(312, 524);
            this.Pump_BG.Name = "Pump_BG";
            this.Pump_BG.Size = new Size(40, 40);
            this.Pump_BG.TabIndex = 152;
            this.Pump_BG.TabStop = false;
            this.Pump_BG.Click += new EventHandler(this.Pump_BG_Click);
            // 
            // pBox_overFlow
            // 
            this.pBox_overFlow.AccessibleRole = AccessibleRole.WhiteSpace;
            this.pBox_overFlow.BackColor = Color.Transparent;
            this.pBox_overFlow.Image = Properties.Resources.overflowAlarm;
            this.pBox_overFlow.Location = new Point(680, 55);
            this.pBox_overFlow.Name = "pBox_overFlow";
            this.pBox_overFlow.Size = new Size(65, 47);
            this.pBox_overFlow.SizeMode = PictureBoxSizeMode.Zoom;
            this.pBox_overFlow.TabIndex = 155;
            this.pBox_overFlow.TabStop = false;
            this.pBox_overFlow.Visible = false;
            // 
            // SecTick
            // 
            this.SecTick.Enabled = true;
            this.SecTick.Interval = 1000;
            this.SecTick.Tick += new EventHandler(this.SecTick_Tick);
            // 
            // lb_overflow
            // 
            this.lb_overflow.AutoSize = true;
            this.lb_overflow.BackColor = Color.Transparent;
            this.lb_overflow.Cursor = Cursors.Hand;
            this.lb_overflow.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_overflow.ForeColor = Color.White;
            this.lb_overflow.Location = new Point(629, 77);
            this.lb_overflow.Name = "lb_overflow";
            this.lb_overflow.Size = new Size(36, 17);
            this.lb_overflow.TabIndex = 156;
            this.lb_overflow.Text = "83%";
            this.lb_overflow.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_overflow.Visible = false;
            this.lb_overflow.Click += new EventHandler(this.lb_overflow_Click);
            // 
            // lb_Chargepump_Voltage
            // 
            this.lb_Chargepump_Voltage.AutoSize = true;
            this.lb_Chargepump_Voltage.ForeColor = Color.White;
            this.lb_Chargepump_Voltage.Location = new Point(355, 119);
            this.lb_Chargepump_Voltage.Name = "lb_Chargepump_Voltage";
            this.lb_Chargepump_Voltage.Size = new Size(35, 13);
            this.lb_Chargepump_Voltage.TabIndex = 157;
            this.lb_Chargepump_Voltage.Text = "label4";
            // 
            // pboxStanding_Back_FlowIN
            // 
            this.pboxStanding_Back_FlowIN.BackColor = Color.Transparent;
            this.pboxStanding_Back_FlowIN.BorderStyle = BorderStyle.FixedSingle;
            this.pboxStanding_Back_FlowIN.Location = new Point(156, 226);
            this.pboxStanding_Back_FlowIN.Margin = new Padding(5);
            this.pboxStanding_Back_FlowIN.Name = "pboxStanding_Back_FlowIN";
            this.pboxStanding_Back_FlowIN.Size = new Size(17, 65);
            this.pboxStanding_Back_FlowIN.TabIndex = 161;
            this.pboxStanding_Back_FlowIN.TabStop = false;
            // 
            // pboxStanding_Value_FlowIN
            // 
            this.pboxStanding_Value_FlowIN.BackColor = Color.Green;
            this.pboxStanding_Value_FlowIN.Location = new Point(156, 226);
            this.pboxStanding_Value_FlowIN.Name = "pboxStanding_Value_FlowIN";
            this.pboxStanding_Value_FlowIN.Size = new Size(17, 85);
            this.pboxStanding_Value_FlowIN.TabIndex = 162;
            this.pboxStanding_Value_FlowIN.TabStop = false;
            // 
            // Task_Jalratra_E1_Level
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.RoyalBlue;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1130, 720);
            this.Controls.Add(this.pboxStanding_Back_FlowIN);
            this.Controls.Add(this.pboxStanding_Value_FlowIN);
            this.Controls.Add(this.lb_Chargepump_Voltage);
            this.Controls.Add(this.lb_overflow);
            this.Controls.Add(this.pBox_overFlow);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_off);
            this.Controls.Add(this.btn_ON);
            this.Controls.Add(this.Level_FG_Sump_Back);
            this.Controls.Add(this.lb_tankVolyme);
            this.Controls.Add(this.lb_SumpVolyme);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pbox_Setpoint_Level);
            this.Controls.Add(this.Level_FG_Sump);
            this.Controls.Add(this.Level_FG_PV_Back);
            this.Controls.Add(this.Level_FG_PV);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lb_HV11_Signal);
            this.Controls.Add(this.lb_HVOut_Title);
            this.Controls.Add(this.lb_LT11_Signal);
            this.Controls.Add(this.lb_LT11_Title);
            this.Controls.Add(this.lb_FlowOut_Signal);
            this.Controls.Add(this.lb_FlowOut_Title);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.btn_NoiseOUT);
            this.Controls.Add(this.lb_Main);
            this.Controls.Add(this.lb_FlowIN_Signal);
            this.Controls.Add(this.Table_Place_LC01);
            this.Controls.Add(this.lb_PID);
            this.Controls.Add(this.lb_FlowIN_Title);
            this.Controls.Add(this.Pump_BG);
            this.DoubleBuffered = true;
            this.ForeColor = SystemColors.ControlDark;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Task_Jalratra_E1_Level";
            this.Text = "Task_E1_PumpLevel";
            this.Load += new EventHandler(this.Task_E1_PumpLevel_Load);
            this.Table_Place_LC01.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.Level_FG_PV_Back)).EndInit();
            ((ISupportInitialize)(this.Level_FG_PV)).EndInit();
            ((ISupportInitialize)(this.Level_FG_Sump_Back)).EndInit();
            ((ISupportInitialize)(this.Level_FG_Sump)).EndInit();
            ((ISupportInitialize)(this.pbox_Setpoint_Level)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.Pump_BG)).EndInit();
            ((ISupportInitialize)(this.pBox_overFlow)).EndInit();
            ((ISupportInitialize)(this.pboxStanding_Back_FlowIN)).EndInit();
            ((ISupportInitialize)(this.pboxStanding_Value_FlowIN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
