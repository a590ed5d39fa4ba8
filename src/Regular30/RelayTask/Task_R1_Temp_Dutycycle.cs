/*
 * Simulates a two-point (on/off) temperature loop: lamp relay TO-20 heats, fan relay TO-21 cools,
 * and TM1_TwoPoint models the plate temperature between them. Each step carries data in a circle:
 * RunSimulation feeds both relay states into the model, Update_SensorReadings turns the model
 * temperature into filtered TT-20 and TT-21 readings and hands TT-20 to PID_TC20, and RunPID turns
 * the controller output back into relay states and a fan speed. UpdateGridTable, UpdateLabels and
 * PlotChartValues only read that shared state to show it. FanState is shared between the fan radio
 * buttons and UpDateFanSpeed, and PlotChartValues needs CreateChartSeries to have filled
 * MainHistorySeries first.
 */
using Regular30.DigitalTwinSimulations;
using System;
using System.CodeDom;
using System.Drawing;
using System.Windows.Forms;
using OxyPlot.WindowsForms;
using Regular30.DigitalTwinSimulations;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.Properties;
using Regulär3.MultiTask.HelpFunctions;
using UtilityLibraries;

namespace Regular30.RelayTask
{
    public partial class Task_R1_Temp_Dutycycle:Form, ITask
    {
        /// <summary>
        /// Host object through which every settings dialog is opened and the task name and
        /// background colour are exchanged.
        /// </summary>
        Converter box;

        //======= My Tasks =======
        private TM1_TempModule TM1_TwoPoint = new TM1_TempModule();

        public Std_PIDController PID_TC20;
        private StatusTower stManager_TO20;
        private StatusTower stManager_TO21;
        private StatusTower stManager_TT20;
        private StatusTower stManager_TT21;
        public ChartHandler MainChartHandler = new ChartHandler();
        /// <summary>
        /// The constructor replaces this instance with one built with other arguments, so only that
        /// later one is bound to MiniChart.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true, true, true);
        public XY_Serie MainSeries = new XY_Serie();
        /// <summary>
        /// Ten slots, but CreateChartSeries fills only indices 0 to 5, which are the only ones
        /// PlotChartValues reads.
        /// </summary>
        ChartSerie[] MainHistorySeries = new ChartSerie[10];
        public TableHandler TC20_HomeTable = new TableHandler();
        /// <summary>
        /// The static title and unit properties are initialised before any instance exists, so
        /// these field initialisers can use them.
        /// </summary>
        public SensorFilter Sensor_TT20 = new SensorFilter(SensorTitle_TT20, SensorUnit_TT20);
        public SensorFilter Sensor_TT21 = new SensorFilter(SensorTitle_TT21, SensorUnit_TT21);
        public RelayOutput Relay_TO20 = new RelayOutput(20, RelayTitle_TO20, RelayUnit_TO20);
        public RelayOutput Relay_TO21 = new RelayOutput(20, RelayTitle_TO21, RelayUnit_TO21);

        /// <summary>
        /// Replacing the handler here changes which chart CreateChartSeries and PlotChartValues
        /// write to, so it has to be set before those run.
        /// </summary>
        ChartHandler ITask.SignalPlot { set { MainChartHandler = value; } }
        private SoundEffect _soundEffect = new SoundEffect();

        //======= RelayTask Defining Constants=======
        private static string FormTitle { get; } = "Tvålägesreglering:  TEMPERATUR, Pulskvot";
        /// <summary>
        /// Used as the window text, the title label and the grid table's process title.
        /// </summary>
        public static string SystemTitle { get; } = "Tvålägesreglering:  TEMPERATUR, Pulskvot";
        public static string SystemUnit { get; } = "%";

        public static string PIDTitle_TC20 { get; } = "TC-20";
        public static string PIDUnit_TC20 { get; } = "°C";

        public static string SensorTitle_TT20 { get; } = "TT-20";
        public static string SensorUnit_TT20 { get; } = "°C";
        public static string SensorTitle_TT21 { get; } = "TT-21";
        public static string SensorUnit_TT21 { get; } = "°C";

