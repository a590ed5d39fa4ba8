/*
 * Simulates a tank whose level is held by an on/off controller that switches a charge pump through
 * a relay, while a hand valve sets the outflow. The simulation model produces level and flows, the
 * sensor filters smooth them, the filtered level feeds the controller, the controller output
 * drives the relay, and the relay state sets the pump and the inflow used by the next
 * RunSimulation call. The status towers exist only after Load, and the history series only after
 * CreateChartSeries, so the display methods depend on those running first. A one-second timer
 * blinks the overflow indicator on its own schedule.
 */
using NAudio.Wave;
using OxyPlot;
using OxyPlot.WindowsForms;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.Properties;
using Regular30.Tasks.RelayTask;
using Regulär3.MultiTask;
using Regulär3.MultiTask.HelpFunctions;
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using UtilityLibraries;
using UtilityLibraries.DigitalTwinSimulations;

namespace Regular30.Tasks.RelayTask
{
    public partial class Task_R5_Level_TwoPoint : Form, ITask
    {
        #region Fields

        /// <summary>
        /// The explicit interface setter lets the host supply its chart handler; the rest of the
        /// class always goes through the public field below.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }
        public ChartHandler SignalPlot = new ChartHandler();

        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// Ten slots, but CreateChartSeries fills only indexes 0 to 7. PlotChartValues reads the
        /// same indexes, so calling it before CreateChartSeries dereferences null entries.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];
        public TableHandler LC22_HomeTable = new TableHandler();

        private Converter box;

        /// <summary>
        /// The static title properties are initialized before any instance field initializer runs,
        /// so they are already set when these objects are built.
        /// </summary>
        public TwoPosController LevelContr_LC22 = new TwoPosController(Task_R5_Level_TwoPoint.Cntrl_Title_LC22, Task_R5_Level_TwoPoint.Cntrl_Unit_LC22);
        public RelayOutput RelayOut1 = new RelayOutput(20, RelayTitle_Out1, RelayUnit_Out1);

        /// <summary>
        /// The constructor replaces this instance before the chart is bound, so only the
        /// constructor's arguments take effect.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1);

        public TM2_TankModule Simulation_LC22 = new TM2_TankModule();   // Simulate main tank and sump tank

        public SensorFilter Sensor_LT22 = new SensorFilter(SensorTitle_LT22, SensorUnit_LT22);         // Filtered tank level
        public SensorFilter Sensor_FlowIN = new SensorFilter(SensorTitle_Flow_IN, SensorUnit_Flow_IN);         // Filtered flow in
        public SensorFilter Sensor_FlowOut = new SensorFilter(SensorTitle_Flow_Out, SensorUnit_Flow_Out);         // Filtered flow out

        public Valve Valve_HV22 = new Valve(ValveTitle_HV22, ValveUnit_HV22);

        public CirkulationPump ChargePump = new CirkulationPump(CirkPumpTitle_LO22, CirkPumpUnit_LO22);

        private SoundEffect _soundEffect = new SoundEffect();
        private FanStates PumpState = FanStates.Off;
        #endregion

        #region Fomr
        /// <summary>
        /// TaskName is set before InitializeComponent. The mini chart is bound afterwards because
        /// the MiniChart control only exists once InitializeComponent has run.
        /// </summary>
        public Task_R5_Level_TwoPoint(Converter box)
        {
            this.box = box;
            this.AutoScaleMode = AutoScaleMode.None;
            box.TaskName = FormTitle;
            InitializeComponent();

            miniChartHandler = new MiniChartHandler(200, 0, 60, 0.1);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
        }

        /// <summary>
        /// Builds the four status towers on the designer tables and then resets the process. Until
        /// this runs the tower fields stay null, which is why UpdateLabels checks each one.
        /// </summary>
        private void Task_R5_Level_PID_Load(object sender, EventArgs e)
        {
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Size = new Size(1130, 720);
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = box.ProcessBGColor;

            // Create a StatusTower instance and pass the table's controls
            stManager_LC22 = new StatusTower(sTable_TO20, CirkPumpTitle_LO22, "Pump", System.Drawing.Color.Fuchsia, "%");
            stManager_LC22.AddRow("UT", Color.Blue, "%");

            // Create a StatusTower instance and pass the table's controls
            stManager_HV22 = new StatusTower(sTable_TO21, ValveTitle_HV22, "Öppen", System.Drawing.Color.Fuchsia, "%");
            stManager_HV22.AddRow(SensorTitle_Flow_Out, Color.Blue, "");

            // Create a StatusTower instance and pass the table's controls
            stManager_LT22 = new StatusTower(sTable_LT22, SensorTitle_LT22, "PV", Color.FromArgb(0, 192, 0), "");

            stManager_TT20 = new StatusTower(sTable_TT20, SensorTitle_Flow_IN, "PV", Color.FromArgb(0, 192, 0), "");

            ResetToStartValues();
        }

