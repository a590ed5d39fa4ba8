/*
 * Simulates a level-controlled tank with feedforward. The level PID output and a ratio output from
 * FX13 are combined by LQ11 into the charge pump speed. The tank model turns that speed into
 * inflow, and the hand valve sets the outflow. RunSimulation advances the model, and
 * Update_SensorReadings filters the model values into the sensors and the PID process value.
 * RunPID then builds the pump speed from whatever readings those calls left behind. UpdateLabels,
 * UpdateGridTable and PlotChartValues only display the shared state, and CreateChartSeries must
 * run first, after SignalPlot is assigned, so that the chart series exist.
 */
using Regular30.Equipment;
using Regular30.Properties;
using System;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30.Tasks
{
    public partial class Task_Jalratra_E3_ForwardRatio : Form, ITask
    {
        /// <summary>
        /// Load appends SystemTitle_Level directly to this text for the window caption, and stores
        /// it unchanged as the converter's task name, which also becomes the chart title.
        /// </summary>
        private static readonly string FormTitle = "Tankmodell - Framkoppling";
        private static readonly string SystemTitle_Level = "LC-11";
        private static readonly string SystemUnit = "cm";

        private static readonly string PIDTitle = "LC-11";
        private static readonly string PIDUnit = "cm";

        /// <summary>
        /// The FX13 function and its chart series are named from this text, while the form's lb_FX
        /// label gets whatever FX13.GetTitle returns.
        /// </summary>
        private static readonly string FX14_SystemTitle = "FX-13";
        private static readonly string FX14_Unit = "l/h";

        private static readonly string LQ11_Title = "LQ-11";
        private static readonly string LQ11_Unit = "%";

        private static readonly string Sensor_Title_Level = "LT-11";
        private static readonly string Sensor_Unit_Level = "cm";
        private static readonly string Sensor_Title_SumpLevel = "LT-20";
        private static readonly string Sensor_Unit_SumpLevel = "cm";
        private static readonly string Sensor_Title_Flow_IN = "FT-14";
        private static readonly string Sensor_Unit_Flow_IN = "l/min";
        private static readonly string Sensor_Title_Flow_Out = "FT-13";
        private static readonly string Sensor_Unit_Flow_Out = "l/min";

        private static readonly string Valve_Title_FlowOut = "HV-12";
        private static readonly string Valve_Unit_FlowOut = "%";
        private static readonly string Pump_Title = "P11";
        private static readonly string Pump_Unit = "%";


        public ChartHandler SignalPlot;
        /// <summary>
        /// Explicit interface setter through which the caller hands over the chart;
        /// CreateChartSeries and PlotChartValues dereference SignalPlot, so it must be set before
        /// either runs.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }
        /// <summary>
        /// Converter passed in by the caller; every settings panel, the task name and the
        /// background color go through it.
        /// </summary>
        private readonly Converter box;

        public TableHandler LC11_HomeTable = new TableHandler();
        public Std_PIDController LC11_PID;

        public TableHandler FX_HomeTable = new TableHandler();
        public TableHandler LQ_HomeTable = new TableHandler();

        private bool UsePIDControl_FlowIN { get; set; }


        public XY_Serie LC11_Plot = new XY_Serie();
        /// <summary>
        /// Twenty slots, of which CreateChartSeries fills 13, or 14 when developer mode is
        /// unlocked, in the same order PlotChartValues reads them.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[20];
        private keyCheck CheckText = new keyCheck();

        public UtilityLibraries.DigitalTwinSimulations.TM2_TankModule LC11_Simulation = new UtilityLibraries.DigitalTwinSimulations.TM2_TankModule();

        /// <summary>
        /// Ratio function whose output RunPID adds, through LQ11, to the PID output; its input is
        /// chosen by UseFlowOUT.
        /// </summary>
        public FX_Function FX13 = new FX_Function(FX14_SystemTitle, FX14_Unit);
        /// <summary>
        /// Combines the PID output (IN1) and the FX13 output (IN2) into the value used directly as
        /// pump speed.
        /// </summary>
        public TQ_Function LQ11 = new TQ_Function(LQ11_Title, LQ11_Unit);
        public CirkulationPump ChargePump = new CirkulationPump(Pump_Title, Pump_Unit);
        public SensorFilter Sensor_Level_MainTank = new SensorFilter(Sensor_Title_Level, Sensor_Unit_Level);
        public SensorFilter Sensor_Level_SumpTank = new SensorFilter(Sensor_Title_SumpLevel, Sensor_Unit_SumpLevel);
        public SensorFilter Sensor_FlowIN = new SensorFilter(Sensor_Title_Flow_IN, Sensor_Unit_Flow_IN);
        public SensorFilter Sensor_FlowOUT = new SensorFilter(Sensor_Title_Flow_Out, Sensor_Unit_Flow_Out);

        /// <summary>
        /// Selects the feedforward input in RunPID: true reads Sensor_FlowOUT, false reads
        /// Sensor_FlowIN.
        /// </summary>
        public bool UseFlowOUT { get; set; } = true;
        public Valve LQ11_Valve = new Valve(Valve_Title_FlowOut, Valve_Unit_FlowOut);


        /// <summary>
        /// Only the initial setpoint cap; ResetToStartValues replaces it with a value derived from
        /// the tank model.
        /// </summary>
        private int MaxScaleOnTinyPID = 100;

        public Task_Jalratra_E3_ForwardRatio(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            // The PID is created after InitializeComponent and before Load, because Load and
            // SetLabelText read its title and unit.
            LC11_PID = new Std_PIDController(PIDTitle, PIDUnit);
            LC11_PID.MaxSetpoint = MaxScaleOnTinyPID;
        }

        private void Task_E1_PumpLevel_Load(object sender, EventArgs e)
        {
            // The window caption gets the two titles joined with no separator.
            Text = FormTitle + SystemTitle_Level;
            box.TaskName = FormTitle;
            BackColor = box.ProcessBGColor;


            // These tags are set on FX13 before any panel for it is opened, since the panels are
            // opened only from later clicks.
            FX13.checkboxTag = "Använd framkoppling";
            FX13.HeaderTag = "Anpassning FX 13";
            // SetLabelText runs before ResetToStartValues so the tables and labels are wired to
            // their controls before the first values are written.
            SetLabelText();

            ResetToStartValues();

            // Fills the tables and labels once at load so they show the reset state before the
            // first update cycle.
            UpdateGridTable();
            UpdateLabels();
        }

        private void ResetToStartValues()
        {
            // Resets the model first, then switches off all three noise sources, so a reset always
            // starts from a noise-free process whatever the sensor panels set earlier.
            LC11_Simulation.ResetStartValues();
            LC11_Simulation.ProcessNoiseFlow_In.Add_NoiseToSystem = false;
            LC11_Simulation.ProcessNoiseFlow_Out.Add_NoiseToSystem = false;
            LC11_Simulation.ProcessNoiseMainTank.Add_NoiseToSystem = false;

            // Noise timing is set even though noise is off, so enabling noise later from a sensor
            // panel uses these times.
            LC11_Simulation.ProcessNoiseFlow_In.Set_NoiseTimes(2, 10);
            LC11_Simulation.ProcessNoiseFlow_Out.Set_NoiseTimes(2, 10);
            LC11_Simulation.ProcessNoiseMainTank.Set_NoiseTimes(2, 10);

            FX13.IsAnpassningsenhet = true;
            // Setting the radio button raises rBtn_HVOpenChanged when the state actually changes;
            // the explicit ValvePosition = 0 below covers the case where it was already checked
            // and no event fires.
            rBtn_Close.Checked = true;
            UseFlowOUT = true;
            // Keeps the hidden checkbox in step with the flag; the checkbox handler writes the
            // same value back if the event fires.
            CBox_UseFlowOUT.Checked = UseFlowOUT;

            LQ11_Valve.ValvePosition = 0;
            // Rounds to the nearest whole number for positive values, e.g. 19.6 + 0.5 = 20.1
            // truncates to 20. It reads MainTank_MaxSetpoint before the truncated tank height
            // overwrites it further down, so the PID cap comes from the value left by
            // ResetStartValues.
            LC11_PID.MaxSetpoint = (int)Math.Truncate(LC11_Simulation.MainTank_MaxSetpoint + 0.5);
            Sensor_Level_MainTank.Max_SensorValue = 20;
            // Both flow sensors share the 4 scale that UpdateFlowInAnimation also assumes as its
            // full-scale flow.
            Sensor_FlowIN.Max_SensorValue = 4;
            Sensor_FlowOUT.Max_SensorValue = 4;

            // Sets a latency on both flow dynamics; RunSimulation feeds these delayed values, not
            // the raw pump speed, into the volume update.
            LC11_Simulation.DynamicValue_Flow_In.SetNewLatency(1, 4);
            LC11_Simulation.DynamicValue_Flow_Out.SetNewLatency(1, 4);

            LC11_Simulation.DynamicValue_Flow_In.filterTime1 = 1;
            LC11_Simulation.DynamicValue_Flow_In.filterTime2 = 2;

            // Paints the pump symbol in its stopped state until the first UpdateLabels repaints it
            // from PumpStatus.
            ChargePump.SetPump_BGColor(Pump_BG, "P11", false);

            LC11_Simulation.MainTank_MaxSetpoint = (int)LC11_Simulation.MainTank_Heigth;
            // Opens the small PID panel as part of every reset, so the user sees the controller
            // right away.
            box.OpenTinyCntPID(LC11_PID);

        }

        private void SetLabelText()
        {
            lb_PID.Text = LC11_PID.GetTitle();

            // Each table gets its host panel, title, unit and three value labels, and
            // UpdateGridTable later writes values into those labels.
            LC11_HomeTable.TableHome = Table_Place_LC01;
            LC11_HomeTable.ProcessTitle = LC11_PID.GetTitle();
            LC11_HomeTable.ProcessUnit = LC11_PID.GetUnit();
            LC11_HomeTable.GridLabel1 = lb_LC01_PV;
            LC11_HomeTable.GridLabel2 = lb_LC01_SP;
            LC11_HomeTable.GridLabel3 = lb_LC01_OUT;
            LC11_HomeTable.ShowOrHide = true;

            lb_FX.Text = FX13.GetTitle();
            FX_HomeTable.TableHome = Table_Place_LC01;
            FX_HomeTable.ProcessTitle = FX13.GetTitle();
            FX_HomeTable.ProcessUnit = FX13.GetUnit();
            FX_HomeTable.GridLabel1 = lb_FX_IN1;
            FX_HomeTable.GridLabel2 = lb_FX_K;
            FX_HomeTable.GridLabel3 = lb_FX_OUT;
            FX_HomeTable.ShowOrHide = true;

            lb_LQ.Text = LQ11.GetTitle();
            LQ_HomeTable.TableHome = Table_Place_LC01;
            LQ_HomeTable.ProcessTitle = LQ11.GetTitle();
            LQ_HomeTable.ProcessUnit = LQ11.GetUnit();
            LQ_HomeTable.GridLabel1 = lb_LQ_IN1;
            LQ_HomeTable.GridLabel2 = lb_LQ_IN2;
            LQ_HomeTable.GridLabel3 = lb_LQ_OUT;
            LQ_HomeTable.ShowOrHide = true;

            lb_LT11_Title.Text = Sensor_Title_Level;
            lb_LT11_Signal.Text = Sensor_Unit_Level;

            // The sensor objects supply the title and unit that end up on these labels.
            lb_LT11_Title.Text = Sensor_Level_MainTank.SensorTitle;
            lb_LT11_Signal.Text = Sensor_Level_MainTank.SensorUnit;

            lb_FlowIN_Title.Text = Sensor_FlowIN.SensorTitle;
            lb_FlowIN_Signal.Text = Sensor_FlowIN.SensorUnit;

            lb_FlowOut_Title.Text = Sensor_FlowOUT.SensorTitle;
            lb_FlowOut_Signal.Text = Sensor_FlowOUT.SensorUnit;

            lb_ValveFlowOut_Title.Text = LQ11_Valve.GetTitle();
            lb_ValveFlowOut_Signal.Text = LQ11_Valve.GetUnit();

            // Volume labels are shown only when developer mode is unlocked; UpdateLabels repeats
            // this check so a change in unlock state appears without reloading.
            if (!LockPicker.GetUnlockDevelopers())
            {
                lb_tankVolyme.Visible = false;
                lb_SumpVolyme.Visible = false;
            }
            else
            {
                lb_tankVolyme.Visible = true;
                lb_SumpVolyme.Visible = true;
            }

        }

        private void SecTick_Tick(object sender, EventArgs e)
        {
            // While overflowing, each timer tick flips OverFlowState, so the alarm picture blinks
            // on and off at the timer rate, and the overflow flow is shown with two decimals.
            if (LC11_Simulation.Indication_Overflowing)
            {
                LC11_Simulation.OverFlowState = !LC11_Simulation.OverFlowState;
                SetOverFlowAlarm(LC11_Simulation.OverFlowState);
                lb_overflow.Visible = true;
                lb_overflow.Text = LC11_Simulation.Flow_Overflow.ToString("F2") + " l/min";
            }
            else
            {
                // Once overflow ends, the state is forced false so the alarm picture is left
                // hidden, never stuck in its last blink phase.
                LC11_Simulation.OverFlowState = false;
                lb_overflow.Visible = false;
                SetOverFlowAlarm(LC11_Simulation.OverFlowState);
            }

        }

        private void UpdateTankLevelAnimation(double SignalValue)
        {
            double maxHeigth = LC11_Simulation.MainTank_Heigth;
            // Maps the level signal onto the bar's pixel height. For example, if MainTank_Heigth
            // were 210, the full span is (210 - 10) / 10 = 20, and with the bar's design height of
            // 240 that gives 12 pixels per unit.
            double imageScale = Level_FG_PV.Height / ((maxHeigth - 10) / 10);
            double signValue = SignalValue;
            // The back picture covers the empty part of the tank. Continuing the example, a signal
            // of 15 leaves 20 - 15 = 5 units, which scales to 60 pixels of cover.
            double backValue = (maxHeigth - 10) / 10 - signValue;

            backValue = backValue * imageScale;

            // Clamps the cover between 0 and the bar height, so a level above the span shows a
            // full bar and a negative level shows an empty one.
            backValue = backValue < 0 ? 0 : backValue > Level_FG_PV.Height ? Level_FG_PV.Height : backValue;
            Level_FG_PV_Back.Height = (int)backValue;
        }

        private void UpdateSumpLevelAnimation(double SignalValue)
        {
            double maxsignalValue = LC11_Simulation.SumpTank_Heigth;
            double imageScale = SignalValue;
            // Pixels per unit for the sump bar. For example, with the design height 58 and a
            // SumpTank_Heigth of 100, the scale is 58 / 10 = 5.8, so a signal of 5 fills 29 pixels
            // and leaves a 29-pixel cover.
            double maxImageScale = Level_FG_Sump.Height / (maxsignalValue / 10);
            imageScale = imageScale * maxImageScale;
            double backValue = (double)(Level_FG_Sump.Height - imageScale);
            backValue = backValue < 0 ? 0 : backValue > Level_FG_Sump.Height ? Level_FG_Sump.Height : backValue;
            Level_FG_Sump_Back.Height = (int)backValue;
        }
        private void UpdateSetpointAnimation(double SignalValue)
        {
        }
        private void UpdateFlowInAnimation(double SignalValue)
        {
            double maxSignalValue = 4.0;

            // Turns the inflow into a share of the 85-pixel standing bar. For example, 1 l/min is
            // 25 %, giving 21.25 pixels of fill and a back height of 85 - 21.25 = 63.75, which is
            // cut to 63.
            double imageScale = SignalValue / maxSignalValue * 100;
            imageScale = imageScale / 100 * 85;
            imageScale = 85 - imageScale;
            pboxStanding_Back_FlowIN.Height = (int)imageScale;

        }


        private void FloatCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.FloatCheckForNumbersAndSigns(sender, e);
        }

        private void IntCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.IntCheckForNumbers(sender, e);
        }


        /// <summary>
        /// The PID recomputes its output only on ticks where PID_tick returns true, and otherwise
        /// keeps its last OutputSignal. FX13 and LQ11 are evaluated on every call.
        /// </summary>
        public void RunPID()
        {
            if (LC11_PID.PID_tick())
            {
                LC11_PID.OutputSignal = LC11_PID.RunController(LC11_PID.PV_ProcessValue);
            }

            if (FX13.UseForwardControll)
            {
                // The feedforward reads the filtered sensor value, so sensor noise, filtering and
                // latency set in the sensor panels reach the pump speed.
                if (UseFlowOUT)
                {
                    FX13.FX_OutputSignal = FX13.FX_calculation(Sensor_FlowOUT.GetProcessValue());
                }
                else
                {
                    FX13.FX_OutputSignal = FX13.FX_calculation(Sensor_FlowIN.GetProcessValue());
                }
            }
            else
            {
                // With feedforward off, FX13 contributes zero, so LQ11 sees only the PID output on
                // its second input.
                FX13.FX_OutputSignal = 0;
            }


            // The LQ11 result goes straight to pump speed, and the flow model receives that speed
            // on the next RunSimulation.
            LQ11.TQ_OutputSignal = LQ11.TQ_calculation(LC11_PID.OutputSignal, FX13.FX_OutputSignal);
            ChargePump.Speed = LQ11.TQ_OutputSignal;

            // The pump counts as running only for a strictly positive speed, so zero or a negative
            // result shows it stopped.
            if (ChargePump.Speed > 0)
            {
                ChargePump.PumpStatus = true;
            }
            else
            {
                ChargePump.PumpStatus = false;
            }

        }


        public void RunSimulation()
        {
            // Outflow depends on the valve position and the current model level, and is updated
            // before inflow and volume so the volume step uses this cycle's flows.
            LC11_Simulation.Update_MainTank_FlowOut(LQ11_Valve.ValvePosition, LC11_Simulation.GetMainTank_Level());
            LC11_Simulation.Update_MainTank_FlowIn(ChargePump.Speed);
            // The volume is integrated from the delayed flow values, so a change in pump speed
            // reaches the level only after the latency set in ResetToStartValues.
            LC11_Simulation.Update_MainTank_Volyme(LC11_Simulation.DynamicValue_Flow_In.GetProcessValue(), LC11_Simulation.DynamicValue_Flow_Out.GetProcessValue());
        }

        public void Update_SensorReadings()
        {
            Sensor_Level_MainTank.UpdateFilterReading(LC11_Simulation.GetMainTank_Level());
            Sensor_Level_SumpTank.UpdateFilterReading(LC11_Simulation.GetSumpTank_Level());
            Sensor_FlowIN.UpdateFilterReading(LC11_Simulation.DynamicValue_Flow_In.GetProcessValue());
            Sensor_FlowOUT.UpdateFilterReading(LC11_Simulation.DynamicValue_Flow_Out.GetProcessValue());
            // This is the only place the PID process value is written, so RunPID and the LC-11
            // table show the filtered level from the latest call here.
            LC11_PID.PV_ProcessValue = Sensor_Level_MainTank.GetProcessValue();

        }

        public void Update_ModbusQueue()
        {

        }

        public void UpdateLabels()
        {


            // Each signal label shows one decimal followed by its unit, e.g. 12.34 cm becomes
            // "12.3 cm".
            lb_LT11_Signal.Text = Sensor_Level_MainTank.GetProcessValue().ToString("F1") + " " + Sensor_Unit_Level;
            lb_FlowIN_Signal.Text = Sensor_FlowIN.GetProcessValue().ToString("F1") + " " + Sensor_Unit_Flow_IN;
            lb_FlowOut_Signal.Text = Sensor_FlowOUT.GetProcessValue().ToString("F1") + " " + Sensor_Unit_Flow_Out;

            lb_ValveFlowOut_Signal.Text = LQ11_Valve.ValvePosition.ToString("F1") + " " + Valve_Unit_FlowOut;

            lb_Chargepump_Signal.Text = ChargePump.Speed.ToString("F1") + " " + Pump_Unit;
            // Repaints the pump symbol from PumpStatus, which RunPID sets from the sign of the
            // speed.
            ChargePump.SetPump_BGColor(Pump_BG, "P11", ChargePump.PumpStatus);

            // The final pump text uses the unit reported by the pump object, replacing the text
            // written two lines above.
            lb_Chargepump_Signal.Text = ChargePump.Speed.ToString("F1") + " " + ChargePump.GetUnit();

            UpdateSetpointAnimation(LC11_PID.GetUsedSetpoint());

            // All bar animations use filtered sensor values, not model values, so sensor noise and
            // filtering are visible in the picture.
            UpdateTankLevelAnimation(Sensor_Level_MainTank.GetProcessValue());
            UpdateSumpLevelAnimation(Sensor_Level_SumpTank.GetProcessValue());
            UpdateFlowInAnimation(Sensor_FlowIN.GetProcessValue());

            lb_tankVolyme.Text = LC11_Simulation.MainTank_Volume.ToString("F1");
            lb_SumpVolyme.Text = LC11_Simulation.SumpTank_Volume.ToString("F1");
            if (!LockPicker.GetUnlockDevelopers())
            {
                lb_tankVolyme.Visible = false;
                lb_SumpVolyme.Visible = false;
            }
            else
            {
                lb_tankVolyme.Visible = true;
                lb_SumpVolyme.Visible = true;
            }


        }

        public void UpdateGridTable()
        {
            // Each table receives its three values and is then told to redraw. FX13 shows its
            // input, ratio and output, and LQ11 shows both inputs and its output.
            LC11_HomeTable.GrindValue1 = LC11_PID.PV_ProcessValue;
            LC11_HomeTable.GrindValue2 = LC11_PID.GetUsedSetpoint();
            LC11_HomeTable.GrindValue3 = LC11_PID.OutputSignal;
            LC11_HomeTable.UpdateValues();

            FX_HomeTable.GrindValue1 = FX13.ProcessValue_IN1;
            FX_HomeTable.GrindValue2 = FX13.FX_Kvot;
            FX_HomeTable.GrindValue3 = FX13.FX_OutputSignal;
            FX_HomeTable.UpdateValues();

            LQ_HomeTable.GrindValue1 = LQ11.TQ_ProcessValue_IN1;
            LQ_HomeTable.GrindValue2 = LQ11.TQ_ProcessValue_IN2;
            LQ_HomeTable.GrindValue3 = LQ11.TQ_OutputSignal;
            LQ_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            // The id sequence must match CreateChartSeries one for one; both methods add the sump
            // series under the same developer-unlock check, so later indices shift together.
            byte id = 0;
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LC11_PID.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LC11_PID.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LC11_PID.OutputSignal, false);

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, FX13.ProcessValue_IN1, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, FX13.FX_OutputSignal, false);

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LQ11.TQ_ProcessValue_IN1, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LQ11.TQ_ProcessValue_IN2, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LQ11.TQ_OutputSignal, false);

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, LQ11_Valve.ValvePosition, false);

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, Sensor_Level_MainTank.GetProcessValue(), false);
            // If the unlock state differed from when the series were created, the following values
            // would land in the wrong series.
            if (LockPicker.GetUnlockDevelopers())
            {
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, Sensor_Level_SumpTank.GetProcessValue(), false);
            }
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowIN.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowOUT.GetProcessValue(), false);

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[id++].SerieNbr, SignalPlot.ChartCnt, ChargePump.Speed, false);
        }

        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            // Series are attached to the plot model already held by SignalPlot, which must be
            // assigned beforehand.
            ChartHandler test = new ChartHandler();
            LC11_Plot.Parent = MainChart;
            LC11_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            LC11_Plot.chartPlotModel.Title = box.TaskName;

            // Builds the series in display order: PID PV, SP and OUT, FX IN1 and OUT, LQ IN1, IN2
            // and OUT, valve, level, optional sump level, inflow, outflow and pump.
            byte id = 0;
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(LC11_PID.GetTitle(), 6) + TextToUse.ProcessValue, LC11_Plot.chartPlotModel);
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(LC11_PID.GetTitle(), 6) + TextToUse.Setpoint, LC11_Plot.chartPlotModel);
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(LC11_PID.GetTitle(), 6) + TextToUse.Outputsignal, LC11_Plot.chartPlotModel);

            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(FX13.ProcessTitle, 6) + " - IN1", LC11_Plot.chartPlotModel);
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(FX13.ProcessTitle, 6) + " - OUT", LC11_Plot.chartPlotModel);

            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(LQ11.ProcessTitle, 6) + " - IN1", LC11_Plot.chartPlotModel);
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(LQ11.ProcessTitle, 6) + " - IN2", LC11_Plot.chartPlotModel);
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(LQ11.ProcessTitle, 6) + " - OUT", LC11_Plot.chartPlotModel);

            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(Valve_Title_FlowOut, 6) + TextToUse.VentPosition, LC11_Plot.chartPlotModel);

            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(Sensor_Level_MainTank.SensorTitle, 6) + TextToUse.SensorValue, LC11_Plot.chartPlotModel);
            if (LockPicker.GetUnlockDevelopers())
            {
                HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(Sensor_Level_SumpTank.SensorTitle, 6) + TextToUse.SensorValue, LC11_Plot.chartPlotModel);
            }
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(Sensor_Title_Flow_IN, 6) + TextToUse.SensorValue, LC11_Plot.chartPlotModel);
            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(Sensor_Title_Flow_Out, 6) + TextToUse.SensorValue, LC11_Plot.chartPlotModel);

            HistorySeries[id++] = new ChartSerie(TextToUse.GetShort(ChargePump.GetTitle(), 6) + TextToUse.Outputsignal, LC11_Plot.chartPlotModel);

            // Adds a first point to every series right after creating them.
            PlotChartValues();
            // Indices follow the creation order: 5 and 6 are the LQ inputs and 9 is the main level
            // sensor.
            SignalPlot.HideSerie(SignalPlot, 5, false);
            SignalPlot.HideSerie(SignalPlot, 6, false);
            SignalPlot.HideSerie(SignalPlot, 9, false);
            if (LockPicker.GetUnlockDevelopers())
            {
                // With developer mode, 10 to 13 are sump level, inflow, outflow and pump; without
                // it, 10 to 12 are inflow, outflow and pump. Either way every series from 10
                // onward gets the same HideSerie call.
                SignalPlot.HideSerie(SignalPlot, 10, false);
                SignalPlot.HideSerie(SignalPlot, 11, false);
                SignalPlot.HideSerie(SignalPlot, 12, false);
                SignalPlot.HideSerie(SignalPlot, 13, false);
            }
            else
            {
                SignalPlot.HideSerie(SignalPlot, 10, false);
                SignalPlot.HideSerie(SignalPlot, 11, false);
                SignalPlot.HideSerie(SignalPlot, 12, false);
            }
        }

        private void SetOverFlowAlarm(bool AlarmState)
        {
            if (AlarmState)
            {
                pBox_overFlow.Visible = true;
            }
            else
            {
                pBox_overFlow.Visible = false;
            }

        }

        /// <summary>
        /// A single click on a tag opens the small panel and a double-click opens the large one.
        /// Windows Forms raises Click before DoubleClick, so a double-click runs both handlers.
        /// </summary>
        private void lb_LC01_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(LC11_PID);
        }

        private void lb_HV01_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(LQ11_Valve, true);
        }
        private void lb_FT01_Title_Click(object sender, EventArgs e)
        {
            // Each sensor panel receives the sensor together with the model noise source for the
            // same signal, so noise is edited where the sensor is configured.
            box.OpenTinySensorSetting(Sensor_FlowIN, LC11_Simulation.ProcessNoiseFlow_In);
        }

        private void lb_FT02_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_FlowOUT, LC11_Simulation.ProcessNoiseFlow_Out);
        }

        private void lb_LT01_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_Level_MainTank, LC11_Simulation.ProcessNoiseMainTank);
        }

        private void lb_Pump_Title_Click(object sender, EventArgs e)
        {
        }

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
            box.OpenBigSensorSetting(Sensor_Level_MainTank, LC11_Simulation.ProcessNoiseMainTank);
        }

        private void lb_HV01_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(LQ11_Valve, true);
        }
        /// <summary>
        /// Runs for every radio button whose state changes. It reads all four buttons and only the
        /// checked one sets the position, so a call from the unchecked button gives the same
        /// result.
        /// </summary>
        private void rBtn_HVOpenChanged(object sender, EventArgs e)
        {
            if (rBtn_Close.Checked)
            {
                LQ11_Valve.ValvePosition = 0;
            }
            if (rBtn_OpenSmall.Checked)
            {
                // The open positions come from the tank model, so the valve steps stay consistent
                // with the flow model's scaling.
                LQ11_Valve.ValvePosition = LC11_Simulation.ValveOpenSmall;
            }
            if (rBtn_OpenMedium.Checked)
            {
                LQ11_Valve.ValvePosition = LC11_Simulation.ValveOpenMedium;
            }
            if (rBtn_OpenFull.Checked)
            {
                LQ11_Valve.ValvePosition = LC11_Simulation.ValveOpenMax;
            }

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the process picture help document stored as an embedded resource.
            PdfOpener.OpenEmbeddedPdf(Resources._E3_Tankmodell_Framkoppling_processbild);
        }

        private void lb_LQ_Click(object sender, EventArgs e)
        {
            // The LQ and FX tags follow the same pattern as the others: a small panel on click and
            // a large panel on double-click.
            box.OpenTinyTQ_Function(LQ11);
        }

        private void lb_LQ_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigTQ_Function(LQ11);
        }

        private void lb_FX_Click(object sender, EventArgs e)
        {
            box.OpenTinyFX_Function(FX13);
        }

        private void lb_FX_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigFX_Function(FX13);
        }

        private void CBox_UseFlowOUT_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box sets UseFlowOUT to true, so the feedforward then reads the outflow
            // sensor FT-13. An unchecked box selects the inflow sensor FT-14. The flag follows
            // the box state.
            UseFlowOUT = CBox_UseFlowOUT.Checked;
        }
    }
}