        public static string RelayTitle_TO20 { get; } = "TO-20";
        public static string RelayUnit_TO20 { get; } = "%";
        public static string RelayTitle_TO21 { get; } = "TO-21";
        public static string RelayUnit_TO21 { get; } = "%";

        //============= My Panel =============
        private FanStates FanState = FanStates.Off;

        public Task_R1_Temp_Dutycycle(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();

            // MiniChart exists only after InitializeComponent, so the chart model can be attached
            // to the view only from this point on.
            miniChartHandler = new MiniChartHandler(200, 0, 60, 0.1, true, true, true);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);

            // Created here, before Load, because ResetToStartValues in Load sets its gains and
            // history and UpDateFanSpeed reads its output.
            PID_TC20 = new Std_PIDController(PIDTitle_TC20, PIDUnit_TC20);
        }

        //Events

        private void RelayTemp_R1_Load(object sender, EventArgs e)
        {
            BackgroundImageLayout = ImageLayout.Center;
            Size = new Size(1130, 720);
            FormBorderStyle = FormBorderStyle.None;

            //Setting the back color of the form
            BackColor = box.ProcessBGColor;
            // CreateChartSeries later reads box.TaskName as the main chart title, so this must run
            // before it.
            box.TaskName = FormTitle;
            this.Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;

            // The status towers exist only after Load, which is why UpdateLabels checks each of
            // them for null.
            stManager_TO20 = new StatusTower(
                        sTable_TO20, "TO-20", "Lampa", Color.Fuchsia, "%");

            stManager_TO21 = new StatusTower(
                        sTable_TO21, "TO-21", "Fläkt", Color.Fuchsia, "%");

            // Row 0 of this tower shows PV, and the row added below becomes row 1 for the
            // setpoint; UpdateLabels writes to both by index.
            stManager_TT20 = new StatusTower(
                        sTable_TT20, "TT-20", "PV", Color.FromArgb(0, 192, 0), "°C");
            // Add a second row for "Setpoint"
            stManager_TT20.AddRow("SP", Color.Blue, "°C");




            // Needs the towers and the PID object to exist, so it follows their creation.
            ResetToStartValues();

            UpdateGridTable();
            // Opens the small controller panel as soon as the form loads.
            box.OpenTinyCntPID(PID_TC20);

            timerLampAnimation.Interval = 100; // 100 ms between each frame
            timerLampAnimation.Start();
        }

        private void ResetToStartValues()
        {
            // Setting Checked raises CheckedChanged only when the value changes; with the default
            // Off already checked nothing fires, so the explicit UpDateFanSpeed call below still
            // sets TO-21.
            ApplyFanStateToUI();   // sets your rBtn_Fan_* checked state
            UpDateFanSpeed();      // recompute TO-21 output from FanState

            
            Relay_TO20.SetOutputOff();

            //Turning off additional noise. If turned off, only measurement noise is added.
            TM1_TwoPoint.ProcessNoiseLevel1.Add_NoiseToSystem = false;
            TM1_TwoPoint.ProcessNoiseLevel2.Add_NoiseToSystem = false;


            // Both sensors start from the model's current plate temperature, each through its own
            // dynamic lag.
            Sensor_TT20.FilterdValue = TM1_TwoPoint.DynamicValue1.DynamicUpdate(TM1_TwoPoint.PlateTemperature);
            Sensor_TT21.FilterdValue = TM1_TwoPoint.DynamicValue2.DynamicUpdate(TM1_TwoPoint.PlateTemperature);
            // All three process-value fields get the same reading, so the first controller step
            // starts from a uniform history instead of default values.
            PID_TC20.PV_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC20.older_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC20.old_ProcessValue = Sensor_TT20.GetProcessValue();
            PID_TC20.Kc = 25;
            PID_TC20.Ki = 100;
            PID_TC20.Kd = 0;

            lb_TC20.Text = "TC-20";

            // Binds the grid labels so that GrindValue1, 2 and 3 in UpdateGridTable land in the
            // PV, SP and OUT cells.
            TC20_HomeTable.TableHome = Table_Place_TC04;
            TC20_HomeTable.ProcessTitle = SystemTitle;
            TC20_HomeTable.ProcessUnit = SystemUnit;
            TC20_HomeTable.GridLabel1 = lb_TT20_PV;
            TC20_HomeTable.GridLabel2 = lb_TC20_SP;
            TC20_HomeTable.GridLabel3 = lb_TC20_OUT;
            TC20_HomeTable.ShowOrHide = true;


            miniChartHandler.Reset();

        }