        StatusTower stManager_LC22;
        StatusTower stManager_HV22;

        StatusTower stManager_LT22;
        StatusTower stManager_TT20;
        StatusTower stManager_TT21;

        #endregion
        #region Runtime Functions

        /// <summary>
        /// Puts the process into a known start state: controller in manual mode, empty main tank,
        /// valve closed, relay off, pump stopped, noise off and sensor ranges set.
        /// </summary>
        private void ResetToStartValues()
        {
            Simulation_LC22.FullTankMode = false;
            LevelContr_LC22.ManualControl = true;
            LevelContr_LC22.ProcessValue = Sensor_LT22.GetProcessValue();                // Read start level
            LevelContr_LC22.MaxSetpoint = 20;
            LevelContr_LC22.MaxProcessValue = 20;
            LevelContr_LC22.Hysteres = 2;
            LevelContr_LC22.Setpoint = 10;
            // The start level is setpoint minus hysteresis, e.g. 10 - 2 = 8, and is also plotted
            // as its own series.
            LevelContr_LC22.StartTemp = LevelContr_LC22.Setpoint - LevelContr_LC22.Hysteres;
            box.OpenTinyTwoPos(LevelContr_LC22);
            Simulation_LC22.MainTank_Heigth = 200;
            Simulation_LC22.MainTank_Volume = 0;
            ChargePump.PumpStatus = false;
            ChargePump.Speed = 0;

            // Checking the radio button raises CheckedChanged only if it was not already checked.
            // The explicit zero position covers the case where it already was.
            this.rBtn_Close.Checked = true;
            Valve_HV22.ValvePosition = 0;
            RelayOut1.SetOutputOff();
            rBtn_Close.Checked = true;
            Valve_HV22.ValvePosition = 0;

            // Sump volume is width/100 × length/100 × (height − 20)/100, e.g. 100, 100 and 120
            // give 1 × 1 × 1 = 1.
            Simulation_LC22.SumpTank_Volume = Simulation_LC22.SumpTank_With / 100 * (Simulation_LC22.SumpTank_Lenth / 100);
            Simulation_LC22.SumpTank_Volume *= (Simulation_LC22.SumpTank_Heigth - 20) / 100;
            Simulation_LC22.Level_SumpTank = Simulation_LC22.GetSumpTank_Level();


            Simulation_LC22.ProcessNoiseFlow_In.Add_NoiseToSystem = false;
            Simulation_LC22.ProcessNoiseFlow_Out.Add_NoiseToSystem = false;

            // The main tank height of 200 set above becomes the integer maximum setpoint of the
            // simulation.
            Simulation_LC22.MainTank_MaxSetpoint = (int)Simulation_LC22.MainTank_Heigth;
            Simulation_LC22.MainTank_Volume = 0;

            // These maximums bound the sensor readings: 20 for level and 4 for each flow.
            Sensor_LT22.Max_SensorValue = 20;
            Sensor_FlowIN.Max_SensorValue = 4;
            Sensor_FlowOut.Max_SensorValue = 4;
        }

        /// <summary>
        /// Advances the model one step. Outflow uses the valve position and the level stored by the
        /// previous call. Inflow comes from the relay state as a number. Volume is then integrated
        /// from both dynamic flows, and the levels are recomputed last.
        /// </summary>
        public void RunSimulation()
        {

            // Read valve opening and measure selected tank level (Level in main or Overflow container)
            Simulation_LC22.Update_MainTank_FlowOut(Valve_HV22.ValvePosition, Simulation_LC22.Level_MainTank);

            // Calculate main flow in to main tank
            Simulation_LC22.Update_MainTank_FlowIn(RelayOut1.GetRelayState<double>());

            Simulation_LC22.Update_MainTank_Volyme(Simulation_LC22.DynamicValue_Flow_In.GetProcessValue(), Simulation_LC22.DynamicValue_Flow_Out.GetProcessValue());
            Simulation_LC22.Level_MainTank = Simulation_LC22.GetMainTank_Level();
            Simulation_LC22.Level_SumpTank = Simulation_LC22.GetSumpTank_Level();
        }

