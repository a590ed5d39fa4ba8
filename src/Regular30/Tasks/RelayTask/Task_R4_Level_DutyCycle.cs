/*
 * Runs a simulated two-tank level loop on a form and shows it. The relay output from a PID
 * controller fills the main tank, and a hand-set valve drains it into a sump tank. RunSimulation
 * moves the simulator one step from the valve position and the relay state. Update_SensorReadings
 * filters the new levels and flows and hands the level to the PID as its process value. RunPID
 * turns that into a relay and pump state. UpdateGridTable, UpdateLabels and PlotChartValues then
 * show the shared fields. The Load handler must run ResetToStartValues and build the status
 * towers, and CreateChartSeries must fill the chart series before PlotChartValues runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.WindowsForms;
using Regulär3.MultiTask.HelpFunctions;
using Regular30.Equipment;
using Regular30.Properties;
using UtilityLibraries;
using UtilityLibraries.DigitalTwinSimulations;

namespace Regular30.Tasks.RelayTask
{
    public class Task_R4_Level_DutyCycle : Form, ITask
    {
       

        #region Fields identifying the function onscreen and on the target.


        /// <summary>
        /// Sent to box.TaskName in the constructor, which CreateChartSeries then uses as the main
        /// chart title.
        /// </summary>
        private static string FormTitle { get; } = "Tvålägesreglering: NIVÅ, Pulskvot";                                                   // The name displayed on the form, at the top of the screen.

        public static string SystemTitle { get; } = "Tvålägesreglering: NIVÅ, Pulskvot";                                                      // The title used on the cPC client, and data historic.
        public static string SystemUnit { get; } = "%";                                                         // The unit used on the cPC client, and data historic.

        public static string PIDTitle_LC22 { get; } = "LC-22";         // PID: Used on the main form, PC-Client, and Mini CNT-PID.
        public static string PIDUnit_LC22 { get; } = "cm";              // Used on the Mini CNT-PID .
        public static string SensorTitle_LT22 { get; } = "LT-22";      // Sensor: Used on the main form, PC-Client, and Mini CNT-Sensor.
        public static string SensorUnit_LT22 { get; } = "cm";        // Used on the Mini CNT-Sensor.
        private static string SensorTitle_Flow_IN { get; } = "FT-23";  // Sensor: Used on the main form, PC-Client, and Mini CNT-Sensor.
        private static string SensorUnit_Flow_IN { get; } = "l/min";    // Used on the Mini CNT-Sensor.
        public static string SensorTitle_Flow_Out { get; } = "FT-24";  // Sensor: Used on the main form, PC-Client, and Mini CNT-Sensor.
        public static string SensorUnit_Flow_Out { get; } = "l/min";    // Used on the Mini CNT-Sensor.
        public static string RelayTitle_LO22 { get; } = "Utsignal";        // Relay: Used on the main form, PC-Client, and Mini CNT-Relay.
        public static string RelayUnit_LO22 { get; } = "s";          // Used on the Mini CNT-Relay.

        public static string ValveTitle_HV22 { get; } = "HV-22";        // Valve setup
        public static string ValveUnit_HV22 { get; } = "%";
        public static string CirkPumpTitle_LO22 { get; } = "LO-22";  // Pump setup, Cirkulation Pump
        public static string CirkPumpUnit_LO22 { get; } = "%";

        private Converter box;                                                              // The box connecting this task to the main form.

        /// <summary>
        /// The status towers are built in the Load handler and stay null until it runs, so
        /// UpdateLabels checks each one before use. The LO22 and HV22 towers get a second row
        /// through AddRow, so they take row indexes 0 and 1, while LT22 and TT20 have only row 0.
        /// </summary>
        private Regulär3.MultiTask.HelpFunctions.StatusTower stManager_LT22;
        private Regulär3.MultiTask.HelpFunctions.StatusTower stManager_LO22;
        private Regulär3.MultiTask.HelpFunctions.StatusTower stManager_HV22;
        private Regulär3.MultiTask.HelpFunctions.StatusTower stManager_TT20;
        private Regulär3.MultiTask.HelpFunctions.StatusTower stManager_TT21;


        #region "=== Handlers to connect eqipment (sensor, etc) to the main form, diagnostic forms, chart,  and modbus. ==="

        /// <summary>
        /// The explicit interface setter swaps out the instance created by the field initializer
        /// below, so SignalPlot.chartPlotModel in CreateChartSeries is the model of whatever
        /// handler was set last.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }                                              // An instance of the ChartHandler to enable ploting in charts.

        public  ChartHandler SignalPlot = new ChartHandler();
        public XY_Serie ChartPlot = new XY_Serie();                // An instance of the XY_Serie class to hold the serie description to be plottet in a chart.
        /// <summary>
        /// CreateChartSeries fills slots 0 to 7 in a fixed order, and PlotChartValues reads them in
        /// the same order, so the two lists must be changed together.
        /// </summary>
        ChartSerie[] HistorySeries = new ChartSerie[10];           // An Array with instances of chart series. 

        /// <summary>
        /// The constructor replaces this instance with one built on other arguments, and only that
        /// replacement is bound to MiniChart.
        /// </summary>
        public Help_functions.MiniChartHandler miniChartHandler =  // Instance of the MiniChartHandler. CNT title in mini chart.
               new Help_functions.MiniChartHandler(250, 0, 100, 0.1, true, true, true);

        public TableHandler LC22_HomeTable = new TableHandler();                               // An instance of the TableHandler class - able to update several labels in a table. 

        public Equipment.RelayOutput RelayOut1 = new Equipment.RelayOutput(20.0, RelayTitle_LO22, RelayUnit_LO22);  // An instance of the RelayOutput class.

        public TM2_TankModule Simulation_LC22 = new TM2_TankModule();                      // An instance of the simulator class for tank 2.

        public Valve Valve_HV22 = new Valve(ValveTitle_HV22, ValveUnit_HV22);  // An instance to control valve position.

        public CirkulationPump ChargePump = new CirkulationPump(CirkPumpTitle_LO22, CirkPumpUnit_LO22);           // An instance of the class CirkulationPump for relay.  (PID CNT)
        /// <summary>
        /// Created in the constructor rather than here, after InitializeComponent, because its
        /// MaxSetpoint is set right away.
        /// </summary>
        public Std_PIDController PID_LC22;                                         // An instance of the PID controller that controls the charge pump.
        public Equipment.SensorFilter Sensor_LT22 = new Equipment.SensorFilter(SensorTitle_LT22, SensorUnit_LT22);             // An instance of the SensorFilter class for the sensor, process input.      (PID CNT)
        public Equipment.SensorFilter Sensor_FlowIN = new Equipment.SensorFilter(SensorTitle_Flow_IN, SensorUnit_Flow_IN);    //
        public Equipment.SensorFilter Sensor_FlowOut = new Equipment.SensorFilter(SensorTitle_Flow_Out, SensorUnit_Flow_Out); //

        #endregion "=== Handlers to connect eqipment (sensor, etc) to the main form, diagnostic forms, chart, and modbus. ==="

        #region === Delegates ==============================

        private Help_functions.SoundEffect _soundEffect = new Help_functions.SoundEffect();

        #endregion === Delegates ===========================

        /// <summary>
        /// Used only as the setpoint limit between construction and Load, because
        /// ResetToStartValues writes a new MaxSetpoint.
        /// </summary>
        private int MaxScaleOnTinyPID = 20;


        private FanStates PumpState = FanStates.Off;


        // ==========================================================================================
        public Task_R4_Level_DutyCycle(Converter box)                                    // self. tells that the pointer is sent, and that this Sub_Class hos access to the content.
        {              
            // Kept because the Load handler, reset and the click handlers all open forms and read
            // colours through the same box.
            this.box = box;                                               // Make "boxconverter" visible in the entire sub_class

            AutoScaleMode = AutoScaleMode.None;                           // Indicates that we should not accept any auto scaling. Needed to make this adopt to the main.
            // Set before InitializeComponent, so the title is already in place when
            // CreateChartSeries later copies box.TaskName to the chart.
            box.TaskName = FormTitle;                                     // send the name of the Task, using FormTitle as argument.  

            

            InitializeComponent();

            PID_LC22 = new Std_PIDController(PIDTitle_LC22, PIDUnit_LC22);

            // This value lasts only until Load, because ResetToStartValues replaces it with the
            // simulator's rounded max setpoint.
            PID_LC22.MaxSetpoint = MaxScaleOnTinyPID;                     // To start with, we dont want 30 degrees, more like 20% of available. (10 L)

            miniChartHandler = new Help_functions.MiniChartHandler(200, 0, 60, 0.1, true, true, true);

            // The model must be bound before ConfigureController and EnableZoom so that they act
            // on the chart that will be drawn.
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
        }
        // ==========================================================================================

        // ==========================================================================================
        private void Task_R4_RelayLevel_Load(object sender, EventArgs e)                  // When opening the form, inti tanksimulationen.
        {
            BackgroundImageLayout = ImageLayout.Center;                 
            // Matches the designer's ClientSize of 1130 x 720, and is set again here with the
            // border removed so the form fits the main window as a borderless panel.
            Size = new Size(1130, 720);
            FormBorderStyle = FormBorderStyle.None;                   // this is to avoid the border line that scares the autoscale function !!!
            BackColor = box.ProcessBGColor;                           // Backcolor is fetched from the mainfom thru the box.

            /* Create an instance of the statusTower, StatusNodeManager and their UI */
            stManager_LT22 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_LT22, SensorTitle_LT22, "PV", Color.FromArgb(0, 192, 0), "");
            stManager_LO22 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_LO22, CirkPumpTitle_LO22, "Pump", Color.Fuchsia, "%");  // För regulatorn
            stManager_LO22.AddRow("UT", Color.Blue, "%");                // To the file more lines can be added.
            stManager_HV22 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_HV22, ValveTitle_HV22, "Öppen", Color.Fuchsia, "%");    // För regulatorn
            stManager_HV22.AddRow(SensorTitle_Flow_Out, Color.Blue, "");                // To the file more lines can be added.
            stManager_TT20 = new Regulär3.MultiTask.HelpFunctions.StatusTower(sTable_TT20, SensorTitle_Flow_IN, "PV", Color.FromArgb(0, 192, 0), "");

            // Runs after the towers exist, so the reset's radio-button change and tiny-PID call
            // meet a form whose controls are all built.
            ResetToStartValues();                                     // This sub controls all initiations that has to be repeated when the form opens, or on reset. 
        }
        // ==========================================================================================


        // ==========================================================================================
        private void ResetToStartValues()
        {
            // Adding 0.5 and then truncating rounds a non-negative value to the nearest integer,
            // so 39.6 gives 40.1 and then 40, while 39.4 gives 39. The value read here comes
            // before the simulator's MainTank_MaxSetpoint is set on the lines below, so the first
            // reset uses the simulator's own starting value and later resets use the tank height
            // stored by the reset before.
            PID_LC22.MaxSetpoint = (int)Math.Truncate(Simulation_LC22.MainTank_MaxSetpoint + 0.5);

            // Each reset writes these gains again, so gains changed in the PID forms are lost on
            // reset.
            PID_LC22.Kc = 1;
            PID_LC22.Ki = 20;
            PID_LC22.Kd = 0;

            Simulation_LC22.MainTank_Volume = 0;                      

            // The pump is switched off and its speed zeroed here; RunPID sets both again on its
            // next run.
            ChargePump.PumpStatus = false;
            ChargePump.Speed = 0;                             

            // Checking this button raises the shared CheckedChanged handler, which sets the valve
            // to 0; the next line sets the same value directly as well.
            rBtn_Close.Checked = true;                                // SET CLOSED AND CLOSE
            Valve_HV22.ValvePosition = 0.0;                           // DO SET TO START STATE THAT ARE ALLSO ON THE TANK SIMULATOR. (VOLUME IS CHANGED FROM THE MAINFORM)

            // Each sump dimension is divided by 100, and the height is reduced by 20 before the
            // division. For example, width 40, length 30 and height 50 give 0.4 x 0.3 x 0.3 =
            // 0.036. The level is then derived from that volume.
            Simulation_LC22.SumpTank_Volume = Simulation_LC22.SumpTank_With / 100 * (Simulation_LC22.SumpTank_Lenth / 100);
            Simulation_LC22.SumpTank_Volume = Simulation_LC22.SumpTank_Volume * ((Simulation_LC22.SumpTank_Heigth - 20) / 100);
            Simulation_LC22.Level_SumpTank = Simulation_LC22.GetSumpTank_Level();                                    // Update the level in the sump tank 
            

            // Both flow noise sources are switched off on every reset, whatever was set in the
            // sensor settings forms.
            Simulation_LC22.ProcessNoiseFlow_In.Add_NoiseToSystem = false;
            Simulation_LC22.ProcessNoiseFlow_Out.Add_NoiseToSystem = false;

  
            // Casting to int truncates, so a height of 49.9 gives 49.
            Simulation_LC22.MainTank_MaxSetpoint = (int)Simulation_LC22.MainTank_Heigth;  // SP is set to the height of the tank (colums), reducing the height if flowOut exceeds flowIn.
            Simulation_LC22.MainTank_Volume = 0;                      // so we do not get a "simulation start up alarm"


            
            // The level sensor range is fixed here; the flow sensor ranges are set just below.
            Sensor_LT22.Max_SensorValue = 20;            



            Sensor_FlowIN.Max_SensorValue = 4;                        // Parameter as order for S-T-01. Set param in l/min.
            Sensor_FlowOut.Max_SensorValue = 4;                       

            RelayOut1.SetOutputOff();                                 // since it is a Timer, use this to forcefully set it to zero.
            lb_LC22.Text = PIDTitle_LC22;             // Text is kept in a variable. Avoid direct writing since this will then only be changed in one place.                                              

            // The three grid labels become GridLabel1 to GridLabel3, which UpdateGridTable fills
            // from GrindValue1 to GrindValue3 as PV, SP and OUT.
            LC22_HomeTable.TableHome = Table_Place_LC22;              // Define what table we shall use in this Task.
            LC22_HomeTable.ProcessTitle = SystemTitle;
            LC22_HomeTable.ProcessUnit = SystemUnit;
            LC22_HomeTable.GridLabel1 = lb_LT22_PV;                   // Define what lable labels the table shall handle.
            LC22_HomeTable.GridLabel2 = lb_LC22_SP;
            LC22_HomeTable.GridLabel3 = lb_LC22_OUT;
            LC22_HomeTable.ShowOrHide = true;

            // Opens the tiny PID form at every reset, not only on the first load.
            box.OpenTinyCntPID(PID_LC22);
        }                     
        // ==========================================================================================

        // ==========================================================================================
        public void RunSimulation()                                      // Will update the tank level, based on the signal to the output, and the valve opening degree.
        {
            // The outflow uses the level from the last step, because the level is only worked out
            // again after the volume update below.
            Simulation_LC22.Update_MainTank_FlowOut(Valve_HV22.ValvePosition, Simulation_LC22.Level_MainTank);  // Update the volume flowing out from the reactor
            // The relay state, read as a double, is the only input to the inflow, so the tank can
            // fill only while the relay is on.
            Simulation_LC22.Update_MainTank_FlowIn(RelayOut1.GetRelayState<double>()); // Update the volume flowing in to the tank
            // The volume changes by the dynamic (lagged) flow values and not by the raw flows set
            // on the two lines above.
            Simulation_LC22.Update_MainTank_Volyme(Simulation_LC22.DynamicValue_Flow_In.GetProcessValue(), Simulation_LC22.DynamicValue_Flow_Out.GetProcessValue());  // Update the tank volume with flows in and out 

            // Both levels are worked out again only after the volume update, so any reader in this
            // step sees the new level.
            Simulation_LC22.Level_MainTank = Simulation_LC22.GetMainTank_Level();                                     // Update the level in the main tank
            Simulation_LC22.Level_SumpTank = Simulation_LC22.GetSumpTank_Level();                                    // Update the level in the sump tank 
        }
        // ==========================================================================================

        // ==========================================================================================
        public void Update_SensorReadings()
        {
            // The level and both flows are read after RunSimulation has updated them, so the
            // sensors filter the new values.
            Sensor_LT22.UpdateFilterReading(Simulation_LC22.GetMainTank_Level());
            Sensor_FlowIN.UpdateFilterReading(Simulation_LC22.DynamicValue_Flow_In.GetProcessValue());
            Sensor_FlowOut.UpdateFilterReading(Simulation_LC22.DynamicValue_Flow_Out.GetProcessValue());

            // The PID gets the filtered level and not the raw simulator level, so the sensor
            // filter settings change what the controller sees.
            PID_LC22.PV_ProcessValue = Sensor_LT22.GetProcessValue();                       // New input. 
            
        }
        // ==========================================================================================

        // ==========================================================================================
        public void RunPID()                                         
        {
            // The controller output and the relay input change only on a tick, but the relay
            // update and click check below run on every call.
            if (PID_LC22.PID_tick())                                  // With this if decission we get a tick for each correct time to run PID (2 Hz, 5Hz, or 10 Hz)
            {
                PID_LC22.OutputSignal = PID_LC22.RunController(PID_LC22.PV_ProcessValue);  // When to run is set in the AdvCtrPopUp form ("PID run time").
                
                // The relay turns the PID output into its own on/off state; RunPID reads that
                // state back below for the pump speed.
                RelayOut1.UpdateProcessValue(PID_LC22.OutputSignal);            // Modules the signal comming from the PID_controller LC_22
                // The pump is on only for an output above zero, so an output of exactly 0 or below
                // switches it off.
                if (PID_LC22.OutputSignal > 0) { ChargePump.PumpStatus = true; } // Update the plugg flow pump status based on the inputsignal, 
                else { ChargePump.PumpStatus = false; }                 // Update the plugg flow pump status based on the inputsignal, 
            }

            // Runs on every call, even between PID ticks, so the relay keeps stepping its own
            // timing.
            RelayOut1.Update();                                        // Make sure the relay is updated in the task module.
            RelayWithClick<bool>(RelayOut1);                                  // Click when the relay changes state.
            // The speed follows the relay state and not the PID output, so the pump speed shown
            // switches between the relay's two levels.
            ChargePump.Speed = RelayOut1.GetRelayState<double>();        // (UI processing) Get the relay set to give a slower pump speed.
        }
        // ==========================================================================================


    
        private void click()
        {
            // The check box is read on every click, so ticking it on or off acts at once.
            if (cbox_UseSoundEffects.Checked)
            {
                _soundEffect.Play("1");
            }
        }


        /// <summary>
        /// The relay is passed as dynamic, so GetRelayState&lt;T&gt; and _relayOldState are bound
        /// only at run time. A relay without those members compiles but throws when this runs. A
        /// sound plays only when the value read differs from the one stored, and the new value is
        /// stored, so one state change gives one click. The first call clicks if the stored old
        /// state differs from the current one.
        /// </summary>
        public void RelayWithClick<T>(dynamic relay)
        {
            dynamic newValue = relay.GetRelayState<T>();
            if (newValue != relay._relayOldState)
            {
                 click();
                 relay._relayOldState = newValue; 
            }
        }


        public void UpdateGridTable()                                 // The enable the information to be shown on output. Also used for percent.
        {
            // The three values go to the grid in the same order as the labels set in
            // ResetToStartValues: filtered level, the setpoint in use, and the controller output.
            LC22_HomeTable.GrindValue1 = Sensor_LT22.GetProcessValue();    LC22_HomeTable.GrindValue2 = PID_LC22.GetUsedSetpoint(); LC22_HomeTable.GrindValue3 = PID_LC22.OutputSignal;
            LC22_HomeTable.UpdateValues();

            // The tank picture is driven by the raw simulator level and not the filtered sensor
            // value.
            UpdateTankLevelAnimation(Simulation_LC22.GetMainTank_Level());
        }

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
            if (stManager_LO22 != null)
            {
                // Row 0 shows the relay state as text, and row 1 shows the pump speed rounded to
                // whole numbers.
                stManager_LO22.UpdateRow(0, RelayOut1.GetRelayState<string>());     /* Medan regulatorn jobbar i fast värde visas reglersignalen i ledarlabeln*/
                stManager_LO22.UpdateRow(1, ChargePump.Speed.ToString("F0"));
            }
            if (stManager_HV22 != null)
            {
                stManager_HV22.UpdateRow(0, Valve_HV22.ValvePosition);               /* Medan regulatorn jobbar i fast värde visas reglersignalen i ledarlabeln*/
                // Row 1 shows the simulator's outflow with one decimal.
                stManager_HV22.UpdateRow(1, Simulation_LC22.GetFlowOutFromMainTank().ToString("F1"));
            }
        }


        /// <summary>
        /// The gray Level_FG_PV_Back box sits over the green Level_FG_PV bar at the same spot and
        /// is in front of it. Its height is the empty part of the tank, so a taller box shows a
        /// lower level.
        /// </summary>
        private void UpdateTankLevelAnimation(double SignalValue)
        {
            const double minLevel = 10.0;
            // With the designer height of 256 and a tank height of 50, (50 - 10) / 10 = 4 units,
            // so 256 / 4 = 64 pixels per unit.
            double MainAreaPixelsPerCm = Level_FG_PV.Height / ((Simulation_LC22.MainTank_Heigth - minLevel) / 10);      // Pixels per unit of the liquid level scale.
            double value = SignalValue;                                                    // Get the raw value. (in cm)
            // Continuing that example, a level of 1 gives 4 - 1 = 3 empty units, which times 64 is
            // 192 pixels of gray over the bar.
            double displayHeight = (Simulation_LC22.MainTank_Heigth - minLevel) / 10 - value;                           // Map the value linearly onto the empty part of the tank.
            displayHeight *= MainAreaPixelsPerCm;
            // A level above the scale gives a negative height, which is clamped to 0 (full tank).
            // A negative level is clamped to the bar height (empty tank), so the box never grows
            // past the green bar.
            displayHeight = displayHeight < 0 ? 0 : (displayHeight > Level_FG_PV.Height ? Level_FG_PV.Height : displayHeight); // Clamp the display height.
            Level_FG_PV_Back.Height = (int)displayHeight;
        }


        /// <summary>
        /// HistorySeries must first be filled by CreateChartSeries; otherwise HistorySeries[0] is
        /// null and reading SerieNbr throws a NullReferenceException.
        /// </summary>
        public void PlotChartValues()            //  Help 911 -  The number in the boxes in the chart is the number (value) in the ChartSerie for that row.
        {
            byte ch = 0;                         // Reset the "artificial" pointer. (Not used as an array index at the moment, but for future.)

            // Sensors
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Sensor_LT22.GetProcessValue(), false);
            // Series 1 gets the PID's old_ProcessValue, while series 0 gets the sensor's current
            // value.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, PID_LC22.old_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, PID_LC22.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, PID_LC22.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Valve_HV22.ValvePosition, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, RelayOut1.GetRelayState<double>(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowIN.GetProcessValue(), false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[ch++].SerieNbr, SignalPlot.ChartCnt, Sensor_FlowOut.GetProcessValue(), false);

            // The order of this array must match the order of the four series in
            // CreateChartSeries: process value, setpoint, output signal, relay.
            miniChartHandler.AddData(new double[] { PID_LC22.old_ProcessValue, PID_LC22.GetUsedSetpoint(), PID_LC22.OutputSignal, RelayOut1.GetRelayState<double>() });


        }
        
        /// <summary>
        /// Sets the chart title and legend font, fills the eight history series and four mini-chart
        /// series, and plots once. It then hides series 0 to 7 and plots again.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)                              // Creates the serie descriptions, and passes code version, and device descriptions.
        {
            #region "===== Describes the serie and its use =================================="

            // Parent and model must be set before the series are built, because each ChartSerie is
            // built on ChartPlot.chartPlotModel.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;                                   // This is the name evry one see (first tow menus and plot)
            // Legends[0] must already exist on the model from SignalPlot; if the model has no
            // legend, indexing throws.
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";




            byte ch = 0;                                             // Reset the "artificial" pointer. (Not used as an array index at the moment, but for future.)
            // The ch++ order here sets the slot of each series, and PlotChartValues depends on
            // that same order.
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(SensorTitle_LT22, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC22, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC22, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(PIDTitle_LC22, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(ValveTitle_HV22, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(TextToUse.GetShort(RelayTitle_LO22, 6), ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(SensorTitle_Flow_IN + " IN (l/min)", ChartPlot.chartPlotModel);
            HistorySeries[ch++] = new ChartSerie(SensorTitle_Flow_Out + " UT (l/min)", ChartPlot.chartPlotModel);

            miniChartHandler.CreateSeries(
                    new Help_functions.MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyColors.Green),
                    new Help_functions.MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),
                    new Help_functions.MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),
                    new Help_functions.MiniChartHandler.SeriesInfo(TextToUse.GetShort(RelayTitle_LO22, 6), OxyColors.Orange)
                 ); 

            #endregion "===== Describes the serie and its use =================================="
            
            // The first plot runs while all series are still shown; the second one, after hiding,
            // adds another point at the current values.
            PlotChartValues();      // Plot the actual values

            // Hide some of the traces that maybe are not used.
            SignalPlot.HideSerie(SignalPlot, 0, true);
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, true);
            SignalPlot.HideSerie(SignalPlot, 5, true);
            SignalPlot.HideSerie(SignalPlot, 6, true);
            SignalPlot.HideSerie(SignalPlot, 7, true);

            PlotChartValues();
        }

        // ==========================================================================================
        public void Update_ModbusQueue()
        {
        }
        // ==========================================================================================

        // ==========================================================================================
        public void lb_LC22_Click(object sender, EventArgs e)
        {
            // Opens the same PID instance that RunPID drives, so changes in the tiny form act on
            // the running loop.
            box.OpenTinyCntPID(PID_LC22);                                                                                       // Open the PID-controller in "tiny mode".
        }

        public void lb_TC04_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_LC22);           // Open the PID-controller in the big form.
        }

        public void lb_LT11_Title_Click(object sender, EventArgs e)
        {
            // Passes the main-tank noise object with the level sensor, so the settings form can
            // change both the filter and the simulated noise.
            box.OpenTinySensorSetting(Sensor_LT22, Simulation_LC22.ProcessNoiseMainTank);
        }

        public void lb_LT11_Title_DoubleClick(object sender, EventArgs e)
        {
        }
        // ==========================================================================================


        // ==========================================================================================
        private void rBtn_OpenFull_CheckedChanged(object sender, EventArgs e)                      // ALWAYS PASSES TWICE !!!
        {
            // All four radio buttons share this handler, so it runs for the button being unchecked
            // and the one being checked. Each run reads the current Checked states, so both runs
            // set the same position.
            if (rBtn_Close.Checked)
            {
                Valve_HV22.ValvePosition = 0.0;   // Do this only on the actual object since it is passed as reference.
            }

            if (rBtn_OpenSmall.Checked)
            {
                // The small, medium and max openings come from the simulator and not from this
                // form.
                Valve_HV22.ValvePosition = Simulation_LC22.ValveOpenSmall;
            }

            if (rBtn_OpenMedium.Checked)
            {
                Valve_HV22.ValvePosition = Simulation_LC22.ValveOpenMedium;
            }

            if (rBtn_OpenFull.Checked)
            {
                Valve_HV22.ValvePosition = Simulation_LC22.ValveOpenMax;
            }
        }
        // ==========================================================================================


        // ==========================================================================================
        private void SecTick_Tick_Tick(object sender, EventArgs e)                         // Indicate an alarm if overflow (this tank can overflow to a sump tank)
        {                           
            // The 1000 ms timer toggles OverFlowState on each tick while the tank overflows, so
            // the alarm picture blinks on for one second and off for one second.
            if (Simulation_LC22.Indication_Overflowing)
            {
                Simulation_LC22.OverFlowState = !Simulation_LC22.OverFlowState;
                SetOverFlowAlarm(Simulation_LC22.OverFlowState);   // Alarm indication - blinking alarm black/yellow
                lb_overflow.Visible = true;
                // Shows the overflow rate with two decimals.
                lb_overflow.Text = Simulation_LC22.Flow_Overflow.ToString("F2") + " l/min"; ;
            }
            else
            {
                // Clearing the state here means a new overflow always starts blinking from the
                // visible state.
                Simulation_LC22.OverFlowState = false;
                lb_overflow.Visible = false;
                SetOverFlowAlarm(Simulation_LC22.OverFlowState);   // Alarm indication - stop blinking alarm black/yellow 
            }
        }


        /// <summary>
        /// Only shows or hides the alarm picture; the blinking comes from the timer toggling the
        /// state it is passed.
        /// </summary>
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
        // ==========================================================================================


        // ==========================================================================================
        private void lb_LV01_Click(object sender, EventArgs e)
        {
            // Opens the same relay instance that RunPID updates.
            box.OpenBigRelay(RelayOut1);
        }

        private void lb_Pump_P1_Click(object sender, EventArgs e)
        {
            // Opens the same relay form as the level-tube label.
            box.OpenBigRelay(RelayOut1);
        }
        // ==========================================================================================



        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Show the "Leve" documentation.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Extern_TwoPoint_Level_Processbild_A);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void lb_Chargepump_Click(object sender, EventArgs e)
        {

        }


        #region === DESIGNER AUTO GENERATION - Init and initiate Notifyers ===
        /// <summary>
        /// Passes the inflow noise object with the inflow sensor, so the settings form acts on that
        /// part of the simulator.
        /// </summary>
        public void sTable_TT20_Click(object sender, EventArgs e)
        {
            box.OpenTinySensorSetting(Sensor_FlowIN, Simulation_LC22.ProcessNoiseFlow_In);
        }

        private void sTable_LO22_Click(object sender, EventArgs e)
        {

        }

        private void sTable_LO22_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigRelay(RelayOut1);                                                      // Pass the relay (actual instance) to be opened on box //
        }

        public void sTable_LT22_Click(object sender, EventArgs e)
        {
            // Gives the same result as a click on the level label: the level sensor and the
            // main-tank noise.
            box.OpenTinySensorSetting(Sensor_LT22, Simulation_LC22.ProcessNoiseMainTank);                  // Open TinyMPU on box and send the actual sensor to this if struct
        }

        private void sTable_TT20_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion === DESIGNER AUTO GENERATION - Init and initiate Notifyers ===

        #endregion



        // ==========================================================================================

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.TableLayoutPanel Table_Place_LC22;
        private System.Windows.Forms.Label PV;
        private System.Windows.Forms.Label lb_LC22_OUT;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lb_LC22_SP;
        private System.Windows.Forms.Label lb_LT22_PV;
        private System.Windows.Forms.Label lb_LC22;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The designer starts this button checked, and ResetToStartValues then checks rBtn_Close,
        /// so the valve starts closed once Load has run.
        /// </summary>
        private System.Windows.Forms.RadioButton rBtn_OpenFull;
        private System.Windows.Forms.RadioButton rBtn_OpenMedium;
        private System.Windows.Forms.RadioButton rBtn_OpenSmall;
        private System.Windows.Forms.RadioButton rBtn_Close;
        private System.Windows.Forms.PictureBox pictureBox1;
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private System.Windows.Forms.Label lb_TaskTitle;
        /// <summary>
        /// Enabled in the designer with a 1000 ms interval, so the overflow check runs once a
        /// second from construction on.
        /// </summary>
        private System.Windows.Forms.Timer SecTick_Tick;
        private System.Windows.Forms.Label lb_overflow;
        private System.Windows.Forms.PictureBox pBox_overFlow;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_HV22;
        private System.Windows.Forms.TableLayoutPanel sTable_LO22;
        /// <summary>
        /// Added to Controls before Level_FG_PV, so it is drawn in front of it; the two boxes share
        /// a location so the gray one can cover the top of the green bar.
        /// </summary>
        private System.Windows.Forms.PictureBox Level_FG_PV_Back;
        /// <summary>
        /// Its height sets the full-scale pixel count used in UpdateTankLevelAnimation.
        /// </summary>
        private System.Windows.Forms.PictureBox Level_FG_PV;
        private System.Windows.Forms.TableLayoutPanel sTable_LT22;
        /// <summary>
        /// Starts checked, so relay clicks are heard until the user clears it.
        /// </summary>
        private System.Windows.Forms.CheckBox cbox_UseSoundEffects;

        /// <summary>
        /// Disposes the container holding the timer and other components before the base form
        /// disposal.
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
        /// Builds and places every control, ties the click, paint and radio-button handlers and the
        /// timer tick, and ties Load last, so the Load handler can count on all controls existing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.Table_Place_LC22 = new System.Windows.Forms.TableLayoutPanel();
            this.PV = new System.Windows.Forms.Label();
            this.lb_LC22_OUT = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lb_LC22_SP = new System.Windows.Forms.Label();
            this.lb_LT22_PV = new System.Windows.Forms.Label();
            this.lb_LC22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rBtn_OpenFull = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenMedium = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenSmall = new System.Windows.Forms.RadioButton();
            this.rBtn_Close = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            this.SecTick_Tick = new System.Windows.Forms.Timer(this.components);
            this.lb_overflow = new System.Windows.Forms.Label();
            this.pBox_overFlow = new System.Windows.Forms.PictureBox();
            this.sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_HV22 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_LO22 = new System.Windows.Forms.TableLayoutPanel();
            this.Level_FG_PV_Back = new System.Windows.Forms.PictureBox();
            this.Level_FG_PV = new System.Windows.Forms.PictureBox();
            this.sTable_LT22 = new System.Windows.Forms.TableLayoutPanel();
            this.cbox_UseSoundEffects = new System.Windows.Forms.CheckBox();
            this.Table_Place_LC22.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(22, 27);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 133;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // Table_Place_LC22
            // 
            this.Table_Place_LC22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Table_Place_LC22.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_LC22.ColumnCount = 2;
            this.Table_Place_LC22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LC22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 219F));
            this.Table_Place_LC22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LC22.Controls.Add(this.PV, 0, 0);
            this.Table_Place_LC22.Controls.Add(this.lb_LC22_OUT, 1, 2);
            this.Table_Place_LC22.Controls.Add(this.label32, 0, 1);
            this.Table_Place_LC22.Controls.Add(this.label33, 0, 2);
            this.Table_Place_LC22.Controls.Add(this.lb_LC22_SP, 1, 1);
            this.Table_Place_LC22.Controls.Add(this.lb_LT22_PV, 1, 0);
            this.Table_Place_LC22.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_LC22.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_LC22.Location = new System.Drawing.Point(623, 198);
            this.Table_Place_LC22.Name = "Table_Place_LC22";
            this.Table_Place_LC22.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_LC22.RowCount = 3;
            this.Table_Place_LC22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_LC22.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_LC22.TabIndex = 136;
            // 
            // PV
            // 
            this.PV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PV.Location = new System.Drawing.Point(6, 5);
            this.PV.Name = "PV";
            this.PV.Size = new System.Drawing.Size(44, 22);
            this.PV.TabIndex = 65;
            this.PV.Text = "PV";
            this.PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC22_OUT
            // 
            this.lb_LC22_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC22_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC22_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC22_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_LC22_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_LC22_OUT.Name = "lb_LC22_OUT";
            this.lb_LC22_OUT.Size = new System.Drawing.Size(56, 22);
            this.lb_LC22_OUT.TabIndex = 66;
            this.lb_LC22_OUT.Text = "33%";
            this.lb_LC22_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label32.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(6, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 22);
            this.label32.TabIndex = 64;
            this.label32.Text = "SP";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label33.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(6, 51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 22);
            this.label33.TabIndex = 65;
            this.label33.Text = "OUT";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC22_SP
            // 
            this.lb_LC22_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC22_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC22_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC22_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_LC22_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_LC22_SP.Name = "lb_LC22_SP";
            this.lb_LC22_SP.Size = new System.Drawing.Size(56, 22);
            this.lb_LC22_SP.TabIndex = 56;
            this.lb_LC22_SP.Text = "35°C";
            this.lb_LC22_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LT22_PV
            // 
            this.lb_LT22_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_LT22_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LT22_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LT22_PV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lb_LT22_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_LT22_PV.Name = "lb_LT22_PV";
            this.lb_LT22_PV.Size = new System.Drawing.Size(56, 22);
            this.lb_LT22_PV.TabIndex = 14;
            this.lb_LT22_PV.Text = "35°C";
            this.lb_LT22_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC22
            // 
            this.lb_LC22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lb_LC22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC22.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC22.Location = new System.Drawing.Point(623, 170);
            this.lb_LC22.Name = "lb_LC22";
            this.lb_LC22.Size = new System.Drawing.Size(120, 25);
            this.lb_LC22.TabIndex = 135;
            this.lb_LC22.Text = "LC 22";
            this.lb_LC22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_LC22.Click += new System.EventHandler(this.lb_LC22_Click);
            this.lb_LC22.DoubleClick += new System.EventHandler(this.lb_TC04_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rBtn_OpenFull);
            this.groupBox1.Controls.Add(this.rBtn_OpenMedium);
            this.groupBox1.Controls.Add(this.rBtn_OpenSmall);
            this.groupBox1.Controls.Add(this.rBtn_Close);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(853, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 129);
            this.groupBox1.TabIndex = 151;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Utflöde (HV-22)";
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
            this.rBtn_OpenFull.Location = new System.Drawing.Point(29, 87);
            this.rBtn_OpenFull.Name = "rBtn_OpenFull";
            this.rBtn_OpenFull.Size = new System.Drawing.Size(95, 21);
            this.rBtn_OpenFull.TabIndex = 143;
            this.rBtn_OpenFull.TabStop = true;
            this.rBtn_OpenFull.Text = "Öppna fullt";
            this.rBtn_OpenFull.UseVisualStyleBackColor = true;
            this.rBtn_OpenFull.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // rBtn_OpenMedium
            // 
            this.rBtn_OpenMedium.AutoSize = true;
            this.rBtn_OpenMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenMedium.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenMedium.Location = new System.Drawing.Point(29, 66);
            this.rBtn_OpenMedium.Name = "rBtn_OpenMedium";
            this.rBtn_OpenMedium.Size = new System.Drawing.Size(114, 21);
            this.rBtn_OpenMedium.TabIndex = 144;
            this.rBtn_OpenMedium.Text = "Öppna mellan";
            this.rBtn_OpenMedium.UseVisualStyleBackColor = true;
            this.rBtn_OpenMedium.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // rBtn_OpenSmall
            // 
            this.rBtn_OpenSmall.AutoSize = true;
            this.rBtn_OpenSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenSmall.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenSmall.Location = new System.Drawing.Point(29, 45);
            this.rBtn_OpenSmall.Name = "rBtn_OpenSmall";
            this.rBtn_OpenSmall.Size = new System.Drawing.Size(91, 21);
            this.rBtn_OpenSmall.TabIndex = 145;
            this.rBtn_OpenSmall.Text = "Öppna lite";
            this.rBtn_OpenSmall.UseVisualStyleBackColor = true;
            this.rBtn_OpenSmall.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // rBtn_Close
            // 
            this.rBtn_Close.AutoSize = true;
            this.rBtn_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Close.ForeColor = System.Drawing.Color.White;
            this.rBtn_Close.Location = new System.Drawing.Point(29, 24);
            this.rBtn_Close.Name = "rBtn_Close";
            this.rBtn_Close.Size = new System.Drawing.Size(90, 21);
            this.rBtn_Close.TabIndex = 142;
            this.rBtn_Close.Text = "Stäng helt";
            this.rBtn_Close.UseVisualStyleBackColor = true;
            this.rBtn_Close.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Regular30.Properties.Resources.pumpModul_1018d;
            this.pictureBox1.Location = new System.Drawing.Point(33, 77);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(515, 631);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 158;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(599, 442);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 311;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(613, 27);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(279, 20);
            this.lb_TaskTitle.TabIndex = 313;
            this.lb_TaskTitle.Text = "Tvålägesreglering: NIVÅ, Pulskvot";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SecTick_Tick
            // 
            this.SecTick_Tick.Enabled = true;
            this.SecTick_Tick.Interval = 1000;
            this.SecTick_Tick.Tick += new System.EventHandler(this.SecTick_Tick_Tick);
            // 
            // lb_overflow
            // 
            this.lb_overflow.AutoSize = true;
            this.lb_overflow.BackColor = System.Drawing.Color.Transparent;
            this.lb_overflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_overflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_overflow.ForeColor = System.Drawing.Color.White;
            this.lb_overflow.Location = new System.Drawing.Point(512, 173);
            this.lb_overflow.Name = "lb_overflow";
            this.lb_overflow.Size = new System.Drawing.Size(36, 17);
            this.lb_overflow.TabIndex = 315;
            this.lb_overflow.Text = "83%";
            this.lb_overflow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_overflow.Visible = false;
            // 
            // pBox_overFlow
            // 
            this.pBox_overFlow.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this.pBox_overFlow.BackColor = System.Drawing.Color.Transparent;
            this.pBox_overFlow.Image = Regular30.Properties.Resources.overflowAlarm;
            this.pBox_overFlow.Location = new System.Drawing.Point(515, 123);
            this.pBox_overFlow.Name = "pBox_overFlow";
            this.pBox_overFlow.Size = new System.Drawing.Size(65, 47);
            this.pBox_overFlow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBox_overFlow.TabIndex = 314;
            this.pBox_overFlow.TabStop = false;
            this.pBox_overFlow.Visible = false;
            // 
            // sTable_TT20
            // 
            this.sTable_TT20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TT20.ColumnCount = 1;
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TT20.Location = new System.Drawing.Point(59, 169);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 333;
            this.sTable_TT20.Click += new System.EventHandler(this.sTable_TT20_Click);
            this.sTable_TT20.Paint += new System.Windows.Forms.PaintEventHandler(this.sTable_TT20_Paint);
            // 
            // sTable_HV22
            // 
            this.sTable_HV22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_HV22.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_HV22.ColumnCount = 1;
            this.sTable_HV22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.sTable_HV22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_HV22.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_HV22.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_HV22.Location = new System.Drawing.Point(235, 490);
            this.sTable_HV22.Name = "sTable_HV22";
            this.sTable_HV22.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_HV22.RowCount = 1;
            this.sTable_HV22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_HV22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_HV22.Size = new System.Drawing.Size(99, 55);
            this.sTable_HV22.TabIndex = 332;
            // 
            // sTable_LO22
            // 
            this.sTable_LO22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_LO22.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_LO22.ColumnCount = 1;
            this.sTable_LO22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.sTable_LO22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_LO22.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_LO22.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_LO22.Location = new System.Drawing.Point(22, 442);
            this.sTable_LO22.Name = "sTable_LO22";
            this.sTable_LO22.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_LO22.RowCount = 1;
            this.sTable_LO22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_LO22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_LO22.Size = new System.Drawing.Size(99, 63);
            this.sTable_LO22.TabIndex = 331;
            this.sTable_LO22.Click += new System.EventHandler(this.sTable_LO22_Click);
            this.sTable_LO22.DoubleClick += new System.EventHandler(this.sTable_LO22_DoubleClick);
            // 
            // Level_FG_PV_Back
            // 
            this.Level_FG_PV_Back.BackColor = System.Drawing.Color.LightGray;
            this.Level_FG_PV_Back.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Level_FG_PV_Back.Location = new System.Drawing.Point(335, 198);
            this.Level_FG_PV_Back.Name = "Level_FG_PV_Back";
            this.Level_FG_PV_Back.Size = new System.Drawing.Size(45, 166);
            this.Level_FG_PV_Back.TabIndex = 334;
            this.Level_FG_PV_Back.TabStop = false;
            // 
            // Level_FG_PV
            // 
            this.Level_FG_PV.BackColor = System.Drawing.Color.Green;
            this.Level_FG_PV.Location = new System.Drawing.Point(335, 198);
            this.Level_FG_PV.Name = "Level_FG_PV";
            this.Level_FG_PV.Size = new System.Drawing.Size(45, 256);
            this.Level_FG_PV.TabIndex = 335;
            this.Level_FG_PV.TabStop = false;
            // 
            // sTable_LT22
            // 
            this.sTable_LT22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sTable_LT22.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_LT22.ColumnCount = 1;
            this.sTable_LT22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.sTable_LT22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_LT22.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_LT22.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_LT22.Location = new System.Drawing.Point(428, 316);
            this.sTable_LT22.Name = "sTable_LT22";
            this.sTable_LT22.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_LT22.RowCount = 1;
            this.sTable_LT22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_LT22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_LT22.Size = new System.Drawing.Size(99, 62);
            this.sTable_LT22.TabIndex = 336;
            this.sTable_LT22.Click += new System.EventHandler(this.sTable_LT22_Click);
            // 
            // cbox_UseSoundEffects
            // 
            this.cbox_UseSoundEffects.AutoSize = true;
            this.cbox_UseSoundEffects.Checked = true;
            this.cbox_UseSoundEffects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbox_UseSoundEffects.ForeColor = System.Drawing.Color.Black;
            this.cbox_UseSoundEffects.Location = new System.Drawing.Point(12, 691);
            this.cbox_UseSoundEffects.Name = "cbox_UseSoundEffects";
            this.cbox_UseSoundEffects.Size = new System.Drawing.Size(118, 17);
            this.cbox_UseSoundEffects.TabIndex = 337;
            this.cbox_UseSoundEffects.Text = "Använd ljudeffekter";
            this.cbox_UseSoundEffects.UseVisualStyleBackColor = true;
            // 
            // Task_R4_Level_DutyCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.cbox_UseSoundEffects);
            this.Controls.Add(this.sTable_LT22);
            this.Controls.Add(this.Level_FG_PV_Back);
            this.Controls.Add(this.Level_FG_PV);
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_HV22);
            this.Controls.Add(this.sTable_LO22);
            this.Controls.Add(this.lb_overflow);
            this.Controls.Add(this.pBox_overFlow);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Table_Place_LC22);
            this.Controls.Add(this.lb_LC22);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_R4_Level_DutyCycle";
            this.Text = "Task_R4_RelayLevel";
            this.Load += new System.EventHandler(this.Task_R4_RelayLevel_Load);
            this.Table_Place_LC22.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