        public void RunSimulation()
        {
            // Both relay states go in as numbers, so the model sees heating and cooling in the
            // same step.
            TM1_TwoPoint.UpdatePlateTemperature(Relay_TO20.GetRelayState<double>(), Relay_TO21.GetRelayState<double>());
        }

        public void Update_SensorReadings()
        {
            // Both sensors see the same plate temperature through different dynamics; only TT-20
            // reaches the controller.
            Sensor_TT20.UpdateFilterReading(TM1_TwoPoint.DynamicValue1.DynamicUpdate(TM1_TwoPoint.PlateTemperature));
            Sensor_TT21.UpdateFilterReading(TM1_TwoPoint.DynamicValue2.DynamicUpdate(TM1_TwoPoint.PlateTemperature));
            PID_TC20.PV_ProcessValue = Sensor_TT20.GetProcessValue();
        }

        /// <summary>
        /// The controller output is recomputed only on ticks where PID_tick returns true; between
        /// ticks the previous OutputSignal is reused.
        /// </summary>
        public void RunPID()
        {
            //PID controller
            if (PID_TC20.PID_tick())
            {
                PID_TC20.OutputSignal = PID_TC20.RunController(PID_TC20.PV_ProcessValue);
                Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);
            }
            
            // Set light relay value to pid output
            Relay_TO20.UpdateProcessValue(PID_TC20.OutputSignal);

            //Update réle output
            Relay_TO20.Update();
            // Each relay is updated before RelayWithClick compares its new state with the stored
            // one, so a click sounds in the step where the relay switches.
            Relay_TO21.Update();
            RelayWithClick<bool>(Relay_TO20);
            RelayWithClick<bool>(Relay_TO21);