        /// <summary>
        /// Feeds raw simulated values into the filters. The controller takes the filtered level, so
        /// it reacts to the filter's lag rather than the true level.
        /// </summary>
        public void Update_SensorReadings()
        {
            // This is a filter connected to a physical measurement device
            Sensor_LT22.UpdateFilterReading(Simulation_LC22.GetMainTank_Level()); // Updates with generated level, will be filtered by the filter component
            Sensor_FlowIN.UpdateFilterReading(Simulation_LC22.DynamicValue_Flow_In.GetProcessValue());
            Sensor_FlowOut.UpdateFilterReading(Simulation_LC22.DynamicValue_Flow_Out.GetProcessValue());

            LevelContr_LC22.ProcessValue = Sensor_LT22.GetProcessValue(); // Pickup filtered level
        }

        /// <summary>
        /// The controller recomputes only when Cntrl_tick returns true; on other calls the previous
        /// OutputSignal is passed on unchanged. The relay then receives the manual flag and the
        /// output, and the pump follows the relay state.
        /// </summary>
        public void RunPID()
        {
            if (LevelContr_LC22.Cntrl_tick())
            {
                LevelContr_LC22.OutputSignal = LevelContr_LC22.RunController(LevelContr_LC22.ProcessValue);
            }

            RelayOut1.SetManualState(LevelContr_LC22.ManualControl);
            RelayOut1.UpdateProcessValue(LevelContr_LC22.OutputSignal);
            RelayOut1.Update(); // Check that not started to often

            this.RelayWithClick<bool>(RelayOut1);

            // Pump speed equals the numeric relay state, and the pump counts as running for any
            // value above zero.
            ChargePump.Speed = RelayOut1.GetRelayState<double>();

            if (ChargePump.Speed > 0)
            {
                ChargePump.PumpStatus = true;
            }
            else
            {
                ChargePump.PumpStatus = false;
            }
        }

        private void click()
        {
            if (cbox_UseSoundEffects.Checked)
            {
                _soundEffect.Play("1");
            }
        }

        /// <summary>
        /// Uses runtime binding, so the relay object must expose a generic GetRelayState and an
        /// accessible _relayOldState. A missing member fails at run time, not at compile time.
        /// Because the stored state is updated after each change, the click plays once per
        /// transition rather than on every call.
        /// </summary>
        public void RelayWithClick<T>(object relay)
        {
            dynamic dynRelay = relay;
            dynamic runtimeState = dynRelay.GetRelayState<T>();

            if (runtimeState != dynRelay._relayOldState)
            {
                click();
                dynRelay._relayOldState = runtimeState;
            }
            return;
        }

        /// <summary>
        /// Sends level, setpoint and output to the home table. The tank animation uses the
        /// unfiltered simulated level, not the sensor reading.
        /// </summary>
        public void UpdateGridTable()
        {
            LC22_HomeTable.GrindValue1 = Sensor_LT22.GetProcessValue();
            LC22_HomeTable.GrindValue2 = LevelContr_LC22.Setpoint;
            LC22_HomeTable.GrindValue3 = LevelContr_LC22.OutputSignal;
            LC22_HomeTable.UpdateValues();
            UpdateTankLevelAnimation(Simulation_LC22.GetMainTank_Level());
        }

        /// <summary>
        /// Each tower is null until Load runs, so calls made before Load update nothing.
        /// </summary>
        public void UpdateLabels()
        {
            if (stManager_LT22 != null)
            {
                stManager_LT22.UpdateRow(0, Sensor_LT22.GetProcessValue());
            }
            if (stManager_TT20 != null)
            {
                stManager_TT20.UpdateRow(0, Sensor_FlowIN.GetProcessValue());
            }
            if (stManager_LC22 != null)
            {
                stManager_LC22.UpdateRow(0, RelayOut1.GetRelayState<string>());
                stManager_LC22.UpdateRow(1, ChargePump.Speed.ToString("F0"));
            }
            if (stManager_HV22 != null)
            {
                stManager_HV22.UpdateRow(0, Valve_HV22.ValvePosition);
                stManager_HV22.UpdateRow(1, Simulation_LC22.GetFlowOutFromMainTank().ToString("F1"));

            }
        }

