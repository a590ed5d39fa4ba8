/*
 * Runs a simulated flow loop for a tank on a borderless Windows Forms faceplate, where a PID
 * controller sets pump speed to hold the filtered inflow at its setpoint. Each cycle,
 * RunSimulation moves the tank model using the valve position and the pump speed from the last
 * RunPID. Update_SensorReadings then filters level and flows and feeds the filtered inflow back as
 * the PID process value. UpdateLabels, UpdateGridTable and PlotChartValues display the shared
 * state, and the host's Converter opens the setting dialogs. SignalPlot must be injected before
 * CreateChartSeries, which must run before PlotChartValues because it fills HistorySeries.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UtilityLibraries;
using UtilityLibraries.DigitalTwinSimulations;
using Regular30.Equipment;

namespace Regular30.Tasks
{
    public class Task_Jalratra_E2_Flow : Form, ITask
    {
        /// <summary>
        /// The window caption is FormTitle followed directly by SystemTitle_Flow with no separator,
        /// while FormTitle alone becomes box.TaskName and, through it, the chart title.
        /// </summary>
        private static readonly string FormTitle = "Tankmodell - Flödesreglering";
        private static readonly string SystemTitle_Flow = "FC-14";
        private static readonly string SystemUnit = "l/m";

        private static readonly string PIDTitle = "FC-14";
        private static readonly string PIDUnit = "l/m";


        private static readonly string FlowIN_Title = "FT-14";
        private static readonly string FlowIN_Unit = "l/m";

        private static readonly string SensorTitle_Level = "LT-11";
        private static readonly string SensorUnit_Level = "cm";
        private static readonly string SensorTitle_Flow_IN = "FT-14";
        private static readonly string SensorUnit_Flow_IN = "l/min";
        private static readonly string SensorTitle_Flow_Out = "FT-13";
        private static readonly string SensorUnit_Flow_Out = "l/min";

        /// <summary>
        /// These names hold the HV-12 tag; the valve object, its labels and its chart series all
        /// take their title and unit from here.
        /// </summary>
        private static readonly string Valve_HV11_Title = "HV-12";
        private static readonly string Valve_HV11_Unit = "%";

        private static readonly string PumpTitle = "P14";
        private static readonly string PumpUnit = "%";

        //--------------------------------------
        //Simulation and Graphics
        //--------------------------------------

        public ChartHandler SignalPlot;
        /// <summary>
        /// The host injects the chart handler through the interface; CreateChartSeries and
        /// PlotChartValues both dereference SignalPlot.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }
        public TableHandler LC11_HomeTable = new TableHandler();
        public XY_Serie LC11_Plot = new XY_Serie();
        /// <summary>
        /// Twelve slots: nine series are always created, and three more only when the developer
        /// unlock is active. The index order must match between CreateChartSeries and
        /// PlotChartValues.
        /// </summary>
        ChartSerie[] HistorySeries = new ChartSerie[12];
        private keyCheck CheckText = new keyCheck();

        /// <summary>
        /// The host object passed to the constructor; it supplies the task name and background
        /// colour, and opens the tiny and big dialogs for the PID, valve and sensors.
        /// </summary>
        private readonly Converter box;
        public Std_PIDController FC14_PID;
        public TM2_TankModule FC14_Simulation = new TM2_TankModule();
        public CirkulationPump P14_Pump = new CirkulationPump(PumpTitle, PumpUnit);

        public SensorFilter Sensor_Level = new SensorFilter(SensorTitle_Level, SensorUnit_Level);
        public SensorFilter Sensor_FlowIN = new SensorFilter(SensorTitle_Flow_IN, SensorUnit_Flow_IN);
        public SensorFilter Sensor_FlowOUT = new SensorFilter(SensorTitle_Flow_Out, SensorUnit_Flow_Out);
        public Valve HV12_Valve = new Valve(Valve_HV11_Title, Valve_HV11_Unit);

        /// <summary>
        /// Pixel y positions of the setpoint marker at 0 % and 100 %; 0 % is the larger value
        /// because screen y grows downward.
        /// </summary>
        private double SetPointIndicator_0 = 355;
        private double SetPointIndicator_100 = 120;

        /// <summary>
        /// This limit only holds from construction until Load, when ResetToStartValues replaces it
        /// with the rounded maximum pump flow.
        /// </summary>
        private int MaxScaleOnTinyPID = 13;

        /// <summary>
        /// The PID is created after InitializeComponent, so it exists before the Load handler reads
        /// its title and unit.
        /// </summary>
        public Task_Jalratra_E2_Flow(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            FC14_PID = new Std_PIDController(PIDTitle, PIDUnit);
            FC14_PID.MaxSetpoint = MaxScaleOnTinyPID;

        }

        /// <summary>
        /// Labels and the table binding come first, so that the UpdateGridTable call after the
        /// reset writes into labels that are already wired.
        /// </summary>
        private void Task_E1_PumpLevel_Load(object sender, EventArgs e)
        {

            Text = FormTitle + SystemTitle_Flow;
            box.TaskName = FormTitle;
            BackColor = box.ProcessBGColor;

            SetLabelText();
            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();

        }

        /// <summary>
        /// Restores the model, pump, valve and sensor scales to their start state, then shows the
        /// PID's tiny view.
        /// </summary>
        private void ResetToStartValues()
        {

            //Tanks     
            FC14_Simulation.ResetStartValues();
            FC14_Simulation.ProcessNoiseFlow_In.Set_NoiseTimes(2, 10);
            FC14_Simulation.ProcessNoiseFlow_Out.Set_NoiseTimes(2, 10);
            FC14_Simulation.ProcessNoiseMainTank.Set_NoiseTimes(2, 10);

            rBtn_OpenFull.Checked = true;

            // The position is set directly because assigning Checked = true to a radio button that
            // is already checked raises no CheckedChanged event, so rBtn_HVOpenChanged would not
            // run.
            HV12_Valve.ValvePosition = FC14_Simulation.ValveOpenMax;

            // Truncate(x + 0.5) rounds half up for positive flows: a maximum of 3.6 gives 4.1 and
            // then 4, while 3.4 gives 3.9 and then 3.
            FC14_PID.MaxSetpoint = (int)(Math.Truncate(FC14_Simulation.GetPumpMaxFlow() + 0.5));

            //Pumpsensor
            P14_Pump.PumpStatus = false;
            P14_Pump.Speed = 0;
            P14_Pump.SetPump_BGColor(Pump_BG, P14_Pump.PumpTitle, P14_Pump.PumpStatus);


            FC14_PID.MaxSetpoint = FC14_PID.MaxSetpoint;
            // The integer cast drops any fractional part of the tank height.
            FC14_Simulation.MainTank_MaxSetpoint = (int)FC14_Simulation.MainTank_Heigth;

            //Sensors
            Sensor_Level.Max_SensorValue = 20;
            Sensor_FlowIN.Max_SensorValue = 4;
            Sensor_FlowOUT.Max_SensorValue = 4;



            //Open PID in TinyView
            box.OpenTinyCntPID(FC14_PID);
        }

        /// <summary>
        /// GridLabel1 to GridLabel3 are the PV, SP and OUT cells, and they receive GrindValue1 to
        /// GrindValue3 in UpdateGridTable.
        /// </summary>
        private void SetLabelText()
        {

            lb_PID.Text = FC14_PID.GetTitle();


            //Place the grid table on panel object
            LC11_HomeTable.TableHome = Table_Place_FC14;

            //Prepear the table colors, captions etc
            LC11_HomeTable.ProcessTitle = FC14_PID.GetTitle();
            LC11_HomeTable.ProcessUnit = FC14_PID.GetUnit();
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

            lb_Chargepump_Title.Text = P14_Pump.GetTitle();
            // This voltage text is shown only until the first UpdateLabels call, which replaces it
            // with the pump's RAW_External_AD_Out.
            lb_Chargepump_Voltage.Text = FC14_Simulation.PumpVoltage.ToString() + " V";

            lb_HVOut_Title.Text = HV12_Valve.GetTitle();

            lb_HV11_Signal.Text = HV12_Valve.GetUnit();


        }

        /// <summary>
        /// Runs every 1000 ms (see the SecTick setup). While the tank overflows, OverFlowState
        /// flips on each tick, so the alarm image is shown for one second and hidden for the next.
        /// </summary>
        private void SecTick_Tick(object sender, EventArgs e)
        {
            if (FC14_Simulation.Indication_Overflowing)
            {
                FC14_Simulation.OverFlowState = !FC14_Simulation.OverFlowState;
                SetOverFlowAlarm(FC14_Simulation.OverFlowState);

                lb_overflow.Visible = true;
                lb_overflow.Text = FC14_Simulation.Flow_Overflow.ToString("F1") + " l/min";
            }
            else
            {
                // The state is forced to false so that a new overflow always starts with the image
                // shown on its first tick.
                FC14_Simulation.OverFlowState = false;
                lb_overflow.Visible = false;
                SetOverFlowAlarm(FC14_Simulation.OverFlowState);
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
        /// Level_FG_PV is the full green bar, and Level_FG_PV_Back is a cover over its top whose
        /// height hides the unfilled part. For example, with a tank height of 210, the range is
        /// (210 - 10) / 10 = 20 units. A 240 px bar then gives 12 px per unit, so a level of 5
        /// leaves a cover of (20 - 5) * 12 = 180 px.
        /// </summary>
        private void UpdateTankLevelAnimation(double SignalValue)
        {
            double scale = Level_FG_PV.Height / ((FC14_Simulation.MainTank_Heigth - 10) / 10);
            double span = SignalValue;
            double pixels = ((FC14_Simulation.MainTank_Heigth - 10) / 10) - span;


            pixels = pixels * scale;
            // The cover is clamped to 0 to the bar height, so levels above the range or below zero
            // stop at a full or empty bar.
            pixels = (pixels < 0) ? 0 : (pixels > Level_FG_PV.Height) ? Level_FG_PV.Height : pixels;

            Level_FG_PV_Back.Height = (int)pixels;

        }

        /// <summary>
        /// Works the same way as the tank bar, but without the offset of 10. For example, a sump
        /// height of 100 gives 10 units; on a 60 px bar that is 6 px per unit, so a level of 4
        /// gives a cover of 60 - 24 = 36 px.
        /// </summary>
        private void UpdateSumpLevelAnimation(double SignalValue)
        {
            //Analog high low scaled to % when added, then converted to real value and finaly to pixels
            double span = SignalValue;
            double scale = Level_FG_Sump.Height / (FC14_Simulation.SumpTank_Heigth / 10);

            span = span * scale;

            double pixels = Level_FG_Sump.Height - span;

            //Limit pixels to the real animation space and fit the bargraf indicator
            pixels = (pixels < 0) ? 0 : (pixels > Level_FG_Sump.Height) ? Level_FG_Sump.Height : pixels;

            Level_FG_Sump_Back.Height = (int)pixels;

        }

        private void UpdateSetpointAnimation(double SignalValue)
        {

            // The marker is hidden on every call, so only its stored location tracks the setpoint.
            pbox_Setpoint_Level.Visible = false;

            // Gives (355 - 120) / 100 = 2.35 px per percent; a signal of 50 gives y = 355 - 117.5
            // = 237.5, which the cast truncates to 237.
            double scale = (SetPointIndicator_0 - SetPointIndicator_100) / 100;
            double span = scale * SignalValue;
            double yPos = SetPointIndicator_0 - span;

            pbox_Setpoint_Level.Location = new System.Drawing.Point(pbox_Setpoint_Level.Location.X, (int)yPos);

        }
        /// <summary>
        /// Inflow is scaled to a percentage of 4 l/min and then to an 80 px bar, and the cover
        /// height is 80 minus that. For example, 1 l/min gives 25 %, which is 20 px, so the cover
        /// is 60 px.
        /// </summary>
        private void UpdateFlowInAnimation(double SignalValue)
        {
            //Analog high low scaled to % when added, then converted to real value and finaly to pixels
            double span = ((SignalValue / 4) * 100);
            span = (span / 100) * 80;


            double yPos = 80 - span;

            pbox_Value_FlowIN_Background.Height = (int)yPos;
            pbox_Setpoint_FlowIN.Visible = false;
        }

        /// <summary>
        /// Returns the marker's travel between 0 % and 100 %: 355 - 120 = 235 px.
        /// </summary>
        private double GetMainIndicationHeight()
        {
            return SetPointIndicator_0 - SetPointIndicator_100;
        }

        /// <summary>
        /// The controller only computes when PID_tick returns true; between those ticks the pump
        /// keeps its previous speed and status.
        /// </summary>
        public void RunPID()
        {
            if (FC14_PID.PID_tick())
            {
                FC14_PID.OutputSignal = FC14_PID.RunController(FC14_PID.PV_ProcessValue);

                // Any output of zero or below turns the pump off, but Speed is still assigned the
                // raw output on the next line.
                if (FC14_PID.OutputSignal > 0)
                {
                    P14_Pump.PumpStatus = true;
                }
                else
                {
                    P14_Pump.PumpStatus = false;
                }

                P14_Pump.Speed = FC14_PID.OutputSignal;

            }
        }
        public void RunSimulation()
        {
            //Before calulating new values for tanks, Set Flowout
            FC14_Simulation.Update_MainTank_FlowOut(HV12_Valve.ValvePosition, FC14_Simulation.GetMainTank_Level());

            // Pump speed here is the value RunPID set on its last controller tick.
            FC14_Simulation.Update_MainTank_FlowIn(P14_Pump.Speed);

            // The volume step uses both flow values that the two calls above have just updated.
            FC14_Simulation.Update_MainTank_Volyme(FC14_Simulation.DynamicValue_Flow_In.GetProcessValue(), FC14_Simulation.DynamicValue_Flow_Out.GetProcessValue());
        }
        public void Update_SensorReadings()
        {
            Sensor_Level.UpdateFilterReading(FC14_Simulation.GetMainTank_Level());
            Sensor_FlowIN.UpdateFilterReading(FC14_Simulation.DynamicValue_Flow_In.GetProcessValue());
            Sensor_FlowOUT.UpdateFilterReading(FC14_Simulation.DynamicValue_Flow_Out.GetProcessValue());

            // The loop is closed on the filtered inflow rather than on the level, so the filter
            // settings opened from FT-14 shape the controller's input.
            FC14_PID.PV_ProcessValue = Sensor_FlowIN.GetProcessValue();

        }
        public void Update_ModbusQueue()
        {

        }

        /// <summary>
        /// Level is shown with one decimal, flows with two and pump voltage with three.
        /// </summary>
        public void UpdateLabels()
        {

            lb_LT11_Signal.Text = Sensor_Level.GetProcessValue().ToString("F1") + " " + SensorUnit_Level;
            lb_FlowIN_Signal.Text = Sensor_FlowIN.GetProcessValue().ToString("F2") + " " + SensorUnit_Flow_IN;
            lb_FlowOut_Signal.Text = Sensor_FlowOUT.GetProcessValue().ToString("F2") + " " + SensorUnit_Flow_Out;
            lb_HV11_Signal.Text = HV12_Valve.ValvePosition.ToString("F1") + " " + Valve_HV11_Unit;
            lb_Chargepump_Signal.Text = P14_Pump.Speed.ToString("F1") + " " + PumpUnit;

            P14_Pump.SetPump_BGColor(Pump_BG, P14_Pump.PumpTitle, P14_Pump.PumpStatus);
            lb_Chargepump_Voltage.Text = P14_Pump.RAW_External_AD_Out.ToString("F3") + " V";

            UpdateSetpointAnimation(FC14_PID.GetUsedSetpoint());
            UpdateTankLevelAnimation(Sensor_Level.GetProcessValue());
            UpdateSumpLevelAnimation(FC14_Simulation.GetSumpTank_Level());
            UpdateFlowInAnimation(Sensor_FlowIN.GetProcessValue());

            //Gizmo values
            lb_tankVolyme.Text = FC14_Simulation.MainTank_Volume.ToString("F1");
            lb_SumpVolyme.Text = FC14_Simulation.SumpTank_Volume.ToString("F1");

            //Open only for developers
            if (!LockPicker.GetUnlockDevelopers())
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
        /// The three values are stored first, and UpdateValues then writes them into the PV, SP and
        /// OUT labels bound in SetLabelText.
        /// </summary>
        public void UpdateGridTable()
        {
            LC11_HomeTable.GrindValue1 = FC14_PID.PV_ProcessValue;
            LC11_HomeTable.GrindValue2 = FC14_PID.GetUsedSetpoint(); ;
            LC11_HomeTable.GrindValue3 = FC14_PID.OutputSignal;


            LC11_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            // ch walks HistorySeries in creation order, and every value is added at the same x
            // position, SignalPlot.ChartCnt.
            byte ch = 0;

            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_PID.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_PID.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_PID.OutputSignal, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, HV12_Valve.ValvePosition, false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Sensor_Level.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_Simulation.GetSumpTank_Level(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowIN.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowOUT.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, P14_Pump.Speed, false);
            // The three volume and overflow series exist only when the developer unlock was active
            // at chart creation; after a later unlock their slots are empty and skipped.
            if (LockPicker.GetUnlockDevelopers() && HistorySeries[ch] != null)
            {
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_Simulation.MainTank_Volume, false);
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_Simulation.SumpTank_Volume, false);
                SignalPlot.AddValueToSerie(LC11_Plot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, FC14_Simulation.Flow_Overflow, false);
            }

        }

        /// <summary>
        /// Reuses SignalPlot's plot model rather than creating a new one, so the series land on the
        /// chart the host injected.
        /// </summary>
        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
            ChartHandler ProcessChart = new ChartHandler();


            LC11_Plot.Parent = MainChart;
            LC11_Plot.chartPlotModel = SignalPlot.chartPlotModel;

            LC11_Plot.chartPlotModel.Title = box.TaskName;
            LC11_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            byte ch = 0;

            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(PIDTitle, 6) + TextToUse.ProcessValue, LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(PIDTitle, 6) + TextToUse.Setpoint, LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(PIDTitle, 6) + TextToUse.Outputsignal, LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(Valve_HV11_Title, 6) + TextToUse.VentPosition, LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie("Tank Nivå (cm)", LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie("Sump Nivå (cm)", LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(SensorTitle_Flow_IN + " IN (l/min)", LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(SensorTitle_Flow_Out + " UT (l/min)", LC11_Plot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie("P11 Pump (%)", LC11_Plot.chartPlotModel);
            if (LockPicker.GetUnlockDevelopers())
            {
                HistorySeries[ch++] = new ChartSerie("Tank Volym (liter)", LC11_Plot.chartPlotModel);
                HistorySeries[ch++] = new ChartSerie("Sump Volym (liter)", LC11_Plot.chartPlotModel);
                HistorySeries[ch++] = new ChartSerie("SpillFlöde l/min)", LC11_Plot.chartPlotModel);
            }

            // Adds the first point to every series that was just created.
            PlotChartValues();

            //Hide involved series on chart
            SignalPlot.HideSerie(SignalPlot, 3, false);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, false);
            SignalPlot.HideSerie(SignalPlot, 6, false);
            SignalPlot.HideSerie(SignalPlot, 7, false);
            SignalPlot.HideSerie(SignalPlot, 8, false);

            if (LockPicker.GetUnlockDevelopers())
            {

                SignalPlot.HideSerie(SignalPlot, 9, false);
                SignalPlot.HideSerie(SignalPlot, 10, false);
                SignalPlot.HideSerie(SignalPlot, 11, false);
            }
        }

        /// <summary>
        /// A single click on a tag opens its tiny dialog, and a double click opens the big one.
        /// </summary>
        private void lb_FC14_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(FC14_PID);
        }

        private void lb_HV12_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(HV12_Valve, true);
        }

        private void lb_FT01_Title_Click(object sender, EventArgs e)
        {
            // Each sensor dialog is paired with the process-noise object of the same signal in the
            // tank model.
            box.OpenTinySensorSetting(Sensor_FlowIN, FC14_Simulation.ProcessNoiseFlow_In);
        }

        private void lb_FT02_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_FlowOUT, FC14_Simulation.ProcessNoiseFlow_Out);
        }

        private void lb_LT01_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_Level, FC14_Simulation.ProcessNoiseMainTank);
        }

        private void lb_Pump_Title_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// WinForms raises Click before DoubleClick, so a double click first opens the tiny PID
        /// view and then the big one.
        /// </summary>
        private void lb_FC14_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(FC14_PID);
        }

        private void lb_FT01_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensorSetting(Sensor_FlowIN, FC14_Simulation.ProcessNoiseFlow_In);
        }

        private void lb_FT02_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensorSetting(Sensor_FlowOUT, FC14_Simulation.ProcessNoiseFlow_Out);
        }

        private void lb_LT01_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensorSetting(Sensor_Level, FC14_Simulation.ProcessNoiseMainTank);
        }

        private void lb_HV12_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(HV12_Valve, true);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All four radio buttons share this handler, and it runs both for the button being cleared
        /// and for the one being set. Only the checked button matches, so the valve ends at that
        /// button's preset.
        /// </summary>
        private void rBtn_HVOpenChanged(object sender, EventArgs e)
        {
            if (rBtn_Close.Checked)
            {
                HV12_Valve.ValvePosition = 0;
            }
            if (rBtn_OpenSmall.Checked)
            {
                HV12_Valve.ValvePosition = FC14_Simulation.ValveOpenSmall;
            }
            if (rBtn_OpenMedium.Checked)
            {
                HV12_Valve.ValvePosition = FC14_Simulation.ValveOpenMedium;
            }
            if (rBtn_OpenFull.Checked)
            {
                HV12_Valve.ValvePosition = FC14_Simulation.ValveOpenMax;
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

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the process help page, which is stored as an embedded PDF resource.
            PdfOpener.OpenEmbeddedPdf(Regular30.Properties.Resources._E2_Tankmodell_FLÖDE_FC14_processbild);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private Button btn_ShowHelpPage;
        private Button btn_NoiseOUT;
        private Label lb_Chargepump_Title;
        private Label lb_Main;
        private Label lb_Chargepump_Signal;
        private Label lb_FlowIN_Signal;
        private TableLayoutPanel Table_Place_FC14;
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
        /// <summary>
        /// A transparent bordered cover placed at the same location as Level_FG_PV; its height
        /// masks the unfilled part of the bar.
        /// </summary>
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
        private PictureBox pbox_Value_FlowIN;
        private PictureBox pbox_Setpoint_FlowIN;
        private GroupBox groupBox1;
        private Label label2;
        private RadioButton rBtn_OpenFull;
        private RadioButton rBtn_OpenMedium;
        private RadioButton rBtn_OpenSmall;
        private RadioButton rBtn_Close;
        private GroupBox groupBox2;
        private RadioButton rbtn_Flow;
        private RadioButton rbtn_Level;
        /// <summary>
        /// A cover over pbox_Value_FlowIN at nearly the same position; UpdateFlowInAnimation sets
        /// its height.
        /// </summary>
        private PictureBox pbox_Value_FlowIN_Background;
        private PictureBox Pump_BG;
        private Label lb_overflow;
        private PictureBox pBox_overFlow;
        /// <summary>
        /// Enabled at creation with a 1000 ms interval, so overflow checking starts as soon as the
        /// form exists.
        /// </summary>
        private Timer SecTick;
        private Label lb_Chargepump_Voltage;

        /// <summary>
        /// Builds and places every control, wires the click, double-click and CheckedChanged
        /// handlers, and hooks the Load event that runs the first reset.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.btn_NoiseOUT = new System.Windows.Forms.Button();
            this.lb_Chargepump_Title = new System.Windows.Forms.Label();
            this.lb_Main = new System.Windows.Forms.Label();
            this.lb_Chargepump_Signal = new System.Windows.Forms.Label();
            this.lb_FlowIN_Signal = new System.Windows.Forms.Label();
            this.Table_Place_FC14 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_LC01_OUT = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lb_LC01_SP = new System.Windows.Forms.Label();
            this.lb_LC01_PV = new System.Windows.Forms.Label();
            this.lb_PID = new System.Windows.Forms.Label();
            this.lb_FlowIN_Title = new System.Windows.Forms.Label();
            this.lb_FlowOut_Signal = new System.Windows.Forms.Label();
            this.lb_FlowOut_Title = new System.Windows.Forms.Label();
            this.lb_LT11_Signal = new System.Windows.Forms.Label();
            this.lb_LT11_Title = new System.Windows.Forms.Label();
            this.lb_HV11_Signal = new System.Windows.Forms.Label();
            this.lb_HVOut_Title = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Level_FG_PV_Back = new System.Windows.Forms.PictureBox();
            this.Level_FG_PV = new System.Windows.Forms.PictureBox();
            this.Level_FG_Sump_Back = new System.Windows.Forms.PictureBox();
            this.Level_FG_Sump = new System.Windows.Forms.PictureBox();
            this.pbox_Setpoint_Level = new System.Windows.Forms.PictureBox();
            this.lb_SumpVolyme = new System.Windows.Forms.Label();
            this.lb_tankVolyme = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_ON = new System.Windows.Forms.Button();
            this.btn_off = new System.Windows.Forms.Button();
            this.pbox_Value_FlowIN = new System.Windows.Forms.PictureBox();
            this.pbox_Setpoint_FlowIN = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rBtn_OpenFull = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenMedium = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenSmall = new System.Windows.Forms.RadioButton();
            this.rBtn_Close = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtn_Flow = new System.Windows.Forms.RadioButton();
            this.rbtn_Level = new System.Windows.Forms.RadioButton();
            this.pbox_Value_FlowIN_Background = new System.Windows.Forms.PictureBox();
            this.Pump_BG = new System.Windows.Forms.PictureBox();
            this.lb_overflow = new System.Windows.Forms.Label();
            this.pBox_overFlow = new System.Windows.Forms.PictureBox();
            this.SecTick = new System.Windows.Forms.Timer(this.components);
            this.lb_Chargepump_Voltage = new System.Windows.Forms.Label();
            this.Table_Place_FC14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Setpoint_Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Value_FlowIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Setpoint_FlowIN)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Value_FlowIN_Background)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(12, 12);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 125;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // btn_NoiseOUT
            // 
            this.btn_NoiseOUT.BackColor = System.Drawing.Color.Yellow;
            this.btn_NoiseOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_NoiseOUT.Font = new System.Drawing.Font("Calibri", 10F);
            this.btn_NoiseOUT.Location = new System.Drawing.Point(979, 161);
            this.btn_NoiseOUT.Name = "btn_NoiseOUT";
            this.btn_NoiseOUT.Size = new System.Drawing.Size(121, 50);
            this.btn_NoiseOUT.TabIndex = 124;
            this.btn_NoiseOUT.Text = "Aktivera systemstörningar";
            this.btn_NoiseOUT.UseVisualStyleBackColor = false;
            this.btn_NoiseOUT.Visible = false;
            // 
            // lb_Chargepump_Title
            // 
            this.lb_Chargepump_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Chargepump_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Chargepump_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Chargepump_Title.ForeColor = System.Drawing.Color.Black;
            this.lb_Chargepump_Title.Location = new System.Drawing.Point(259, 565);
            this.lb_Chargepump_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Chargepump_Title.Name = "lb_Chargepump_Title";
            this.lb_Chargepump_Title.Size = new System.Drawing.Size(60, 25);
            this.lb_Chargepump_Title.TabIndex = 123;
            this.lb_Chargepump_Title.Text = "P11";
            this.lb_Chargepump_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Chargepump_Title.Visible = false;
            this.lb_Chargepump_Title.Click += new System.EventHandler(this.lb_Pump_Title_Click);
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = System.Drawing.Color.White;
            this.lb_Main.Location = new System.Drawing.Point(480, 80);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new System.Drawing.Size(93, 24);
            this.lb_Main.TabIndex = 122;
            this.lb_Main.Text = "TANK 03";
            this.lb_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Chargepump_Signal
            // 
            this.lb_Chargepump_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_Chargepump_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Chargepump_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Chargepump_Signal.ForeColor = System.Drawing.Color.Black;
            this.lb_Chargepump_Signal.Location = new System.Drawing.Point(215, 565);
            this.lb_Chargepump_Signal.Name = "lb_Chargepump_Signal";
            this.lb_Chargepump_Signal.Size = new System.Drawing.Size(42, 48);
            this.lb_Chargepump_Signal.TabIndex = 121;
            this.lb_Chargepump_Signal.Text = "AV";
            this.lb_Chargepump_Signal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lb_Chargepump_Signal.Visible = false;
            this.lb_Chargepump_Signal.Click += new System.EventHandler(this.lb_Pump_Title_Click);
            // 
            // lb_FlowIN_Signal
            // 
            this.lb_FlowIN_Signal.AutoSize = true;
            this.lb_FlowIN_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_FlowIN_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowIN_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowIN_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_FlowIN_Signal.Location = new System.Drawing.Point(180, 230);
            this.lb_FlowIN_Signal.Name = "lb_FlowIN_Signal";
            this.lb_FlowIN_Signal.Size = new System.Drawing.Size(36, 17);
            this.lb_FlowIN_Signal.TabIndex = 120;
            this.lb_FlowIN_Signal.Text = "83%";
            this.lb_FlowIN_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_FlowIN_Signal.Visible = false;
            this.lb_FlowIN_Signal.Click += new System.EventHandler(this.lb_FT01_Title_Click);
            this.lb_FlowIN_Signal.DoubleClick += new System.EventHandler(this.lb_FT01_Title_DoubleClick);
            // 
            // Table_Place_FC14
            // 
            this.Table_Place_FC14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_FC14.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_FC14.ColumnCount = 2;
            this.Table_Place_FC14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_FC14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
            this.Table_Place_FC14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_FC14.Controls.Add(this.label21, 0, 0);
            this.Table_Place_FC14.Controls.Add(this.lb_LC01_OUT, 1, 2);
            this.Table_Place_FC14.Controls.Add(this.label28, 0, 1);
            this.Table_Place_FC14.Controls.Add(this.label29, 0, 2);
            this.Table_Place_FC14.Controls.Add(this.lb_LC01_SP, 1, 1);
            this.Table_Place_FC14.Controls.Add(this.lb_LC01_PV, 1, 0);
            this.Table_Place_FC14.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_FC14.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_FC14.Location = new System.Drawing.Point(815, 387);
            this.Table_Place_FC14.Name = "Table_Place_FC14";
            this.Table_Place_FC14.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_FC14.RowCount = 3;
            this.Table_Place_FC14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_FC14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_FC14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_FC14.Size = new System.Drawing.Size(121, 76);
            this.Table_Place_FC14.TabIndex = 119;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 22);
            this.label21.TabIndex = 65;
            this.label21.Text = "PV";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_OUT
            // 
            this.lb_LC01_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_LC01_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_LC01_OUT.Name = "lb_LC01_OUT";
            this.lb_LC01_OUT.Size = new System.Drawing.Size(59, 22);
            this.lb_LC01_OUT.TabIndex = 66;
            this.lb_LC01_OUT.Text = "33%";
            this.lb_LC01_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label28.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(6, 28);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 22);
            this.label28.TabIndex = 64;
            this.label28.Text = "SP";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label29.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(6, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 22);
            this.label29.TabIndex = 65;
            this.label29.Text = "OUT";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_SP
            // 
            this.lb_LC01_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_LC01_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_LC01_SP.Name = "lb_LC01_SP";
            this.lb_LC01_SP.Size = new System.Drawing.Size(59, 22);
            this.lb_LC01_SP.TabIndex = 56;
            this.lb_LC01_SP.Text = "35°C";
            this.lb_LC01_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_PV
            // 
            this.lb_LC01_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_LC01_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_LC01_PV.Name = "lb_LC01_PV";
            this.lb_LC01_PV.Size = new System.Drawing.Size(59, 22);
            this.lb_LC01_PV.TabIndex = 14;
            this.lb_LC01_PV.Text = "35°C";
            this.lb_LC01_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID
            // 
            this.lb_PID.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_PID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_PID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID.Location = new System.Drawing.Point(815, 359);
            this.lb_PID.Name = "lb_PID";
            this.lb_PID.Size = new System.Drawing.Size(121, 25);
            this.lb_PID.TabIndex = 118;
            this.lb_PID.Text = "FC 14";
            this.lb_PID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PID.Click += new System.EventHandler(this.lb_FC14_Click);
            this.lb_PID.DoubleClick += new System.EventHandler(this.lb_FC14_DoubleClick);
            // 
            // lb_FlowIN_Title
            // 
            this.lb_FlowIN_Title.AutoSize = true;
            this.lb_FlowIN_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_FlowIN_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowIN_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowIN_Title.Location = new System.Drawing.Point(260, 136);
            this.lb_FlowIN_Title.Name = "lb_FlowIN_Title";
            this.lb_FlowIN_Title.Size = new System.Drawing.Size(45, 16);
            this.lb_FlowIN_Title.TabIndex = 117;
            this.lb_FlowIN_Title.Text = "FT 05";
            this.lb_FlowIN_Title.Click += new System.EventHandler(this.lb_FT01_Title_Click);
            this.lb_FlowIN_Title.DoubleClick += new System.EventHandler(this.lb_FT01_Title_DoubleClick);
            // 
            // lb_FlowOut_Signal
            // 
            this.lb_FlowOut_Signal.AutoSize = true;
            this.lb_FlowOut_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_FlowOut_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowOut_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowOut_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_FlowOut_Signal.Location = new System.Drawing.Point(537, 446);
            this.lb_FlowOut_Signal.Name = "lb_FlowOut_Signal";
            this.lb_FlowOut_Signal.Size = new System.Drawing.Size(36, 17);
            this.lb_FlowOut_Signal.TabIndex = 127;
            this.lb_FlowOut_Signal.Text = "83%";
            this.lb_FlowOut_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_FlowOut_Signal.Visible = false;
            this.lb_FlowOut_Signal.Click += new System.EventHandler(this.lb_FT02_Title_Click);
            this.lb_FlowOut_Signal.DoubleClick += new System.EventHandler(this.lb_FT02_Title_DoubleClick);
            // 
            // lb_FlowOut_Title
            // 
            this.lb_FlowOut_Title.AutoSize = true;
            this.lb_FlowOut_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_FlowOut_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowOut_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowOut_Title.Location = new System.Drawing.Point(570, 447);
            this.lb_FlowOut_Title.Name = "lb_FlowOut_Title";
            this.lb_FlowOut_Title.Size = new System.Drawing.Size(45, 16);
            this.lb_FlowOut_Title.TabIndex = 126;
            this.lb_FlowOut_Title.Text = "FT 05";
            this.lb_FlowOut_Title.Visible = false;
            this.lb_FlowOut_Title.Click += new System.EventHandler(this.lb_FT02_Title_Click);
            this.lb_FlowOut_Title.DoubleClick += new System.EventHandler(this.lb_FT02_Title_DoubleClick);
            // 
            // lb_LT11_Signal
            // 
            this.lb_LT11_Signal.AutoSize = true;
            this.lb_LT11_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_LT11_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LT11_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LT11_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_LT11_Signal.Location = new System.Drawing.Point(623, 347);
            this.lb_LT11_Signal.Name = "lb_LT11_Signal";
            this.lb_LT11_Signal.Size = new System.Drawing.Size(36, 17);
            this.lb_LT11_Signal.TabIndex = 129;
            this.lb_LT11_Signal.Text = "83%";
            this.lb_LT11_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_LT11_Signal.Visible = false;
            this.lb_LT11_Signal.Click += new System.EventHandler(this.lb_LT01_Title_Click);
            this.lb_LT11_Signal.DoubleClick += new System.EventHandler(this.lb_LT01_Title_DoubleClick);
            // 
            // lb_LT11_Title
            // 
            this.lb_LT11_Title.AutoSize = true;
            this.lb_LT11_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_LT11_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LT11_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LT11_Title.Location = new System.Drawing.Point(570, 396);
            this.lb_LT11_Title.Name = "lb_LT11_Title";
            this.lb_LT11_Title.Size = new System.Drawing.Size(47, 16);
            this.lb_LT11_Title.TabIndex = 128;
            this.lb_LT11_Title.Text = "LT_01";
            this.lb_LT11_Title.Click += new System.EventHandler(this.lb_LT01_Title_Click);
            this.lb_LT11_Title.DoubleClick += new System.EventHandler(this.lb_LT01_Title_DoubleClick);
            // 
            // lb_HV11_Signal
            // 
            this.lb_HV11_Signal.AutoSize = true;
            this.lb_HV11_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_HV11_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_HV11_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_HV11_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_HV11_Signal.Location = new System.Drawing.Point(458, 411);
            this.lb_HV11_Signal.Name = "lb_HV11_Signal";
            this.lb_HV11_Signal.Size = new System.Drawing.Size(34, 20);
            this.lb_HV11_Signal.TabIndex = 131;
            this.lb_HV11_Signal.Text = "3%";
            this.lb_HV11_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HV11_Signal.Visible = false;
            this.lb_HV11_Signal.Click += new System.EventHandler(this.lb_HV12_Title_Click);
            this.lb_HV11_Signal.DoubleClick += new System.EventHandler(this.lb_HV12_Title_DoubleClick);
            // 
            // lb_HVOut_Title
            // 
            this.lb_HVOut_Title.AutoSize = true;
            this.lb_HVOut_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_HVOut_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_HVOut_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_HVOut_Title.Location = new System.Drawing.Point(450, 392);
            this.lb_HVOut_Title.Name = "lb_HVOut_Title";
            this.lb_HVOut_Title.Size = new System.Drawing.Size(45, 16);
            this.lb_HVOut_Title.TabIndex = 130;
            this.lb_HVOut_Title.Text = "HV-01";
            this.lb_HVOut_Title.Click += new System.EventHandler(this.lb_HV12_Title_Click);
            this.lb_HVOut_Title.DoubleClick += new System.EventHandler(this.lb_HV12_Title_DoubleClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::Regular30.Properties.Resources.HIFAlogo;
            this.pictureBox1.Location = new System.Drawing.Point(903, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Size = new System.Drawing.Size(94, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 132;
            this.pictureBox1.TabStop = false;
            // 
            // Level_FG_PV_Back
            // 
            this.Level_FG_PV_Back.BackColor = System.Drawing.Color.Transparent;
            this.Level_FG_PV_Back.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Level_FG_PV_Back.Location = new System.Drawing.Point(494, 120);
            this.Level_FG_PV_Back.Name = "Level_FG_PV_Back";
            this.Level_FG_PV_Back.Size = new System.Drawing.Size(60, 150);
            this.Level_FG_PV_Back.TabIndex = 133;
            this.Level_FG_PV_Back.TabStop = false;
            // 
            // Level_FG_PV
            // 
            this.Level_FG_PV.BackColor = System.Drawing.Color.Green;
            this.Level_FG_PV.Location = new System.Drawing.Point(494, 120);
            this.Level_FG_PV.Name = "Level_FG_PV";
            this.Level_FG_PV.Size = new System.Drawing.Size(60, 240);
            this.Level_FG_PV.TabIndex = 134;
            this.Level_FG_PV.TabStop = false;
            // 
            // Level_FG_Sump_Back
            // 
            this.Level_FG_Sump_Back.BackColor = System.Drawing.Color.Transparent;
            this.Level_FG_Sump_Back.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Level_FG_Sump_Back.Location = new System.Drawing.Point(473, 504);
            this.Level_FG_Sump_Back.Margin = new System.Windows.Forms.Padding(5);
            this.Level_FG_Sump_Back.Name = "Level_FG_Sump_Back";
            this.Level_FG_Sump_Back.Size = new System.Drawing.Size(100, 25);
            this.Level_FG_Sump_Back.TabIndex = 135;
            this.Level_FG_Sump_Back.TabStop = false;
            // 
            // Level_FG_Sump
            // 
            this.Level_FG_Sump.BackColor = System.Drawing.Color.Green;
            this.Level_FG_Sump.Location = new System.Drawing.Point(473, 504);
            this.Level_FG_Sump.Name = "Level_FG_Sump";
            this.Level_FG_Sump.Size = new System.Drawing.Size(100, 60);
            this.Level_FG_Sump.TabIndex = 136;
            this.Level_FG_Sump.TabStop = false;
            this.Level_FG_Sump.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pbox_Setpoint_Level
            // 
            this.pbox_Setpoint_Level.BackColor = System.Drawing.Color.Blue;
            this.pbox_Setpoint_Level.Location = new System.Drawing.Point(494, 167);
            this.pbox_Setpoint_Level.Name = "pbox_Setpoint_Level";
            this.pbox_Setpoint_Level.Size = new System.Drawing.Size(60, 5);
            this.pbox_Setpoint_Level.TabIndex = 137;
            this.pbox_Setpoint_Level.TabStop = false;
            // 
            // lb_SumpVolyme
            // 
            this.lb_SumpVolyme.AutoSize = true;
            this.lb_SumpVolyme.ForeColor = System.Drawing.Color.Red;
            this.lb_SumpVolyme.Location = new System.Drawing.Point(607, 549);
            this.lb_SumpVolyme.Name = "lb_SumpVolyme";
            this.lb_SumpVolyme.Size = new System.Drawing.Size(51, 13);
            this.lb_SumpVolyme.TabIndex = 142;
            this.lb_SumpVolyme.Text = "sump liter";
            this.lb_SumpVolyme.Visible = false;
            // 
            // lb_tankVolyme
            // 
            this.lb_tankVolyme.AutoSize = true;
            this.lb_tankVolyme.ForeColor = System.Drawing.Color.Red;
            this.lb_tankVolyme.Location = new System.Drawing.Point(565, 351);
            this.lb_tankVolyme.Name = "lb_tankVolyme";
            this.lb_tankVolyme.Size = new System.Drawing.Size(47, 13);
            this.lb_tankVolyme.TabIndex = 142;
            this.lb_tankVolyme.Text = "tank liter";
            this.lb_tankVolyme.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1013, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 24);
            this.label3.TabIndex = 138;
            this.label3.Text = "Reglertank ";
            // 
            // btn_ON
            // 
            this.btn_ON.Location = new System.Drawing.Point(42, 390);
            this.btn_ON.Name = "btn_ON";
            this.btn_ON.Size = new System.Drawing.Size(55, 34);
            this.btn_ON.TabIndex = 144;
            this.btn_ON.Text = "PÅ";
            this.btn_ON.UseVisualStyleBackColor = true;
            this.btn_ON.Visible = false;
            this.btn_ON.Click += new System.EventHandler(this.btn_ON_Click);
            // 
            // btn_off
            // 
            this.btn_off.Location = new System.Drawing.Point(42, 425);
            this.btn_off.Name = "btn_off";
            this.btn_off.Size = new System.Drawing.Size(55, 34);
            this.btn_off.TabIndex = 144;
            this.btn_off.Text = "AV";
            this.btn_off.UseVisualStyleBackColor = true;
            this.btn_off.Visible = false;
            this.btn_off.Click += new System.EventHandler(this.btn_off_Click);
            // 
            // pbox_Value_FlowIN
            // 
            this.pbox_Value_FlowIN.BackColor = System.Drawing.Color.Green;
            this.pbox_Value_FlowIN.Location = new System.Drawing.Point(157, 230);
            this.pbox_Value_FlowIN.Name = "pbox_Value_FlowIN";
            this.pbox_Value_FlowIN.Size = new System.Drawing.Size(15, 80);
            this.pbox_Value_FlowIN.TabIndex = 147;
            this.pbox_Value_FlowIN.TabStop = false;
            // 
            // pbox_Setpoint_FlowIN
            // 
            this.pbox_Setpoint_FlowIN.BackColor = System.Drawing.Color.Blue;
            this.pbox_Setpoint_FlowIN.Location = new System.Drawing.Point(154, 292);
            this.pbox_Setpoint_FlowIN.Name = "pbox_Setpoint_FlowIN";
            this.pbox_Setpoint_FlowIN.Size = new System.Drawing.Size(20, 3);
            this.pbox_Setpoint_FlowIN.TabIndex = 148;
            this.pbox_Setpoint_FlowIN.TabStop = false;
            this.pbox_Setpoint_FlowIN.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rBtn_OpenFull);
            this.groupBox1.Controls.Add(this.rBtn_OpenMedium);
            this.groupBox1.Controls.Add(this.rBtn_OpenSmall);
            this.groupBox1.Controls.Add(this.rBtn_Close);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(218, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 122);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Utflöde (HV-12)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(26, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 20);
            this.label2.TabIndex = 146;
            // 
            // rBtn_OpenFull
            // 
            this.rBtn_OpenFull.AutoSize = true;
            this.rBtn_OpenFull.Checked = true;
            this.rBtn_OpenFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenFull.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenFull.Location = new System.Drawing.Point(29, 80);
            this.rBtn_OpenFull.Name = "rBtn_OpenFull";
            this.rBtn_OpenFull.Size = new System.Drawing.Size(95, 21);
            this.rBtn_OpenFull.TabIndex = 143;
            this.rBtn_OpenFull.TabStop = true;
            this.rBtn_OpenFull.Text = "Öppna fullt";
            this.rBtn_OpenFull.UseVisualStyleBackColor = true;
            this.rBtn_OpenFull.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_OpenMedium
            // 
            this.rBtn_OpenMedium.AutoSize = true;
            this.rBtn_OpenMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenMedium.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenMedium.Location = new System.Drawing.Point(29, 62);
            this.rBtn_OpenMedium.Name = "rBtn_OpenMedium";
            this.rBtn_OpenMedium.Size = new System.Drawing.Size(114, 21);
            this.rBtn_OpenMedium.TabIndex = 144;
            this.rBtn_OpenMedium.Text = "Öppna mellan";
            this.rBtn_OpenMedium.UseVisualStyleBackColor = true;
            this.rBtn_OpenMedium.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_OpenSmall
            // 
            this.rBtn_OpenSmall.AutoSize = true;
            this.rBtn_OpenSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenSmall.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenSmall.Location = new System.Drawing.Point(29, 43);
            this.rBtn_OpenSmall.Name = "rBtn_OpenSmall";
            this.rBtn_OpenSmall.Size = new System.Drawing.Size(91, 21);
            this.rBtn_OpenSmall.TabIndex = 145;
            this.rBtn_OpenSmall.Text = "Öppna lite";
            this.rBtn_OpenSmall.UseVisualStyleBackColor = true;
            this.rBtn_OpenSmall.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_Close
            // 
            this.rBtn_Close.AutoSize = true;
            this.rBtn_Close.Enabled = false;
            this.rBtn_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Close.ForeColor = System.Drawing.Color.Black;
            this.rBtn_Close.Location = new System.Drawing.Point(29, 24);
            this.rBtn_Close.Name = "rBtn_Close";
            this.rBtn_Close.Size = new System.Drawing.Size(90, 21);
            this.rBtn_Close.TabIndex = 142;
            this.rBtn_Close.Text = "Stäng helt";
            this.rBtn_Close.UseVisualStyleBackColor = true;
            this.rBtn_Close.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtn_Flow);
            this.groupBox2.Controls.Add(this.rbtn_Level);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(1002, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(98, 80);
            this.groupBox2.TabIndex = 151;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Övning";
            this.groupBox2.Visible = false;
            // 
            // rbtn_Flow
            // 
            this.rbtn_Flow.AutoSize = true;
            this.rbtn_Flow.Location = new System.Drawing.Point(16, 51);
            this.rbtn_Flow.Name = "rbtn_Flow";
            this.rbtn_Flow.Size = new System.Drawing.Size(72, 24);
            this.rbtn_Flow.TabIndex = 150;
            this.rbtn_Flow.Text = "Flöde";
            this.rbtn_Flow.UseVisualStyleBackColor = true;
            // 
            // rbtn_Level
            // 
            this.rbtn_Level.AutoSize = true;
            this.rbtn_Level.Checked = true;
            this.rbtn_Level.Location = new System.Drawing.Point(16, 28);
            this.rbtn_Level.Name = "rbtn_Level";
            this.rbtn_Level.Size = new System.Drawing.Size(61, 24);
            this.rbtn_Level.TabIndex = 151;
            this.rbtn_Level.TabStop = true;
            this.rbtn_Level.Text = "Nivå";
            this.rbtn_Level.UseVisualStyleBackColor = true;
            // 
            // pbox_Value_FlowIN_Background
            // 
            this.pbox_Value_FlowIN_Background.BackColor = System.Drawing.Color.Transparent;
            this.pbox_Value_FlowIN_Background.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbox_Value_FlowIN_Background.Location = new System.Drawing.Point(157, 227);
            this.pbox_Value_FlowIN_Background.Margin = new System.Windows.Forms.Padding(5);
            this.pbox_Value_FlowIN_Background.Name = "pbox_Value_FlowIN_Background";
            this.pbox_Value_FlowIN_Background.Size = new System.Drawing.Size(15, 28);
            this.pbox_Value_FlowIN_Background.TabIndex = 152;
            this.pbox_Value_FlowIN_Background.TabStop = false;
            // 
            // Pump_BG
            // 
            this.Pump_BG.BackColor = System.Drawing.Color.Transparent;
            this.Pump_BG.Location = new System.Drawing.Point(312, 524);
            this.Pump_BG.Name = "Pump_BG";
            this.Pump_BG.Size = new System.Drawing.Size(40, 40);
            this.Pump_BG.TabIndex = 153;
            this.Pump_BG.TabStop = false;
            // 
            // lb_overflow
            // 
            this.lb_overflow.AutoSize = true;
            this.lb_overflow.BackColor = System.Drawing.Color.Transparent;
            this.lb_overflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_overflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_overflow.ForeColor = System.Drawing.Color.White;
            this.lb_overflow.Location = new System.Drawing.Point(632, 78);
            this.lb_overflow.Name = "lb_overflow";
            this.lb_overflow.Size = new System.Drawing.Size(36, 17);
            this.lb_overflow.TabIndex = 160;
            this.lb_overflow.Text = "83%";
            this.lb_overflow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_overflow.Visible = false;
            // 
            // pBox_overFlow
            // 
            this.pBox_overFlow.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this.pBox_overFlow.BackColor = System.Drawing.Color.Transparent;
            this.pBox_overFlow.Image = global::Regular30.Properties.Resources.overflowAlarm;
            this.pBox_overFlow.Location = new System.Drawing.Point(680, 55);
            this.pBox_overFlow.Name = "pBox_overFlow";
            this.pBox_overFlow.Size = new System.Drawing.Size(65, 47);
            this.pBox_overFlow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBox_overFlow.TabIndex = 159;
            this.pBox_overFlow.TabStop = false;
            this.pBox_overFlow.Visible = false;
            // 
            // SecTick
            // 
            this.SecTick.Enabled = true;
            this.SecTick.Interval = 1000;
            this.SecTick.Tick += new System.EventHandler(this.SecTick_Tick);
            // 
            // lb_Chargepump_Voltage
            // 
            this.lb_Chargepump_Voltage.AutoSize = true;
            this.lb_Chargepump_Voltage.ForeColor = System.Drawing.Color.White;
            this.lb_Chargepump_Voltage.Location = new System.Drawing.Point(244, 516);
            this.lb_Chargepump_Voltage.Name = "lb_Chargepump_Voltage";
            this.lb_Chargepump_Voltage.Size = new System.Drawing.Size(35, 13);
            this.lb_Chargepump_Voltage.TabIndex = 162;
            this.lb_Chargepump_Voltage.Text = "label4";
            this.lb_Chargepump_Voltage.Visible = false;
            // 
            // Task_E2_Flow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.BackgroundImage = global::Regular30.Properties.Resources.FacePlate_Task_Jalratra_Flow_R2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.lb_Chargepump_Voltage);
            this.Controls.Add(this.lb_overflow);
            this.Controls.Add(this.pBox_overFlow);
            this.Controls.Add(this.Pump_BG);
            this.Controls.Add(this.pbox_Value_FlowIN_Background);
            this.Controls.Add(this.pbox_Value_FlowIN);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbox_Setpoint_FlowIN);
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
            this.Controls.Add(this.lb_Chargepump_Title);
            this.Controls.Add(this.lb_Main);
            this.Controls.Add(this.lb_Chargepump_Signal);
            this.Controls.Add(this.lb_FlowIN_Signal);
            this.Controls.Add(this.Table_Place_FC14);
            this.Controls.Add(this.lb_PID);
            this.Controls.Add(this.lb_FlowIN_Title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_E2_Flow";
            this.Text = "Task_E1_PumpLevel";
            this.Load += new System.EventHandler(this.Task_E1_PumpLevel_Load);
            this.Table_Place_FC14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Setpoint_Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Value_FlowIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Setpoint_FlowIN)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Value_FlowIN_Background)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion



    }
}