            //Compute Fan speed according to its state
            UpDateFanSpeed();
        }

        public void UpdateGridTable()
        {
            TC20_HomeTable.GrindValue1 = Sensor_TT20.GetProcessValue();
            TC20_HomeTable.GrindValue2 = PID_TC20.GetUsedSetpoint();
            TC20_HomeTable.GrindValue3 = PID_TC20.OutputSignal;
            TC20_HomeTable.UpdateValues();

        }

        public void UpdateLabels()
        {

            // Needed because the towers are created only in Load.
            if (stManager_TT20 != null)
            {
                stManager_TT20.UpdateRow(0, Sensor_TT20.GetProcessValue());
                stManager_TT20.UpdateRow(1, PID_TC20.GetUsedSetpoint());
            }

            if (stManager_TO20 != null)
            {
                stManager_TO20.UpdateRow(0, Relay_TO20.GetRelayState<string>());
            }

            if (stManager_TO21 != null)
            {
                stManager_TO21.UpdateRow(0, Relay_TO21.GetRelayState<string>());
            }
 
        }

        private void click()
        {
            // The sound plays only while the sound-effects checkbox is ticked.
            if (cbox_UseSoundEffects.Checked)
                _soundEffect.Play("1");
        }

        /// <summary>
        /// Member access on a dynamic relay is resolved at runtime, so any object passed in needs
        /// GetRelayState&lt;T&gt; and a _relayOldState reachable from here, or the call throws at
        /// runtime.
        /// </summary>
        public void RelayWithClick<T>(dynamic relay)
        {
            dynamic state = relay.GetRelayState<T>();

            // Compare against the relay’s own backing field
            if (state != relay._relayOldState)
            {
                click();
                relay._relayOldState = state;
            }
        }

        /// <summary>
        /// The series index a has to follow the same order in which CreateChartSeries built the
        /// series; a null slot throws if CreateChartSeries has not run. Each value is placed at x =
        /// MainChartHandler.ChartCnt.
        /// </summary>
        public void PlotChartValues()
        {
            int a = 0;
            MainChartHandler.AddValueToSerie(MainSeries.Parent, MainHistorySeries[a++].SerieNbr, MainChartHandler.ChartCnt, Sensor_TT20.GetProcessValue(), false);
            MainChartHandler.AddValueToSerie(MainSeries.Parent, MainHistorySeries[a++].SerieNbr, MainChartHandler.ChartCnt, PID_TC20.old_ProcessValue, false);
            MainChartHandler.AddValueToSerie(MainSeries.Parent, MainHistorySeries[a++].SerieNbr, MainChartHandler.ChartCnt, PID_TC20.GetUsedSetpoint(), false);
            MainChartHandler.AddValueToSerie(MainSeries.Parent, MainHistorySeries[a++].SerieNbr, MainChartHandler.ChartCnt, PID_TC20.OutputSignal, false);
            MainChartHandler.AddValueToSerie(MainSeries.Parent, MainHistorySeries[a++].SerieNbr, MainChartHandler.ChartCnt, Relay_TO20.GetRelayState<double>(), false);
            MainChartHandler.AddValueToSerie(MainSeries.Parent, MainHistorySeries[a++].SerieNbr, MainChartHandler.ChartCnt, Relay_TO21.GetRelayState<double>(), false);

            // The four values must stay in the order of the four SeriesInfo entries passed to
            // CreateSeries.
            miniChartHandler.AddData(new double[]
                {
                PID_TC20.old_ProcessValue, PID_TC20.GetUsedSetpoint(), PID_TC20.OutputSignal, Relay_TO20.GetRelayState<double>()
                });

        }

        public void CreateChartSeries(PlotView MainChart)
        {
            //Setting Frequency of the new plot series
            MainSeries.Parent = MainChart;
            // This is the same model object as MainChartHandler.chartPlotModel, which the last two
            // series below use directly. Legends[0] below needs that model to hold at least one
            // legend.
            MainSeries.chartPlotModel = MainChartHandler.chartPlotModel;
            MainSeries.chartPlotModel.Title = box.TaskName;
            MainSeries.chartPlotModel.Legends[0].Font = "Calibri";

            //Top Chart
            int a = 0;
            MainHistorySeries[a++] = new ChartSerie(SensorTitle_TT20.GetShort(6) + TextToUse.SensorValue, MainSeries.chartPlotModel);
            MainHistorySeries[a++] = new ChartSerie(PIDTitle_TC20.GetShort(6) + TextToUse.ProcessValuePV, MainSeries.chartPlotModel);
            MainHistorySeries[a++] = new ChartSerie(PIDTitle_TC20.GetShort(6) + TextToUse.Setpoint, MainSeries.chartPlotModel);
            MainHistorySeries[a++] = new ChartSerie(PIDTitle_TC20.GetShort(6) + TextToUse.Outputsignal, MainSeries.chartPlotModel);
            MainHistorySeries[a++] = new ChartSerie(RelayTitle_TO20.GetShort(6) + TextToUse.RelayLight, MainChartHandler.chartPlotModel);
            MainHistorySeries[a++] = new ChartSerie(RelayTitle_TO21.GetShort(6) + TextToUse.RelayFan, MainChartHandler.chartPlotModel);

            miniChartHandler.CreateSeries(new[]
            {
                new MiniChartHandler.SeriesInfo(TextToUse.ProcessValue, OxyPlot.OxyColors.Green),
                new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyPlot.OxyColors.Blue),
                new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyPlot.OxyColors.Magenta),
                new MiniChartHandler.SeriesInfo(RelayTitle_TO20.GetShort(6), OxyPlot.OxyColors.Orange),
            });

            //hide Curves
            MainChartHandler.HideSerie(MainChartHandler, 0, false);
            // Only series 0, the TT-20 reading, starts out visible.
            MainChartHandler.HideSerie(MainChartHandler, 1, true);
            MainChartHandler.HideSerie(MainChartHandler, 2, true);
            MainChartHandler.HideSerie(MainChartHandler, 3, true);
            MainChartHandler.HideSerie(MainChartHandler, 4, true);
            MainChartHandler.HideSerie(MainChartHandler, 5, true);

        }

        //============= My Panel =============
        private void rBtn_Fan_CheckedChanged(object sender, EventArgs e)
        {

            // Fires for the button that is cleared as well as for the one that is checked; each
            // run reads whichever button is checked, so both runs end with the same FanState.
            if (rBtn_Fan_Auto.Checked)
                FanState = FanStates.Auto;

            if (rBtn_Fan_ON.Checked)
                FanState = FanStates.On;

            if (rBtn_Fan_OFF.Checked)
                FanState = FanStates.Off;

            if (rBtn_Fan_Low.Checked)
                FanState = FanStates.Low;

            if (rBtn_Fan_Avg.Checked)
                FanState = FanStates.Avg;

            if (rBtn_Fan_High.Checked)
                FanState = FanStates.High;

            UpDateFanSpeed();
        }

        /// <summary>
        /// Auto truncates the controller output before comparing it: an output of 0.7 becomes 0 and
        /// runs the fan at 50, while an output of 40 stops it.
        /// </summary>
        private void UpDateFanSpeed()
        {
            switch (FanState)
            {
                case FanStates.Auto:
                    //if the controller output is zero, run fan relay at a lower speed
                    if ((int)PID_TC20.OutputSignal == 0)
                        Relay_TO21.OutputSignal = 50;
                    else
                        Relay_TO21.OutputSignal = 0;
                    break;

                case FanStates.On:
                    Relay_TO21.OutputSignal = 100;
                    break;

                case FanStates.Off:
                    Relay_TO21.OutputSignal = 0;
                    break;

                case FanStates.Low:
                    Relay_TO21.OutputSignal = 50;
                    break;

                case FanStates.Avg:
                    Relay_TO21.OutputSignal = 75;
                    break;

                case FanStates.High:
                    Relay_TO21.OutputSignal = 100;
                    break;
            }
            // Pushes the chosen speed into the relay's process value; the relay itself only
            // switches on its next Update in RunPID.
            Relay_TO21.UpdateProcessValue(Relay_TO21.OutputSignal);
        }

        /// <summary>
        /// Checking a button here raises rBtn_Fan_CheckedChanged when its state changes, which in
        /// turn calls UpDateFanSpeed.
        /// </summary>
        private void ApplyFanStateToUI()
        {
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

        public void Update_ModbusQueue()
        {

        }

        /// <summary>
        /// The table and the title label share this handler; a double-click also raises Click
        /// first, so the small panel opens before the large one.
        /// </summary>
        public void lb_TC20_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_TC20);
        }

        public void lb_TC20_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_TC20);
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the help PDF stored as an embedded resource.
            PdfOpener.OpenEmbeddedPdf(Resources.Extern_TwoPoint_Lampa_Processbild_A);
        }

        public void lb_TT20_Sensor_DoubleClick(object sender, EventArgs e)
        {
        }

        public void lb_TT20_Sensor_Click(object sender, EventArgs e)
        {
            // Passes in noise source 1 together with the sensor; ResetToStartValues switches that
            // noise off.
            box.OpenTinySensorSetting(Sensor_TT20, TM1_TwoPoint.ProcessNoiseLevel1);
        }

        /// <summary>
        /// Opens the large relay panel for the lamp relay TO-20.
        /// </summary>
        public void lb_RelayOut_Click(object sender, EventArgs e)
        {
            box.OpenBigRelay(Relay_TO20);
        }

        private void lb_TC04_SP_Click(object sender, EventArgs e)
        {

        }

        private void MiniChart_Click(object sender, EventArgs e)
        {

        }

        private void lb_TO21_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the fan tower opens the large panel for TO-21.
            box.OpenBigRelay(Relay_TO21);
        }

        private void lb_TO20_Click(object sender, EventArgs e)
        {

        }

        private void sTable_TO20_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the lamp tower opens the large panel for TO-20.
            box.OpenBigRelay(Relay_TO20);
        }
    }
}