        /// <summary>
        /// Level_FG_PV_Back is added to Controls before Level_FG_PV, so it sits on top and its
        /// height is the empty part of the green bar. With a tank height of 200 and a bar of 245
        /// px: (200 − 10)/10 = 19 units, about 12.9 px per unit. A level of 10 gives (19 − 10) ×
        /// 12.9 ≈ 116 px of cover. Levels of 19 or more clamp to 0, and negative levels clamp to
        /// the full bar height.
        /// </summary>
        private void UpdateTankLevelAnimation(double SignalValue)
        {
            double elapsedh = Level_FG_PV.Height / ((Simulation_LC22.MainTank_Heigth -10) / 10);
            double temp = SignalValue;

            double height = ((Simulation_LC22.MainTank_Heigth - 10)/10) - temp;
            height *= elapsedh;

            // Clamp the height to stay within the valid range
            height = height < 0 ? 0 : height > Level_FG_PV.Height ? Level_FG_PV.Height : height;

            // Update the height of the cover above the tank level visualization
            Level_FG_PV_Back.Height = (int)height;
        }

        /// <summary>
        /// Each call appends one point per series at the current ChartCnt. The order of these calls
        /// must match the order in CreateChartSeries, because idx addresses HistorySeries by
        /// position.
        /// </summary>
        public void PlotChartValues()
        {
            byte idx = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, Sensor_LT22.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, LevelContr_LC22.Setpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, LevelContr_LC22.StartTemp, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, LevelContr_LC22.ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, Valve_HV22.ValvePosition, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, RelayOut1.GetRelayState<double>(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowIN.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[idx++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowOut.GetProcessValue(), false);

            // The six values line up by position with the six series created in CreateChartSeries;
            // the setpoint fills both the second and the last series.
            miniChartHandler.AddData(LevelContr_LC22.ProcessValue, LevelContr_LC22.Setpoint, LevelContr_LC22.OutputSignal, RelayOut1.GetRelayState<double>(),
                LevelContr_LC22.StartTemp, LevelContr_LC22.Setpoint);
        }

        /// <summary>
        /// Binds the shared plot model to the main chart, creates eight history series and six mini
        /// chart series, plots once, hides all eight, and plots again.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            // This assumes the shared model already has at least one legend; an empty legend
            // collection makes this index throw.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";
            byte idx = 0;
            HistorySeries[idx++] = new ChartSerie(TextToUse.GetShort(SensorTitle_LT22, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(TextToUse.GetShort(Cntrl_Title_LC22, 6) + TextToUse.SetPoint, ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(TextToUse.GetShort(Cntrl_Title_LC22, 6) + TextToUse.StartLevel, ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(TextToUse.GetShort(Cntrl_Title_LC22, 6) + TextToUse.ProcessValuePV, ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(TextToUse.GetShort(ValveTitle_HV22, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(TextToUse.GetShort(RelayTitle_Out1, 6), ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(SensorTitle_Flow_IN + " IN (l/min)", ChartPlot.chartPlotModel);
            HistorySeries[idx++] = new ChartSerie(SensorTitle_Flow_Out + " UT (l/min)", ChartPlot.chartPlotModel);
            miniChartHandler.CreateSeries(new MiniChartHandler.SeriesInfo(TextToUse.ProcessValuePV, OxyColors.Green),
                                          new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),
                                          new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),
                                          new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyColors.Orange),
                                          new MiniChartHandler.SeriesInfo(TextToUse.StartLevel, OxyColors.Gray),
                                          new MiniChartHandler.SeriesInfo(TextToUse.SetPoint, OxyColors.Gray));
            PlotChartValues();
            SignalPlot.HideSerie(SignalPlot, 0, true); // Hide and show in the desired order
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, true);
            SignalPlot.HideSerie(SignalPlot, 5, true);
            SignalPlot.HideSerie(SignalPlot, 6, true);
            SignalPlot.HideSerie(SignalPlot, 7, true);
            PlotChartValues();
        }

        public void Update_ModbusQueue()
        {

        }
        public void lb_LT11_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_LT22, Simulation_LC22.ProcessNoiseMainTank);
        }

        public void lb_LT11_Title_DoubleClick(object sender, EventArgs e)
        {

        }

        #region UI-Handling

        /// <summary>
        /// All four radio buttons share this handler. CheckedChanged fires for both the button that
        /// clears and the one that becomes checked, but only the checked one assigns a position, so
        /// the double call ends in the same result.
        /// </summary>
        private void rBtn_OpenFull_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtn_Close.Checked)
                Valve_HV22.ValvePosition = 0;
            if (rBtn_OpenSmall.Checked)
                Valve_HV22.ValvePosition = Simulation_LC22.ValveOpenSmall;
            if (rBtn_OpenMedium.Checked)
                Valve_HV22.ValvePosition = Simulation_LC22.ValveOpenMedium;
            if (rBtn_OpenFull.Checked)
                Valve_HV22.ValvePosition = Simulation_LC22.ValveOpenMax;
        }

        /// <summary>
        /// Forces the pump relay on in manual mode with an output of 100, then opens the controller
        /// dialog so it shows the new state.
        /// </summary>
        private void btn_ForceHeaterON_Click(object sender, EventArgs e)
        {
            LevelContr_LC22.ManualControl = true;
            LevelContr_LC22.OutputSignal = 100;
            RelayOut1.SetManualState(true);
            RelayOut1.UpdateProcessValue(LevelContr_LC22.OutputSignal);
            box.OpenTinyTwoPos(LevelContr_LC22);
            click();
        }

        private void gbox_Heating_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirror of the forced-on button: manual mode, output 0 and relay manual state false.
        /// </summary>
        private void btn_ForceHeaterOFF_Click(object sender, EventArgs e)
        {
            LevelContr_LC22.ManualControl = true;
            LevelContr_LC22.OutputSignal = 0;
            RelayOut1.SetManualState(false);
            RelayOut1.UpdateProcessValue(LevelContr_LC22.OutputSignal);
            box.OpenTinyTwoPos(LevelContr_LC22);
            click();
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Regular30.Properties.Resources.Extern_TwoPoint_Level_Processbild_A);
        }

        private void MiniChart_Click(object sender, EventArgs e)
        {

        }

        private void lb_overflow_Click(object sender, EventArgs e)
        {

        }

        private void pBox_overFlow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Visibility follows AlarmState directly; the early return only avoids the second
        /// assignment.
        /// </summary>
        private void SetOverFlowAlarm(bool AlarmState)
        {
            if (AlarmState)
            {
                pBox_overFlow.Visible = true;
                return;
            }
            pBox_overFlow.Visible = false;
        }

        /// <summary>
        /// Runs every 1000 ms. While the tank overflows, each tick flips OverFlowState, so the icon
        /// blinks one second on and one second off, and the label shows the overflow flow with two
        /// decimals. Otherwise the state is forced to false, so the next overflow shows the icon on
        /// its first tick.
        /// </summary>
        private void SecTick_Tick_Tick(object sender, EventArgs e)
        {
            if (Simulation_LC22.Indication_Overflowing)
            {
                Simulation_LC22.OverFlowState = !Simulation_LC22.OverFlowState;
                SetOverFlowAlarm(Simulation_LC22.OverFlowState);
                lb_overflow.Visible = true;
                lb_overflow.Text = Simulation_LC22.Flow_Overflow.ToString("F2") + " l/min";
            }
            else
            {
                Simulation_LC22.OverFlowState = false;
                lb_overflow.Visible = false;
                SetOverFlowAlarm(Simulation_LC22.OverFlowState);
            }
        }

        /// <summary>
        /// A double-click on the pump tower opens the larger relay dialog for the same relay the
        /// controller drives.
        /// </summary>
        private void sTable_TO20_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigRelay(RelayOut1);
        }

        private void sTable_TT20_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_FlowIN, Simulation_LC22.ProcessNoiseFlow_In);
        }

        public void sTable_LT22_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_LT22, Simulation_LC22.ProcessNoiseMainTank);
        }

        public void control_LT22_Click(object sender, EventArgs e)
        {
            box.OpenTinyTwoPos(LevelContr_LC22);
        }

        #endregion
        #endregion
        #region Task Titles

        /// <summary>
        /// FormTitle is copied into box.TaskName in the constructor, which later becomes the main
        /// chart title.
        /// </summary>
        private static string FormTitle { get; } = "Tvålägesreglering: NIVÅ, Nivåvakt";

        public static string SystemTitle { get; } = "Tvålägesreglering: NIVÅ, Nivåvakt";
        public static string SystemUnit { get; } = "cm";

        public static string Cntrl_Title_LC22 { get; } = "LC-22";
        public static string Cntrl_Unit_LC22 { get; } = "cm";

        public static string SensorTitle_LT22 { get; } = "LT-22";
        public static string SensorUnit_LT22 { get; } = "cm";

        private static string SensorTitle_Flow_IN { get; } = "FT-23";
        private static string SensorUnit_Flow_IN { get; } = "l/min";

        public static string SensorTitle_Flow_Out { get; } = "FT-24";
        public static string SensorUnit_Flow_Out { get; } = "l/min";

        public static string RelayTitle_Out1 { get; } = "Utsignal";
        public static string RelayUnit_Out1 { get; } = "s";

        public static string ValveTitle_HV22 { get; } = "HV-22";
        public static string ValveUnit_HV22 { get; } = "%";

        public static string CirkPumpTitle_LO22 { get; } = "LO-22";
        public static string CirkPumpUnit_LO22 { get; } = "%";


        #endregion
    }
}
