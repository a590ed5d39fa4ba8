/*
 * Simulates an on/off thermostat task in which a lamp relay (TO-20) heats a temperature module and
 * a fan relay (TO-21) cools it. Its state lives in shared fields. RunSimulation feeds both relay
 * states into the model, Update_SensorReadings filters the model temperatures and copies TT-20
 * into the controller's ProcessValue, and RunPID turns the controller output into relay states and
 * the fan setting. PlotChartValues, UpdateLabels and UpdateGridTable only read those fields.
 * CreateChartSeries must run before PlotChartValues, and Load must run before UpdateLabels can
 * show anything.
 */
using Regulär3.MultiTask.HelpFunctions;
using Regular30.DigitalTwinSimulations;
using Regular30.Equipment;
using Regular30.Help_functions;
using OxyPlot;
using OxyPlot.WindowsForms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Properties;
using static Regular30.Help_functions.MiniChartHandler;

namespace Regular30.Tasks.RelayTask
{
    public partial class Task_R0_Temp_TwoPoint : Form, ITask
    {
        #region --------------- Titles  ---------------

        /// <summary>
        /// Copied into box.TaskName on load, which CreateChartSeries later uses as the main chart
        /// title.
        /// </summary>
        private static string FormTitle { get; } = "Tvålägesreglering:  TEMPERATUR, Termostat";

        #endregion

        #region-------------- Main parameters ----------------

        /// <summary>
        /// Used for the window text and the title label; it holds the same text as FormTitle.
        /// </summary>
        public static string SystemTitle { get; } = "Tvålägesreglering:  TEMPERATUR, Termostat";
        public static string SystemUnit { get; } = "%";

        /// <summary>
        /// Titles below are shortened to six characters for chart legend names, and the titles and
        /// units are passed to the equipment constructors.
        /// </summary>
        public static string ContrTitle_TC20 { get; } = "TC-20";
        public static string ContrUnit_TC20 { get; } = "°C";

        public static string ContrTitle_TC21 { get; } = "TC-21";
        public static string ContrUnit_TC21 { get; } = "%";

        public static string SensorTitle_TT20 { get; } = "TT-20";
        public static string SensorUnit_TT20 { get; } = "°C";

        public static string SensorTitle_TT21 { get; } = "TT-21";
        public static string SensorUnit_TT21 { get; } = "°C";

        public static string RelayTitle_TO20 { get; } = "TO-20";
        public static string RelayUnit_TO20 { get; } = "%";

        public static string RelayTitle_TO21 { get; } = "TO-21";
        public static string RelayUnit_TO21 { get; } = "%";


        #endregion parameters

        #region --------------- Objects  ----------------

        /// <summary>
        /// Temperature model: relay states go in through UpdatePlateTemperature, and
        /// PlateTemperature and SensorTemperature1/2 come out for the sensors.
        /// </summary>
        TM1_TempModule TM1_TwoPoint = new TM1_TempModule();

        /// <summary>
        /// Public, and the same instance is handed to box.OpenTinyTwoPos; its ManualControl,
        /// OutputSignal, Setpoint and StartTemp are read by nearly every method here.
        /// </summary>
        public TwoPosController TempContr_TC20 = new TwoPosController(ContrTitle_TC20, ContrUnit_TC20);

        #endregion

     
        #region ----------- MainPlot ------------

        /// <summary>
        /// The explicit interface setter swaps in the caller's chart handler, so it must be set
        /// before CreateChartSeries for the series to land on that handler.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set { MainPlot = value; }
        }

        public ChartHandler MainPlot = new ChartHandler();

        /// <summary>
        /// Replaced in the constructor by a handler built with different arguments.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1, true);

        public XY_Serie MainSeries = new XY_Serie();
        /// <summary>
        /// Ten slots, but only indexes 0 to 5 are filled by CreateChartSeries; PlotChartValues
        /// reads those six and throws NullReferenceException if run first.
        /// </summary>
        private ChartSerie[] MainHistorySeries = new ChartSerie[10];

        public TableHandler TC20_HomeTable = new TableHandler();

        #endregion

        public RelayOutput Relay_TO20 = new RelayOutput(20, RelayTitle_TO20, RelayUnit_TO20);
        public RelayOutput Relay_TO21 = new RelayOutput(20, RelayTitle_TO21, RelayUnit_TO21);

        public Regular30.Equipment.SensorFilter Sensor_TT20 = new SensorFilter(SensorTitle_TT20, SensorUnit_TT20);
        public Regular30.Equipment.SensorFilter Sensor_TT21 = new SensorFilter(SensorTitle_TT21, SensorUnit_TT21);

        /// <summary>
        /// These stay null until the Load handler assigns them, which is why UpdateLabels checks
        /// each one.
        /// </summary>
        StatusTower stManager_TO20;
        StatusTower stManager_TO21;
        StatusTower stManager_TT20;
        StatusTower stManager_TT21;


        /// <summary>
        /// Supplies the background colour, the shared task name and the small settings dialogs.
        /// </summary>
        private Converter box;

        public Task_R0_Temp_TwoPoint(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();

            // The new handler's PlotModel is attached to the view, and the controller and zoom are
            // configured on that same view, so the handler and the view stay paired.
            miniChartHandler = new MiniChartHandler(200, 0, 60, 0.1, true);
            MiniChart.Model = miniChartHandler.PlotModel;

            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);           

        }

        /// <summary>
        /// Sets size, colour and titles, builds the status towers on the three designer tables,
        /// then applies start values.
        /// </summary>
        private void Task_R0_Relay_TempOnly_Load(object sender, EventArgs e)
        {
            BackgroundImageLayout = ImageLayout.Center;
            Size = new Size(1130,720);
            FormBorderStyle = FormBorderStyle.None;


            BackColor = box.ProcessBGColor;
            box.TaskName = FormTitle;
            Text = SystemTitle;

            lb_TaskTitle.Text = SystemTitle;

            // TableLayoutPanel, TOP, Statuspanel -  
            stManager_TO20 = new StatusTower(sTable_TO20, "TO-20", "Lampa", Color.Fuchsia, "%");
            // Row 0 of the TT-20 tower is PV and the added row 1 is SP; UpdateLabels writes them
            // in that order.
            stManager_TO21 = new StatusTower(sTable_TO21, "TO-21", "Fläkt", Color.Fuchsia, "%");
            stManager_TT20 = new StatusTower(sTable_TT20, "TT-20", "PV", Color.FromArgb(00, 192, 0), "°C");
            stManager_TT20.AddRow("SP", Color.Blue, "°C");

            ResetToStartValues();
        }

        /// <summary>
        /// Brings the fan UI and output into line with FanState, switches the heater off, turns off
        /// noise, and seeds sensors and the controller.
        /// </summary>
        private void ResetToStartValues()
        {
            // RelayOutput
            ApplyFanStateToUI();
            UpDateFanSpeed();           

            Relay_TO20.SetOutputOff();

            TM1_TwoPoint.ProcessNoiseLevel1.Add_NoiseToSystem = false; 
            TM1_TwoPoint.ProcessNoiseLevel2.Add_NoiseToSystem = false;

            Sensor_TT20.Min_SensorValue = 0;
            Sensor_TT20.Max_SensorValue = 100;

             // Both sensors are seeded from the model's plate temperature so the controller's
             // first ProcessValue reflects the model rather than an unset reading.
             Sensor_TT20.FilterdValue = TM1_TwoPoint.DynamicValue1.DynamicUpdate(TM1_TwoPoint.PlateTemperature);
             Sensor_TT21.FilterdValue = TM1_TwoPoint.DynamicValue2.DynamicUpdate(TM1_TwoPoint.PlateTemperature);


            // Controller TC20
            TempContr_TC20.ManualControl = true;
            TempContr_TC20.ProcessValue = Sensor_TT20.FilterdValue;

            // höja = mer hysteres, minska = mindre hysteres
            TempContr_TC20.Hysteres = 2;

            TempContr_TC20.Setpoint = 30;
            // With Setpoint 30 and Hysteres 2, StartTemp is 30 - 2 = 28; it is plotted and shown
            // in the grid table.
            TempContr_TC20.StartTemp = TempContr_TC20.Setpoint - TempContr_TC20.Hysteres;
            box.OpenTinyTwoPos(TempContr_TC20);
        }

       
        public void RunSimulation()
        {
            // Relay states are read as doubles, heater first and fan second.
            TM1_TwoPoint.UpdatePlateTemperature(Relay_TO20.GetRelayState<double>(), Relay_TO21.GetRelayState<double>());
        }

        public void Update_SensorReadings()
        {
            // Both sensors are filtered each cycle, but only TT-20 feeds the controller.
            Sensor_TT20.UpdateFilterReading(TM1_TwoPoint.SensorTemperature1);
            Sensor_TT21.UpdateFilterReading(TM1_TwoPoint.SensorTemperature2);

            TempContr_TC20.ProcessValue = Sensor_TT20.GetProcessValue();
        }

        public void RunPID()
        {
            // The controller is recalculated only when Cntrl_tick returns true; otherwise the
            // previous OutputSignal stays and still drives the relay below.
            if (TempContr_TC20.Cntrl_tick())
            {
                    TempContr_TC20.OutputSignal = TempContr_TC20.RunController(TempContr_TC20.ProcessValue);
            }

            // The relay takes the controller's manual flag before its output value, then both
            // relays update their state.
            Relay_TO20.SetManualState(TempContr_TC20.ManualControl);
            Relay_TO20.UpdateProcessValue(TempContr_TC20.OutputSignal);
            Relay_TO20.Update();
            Relay_TO21.Update();

            // A sound plays once for each relay whose boolean state changed since the last call.
            RelayWithClick<bool>(Relay_TO20);
            RelayWithClick<bool>(Relay_TO21);

            // The fan is recalculated every cycle so that Auto mode follows the heater output.
            UpDateFanSpeed();

        }

        /// <summary>
        /// The relay is dynamically bound, so GetRelayState&lt;T&gt; and _relayOldState are
        /// resolved at run time; a relay type lacking _relayOldState fails only when this runs.
        /// </summary>
        public void RelayWithClick<T>(dynamic relay)
        {
            var state = relay.GetRelayState<T>();

            // 1) dynamic jämförelse + implicit Evaluate
            if (state != relay._relayOldState)
            {
                click();
                relay._relayOldState = state;// uppdatera senaste state
            }
        }            

        public void PlotChartValues()
        {
            // The six values must stay in the same order as the series created in
            // CreateChartSeries: sensor, setpoint, start temperature, controller PV, lamp, fan.
            byte seriesIndex = 0;
            MainPlot.AddValueToSerie(MainSeries.Parent, MainHistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, Sensor_TT20.GetProcessValue(), false);
            MainPlot.AddValueToSerie(MainSeries.Parent, MainHistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, TempContr_TC20.Setpoint, false);
            MainPlot.AddValueToSerie(MainSeries.Parent, MainHistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, TempContr_TC20.StartTemp, false);
            MainPlot.AddValueToSerie(MainSeries.Parent, MainHistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, TempContr_TC20.ProcessValue, false);
            MainPlot.AddValueToSerie(MainSeries.Parent, MainHistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, Relay_TO20.GetRelayState<double>(), false);
            MainPlot.AddValueToSerie(MainSeries.Parent, MainHistorySeries[seriesIndex++].SerieNbr, MainPlot.ChartCnt, Relay_TO21.GetRelayState<double>(), false);


            // The order here must match the SeriesInfo array in CreateChartSeries; the last two
            // entries plot StartTemp and Setpoint, both in gray.
            miniChartHandler.AddData(new double[]
            {
                TempContr_TC20.ProcessValue,
                TempContr_TC20.Setpoint,
                TempContr_TC20.OutputSignal,
                Relay_TO20.GetRelayState<double>(),
                TempContr_TC20.StartTemp,
                TempContr_TC20.Setpoint
            });
        }

        public void UpdateLabels()
        {
            if (stManager_TT20 != null)
            {
                stManager_TT20.UpdateRow(0, Sensor_TT20.GetProcessValue());
                stManager_TT20.UpdateRow(1, TempContr_TC20.Setpoint);
            }
            
            if (stManager_TO20 != null)
            { 
                // Relay state is read as a string here, but as a double for charts and as a bool
                // for sound.
                stManager_TO20.UpdateRow(0, Relay_TO20.GetRelayState<string>());
            }
            
            if (stManager_TO21 != null)
            { 
                stManager_TO21.UpdateRow(0, Relay_TO21.GetRelayState<string>());
            }

        }

        public void CreateChartSeries(PlotView MainChart)
        {
            // The series take the plot model from MainPlot, so the ITask setter must already have
            // run.
            MainSeries.Parent = MainChart;
            MainSeries.chartPlotModel = MainPlot.chartPlotModel;
            MainSeries.chartPlotModel.Title = box.TaskName;
            MainSeries.chartPlotModel.Legends[0].Font = "Calibri";

            // Main chart series
            byte seriesIndex = 0;
            // Each legend name is a title cut to six characters plus a suffix text.
            MainHistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(SensorTitle_TT20,6) + TextToUse.SensorValue, MainSeries.chartPlotModel);
            MainHistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC20,6) + TextToUse.SetPoint, MainSeries.chartPlotModel);
            MainHistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC20,6) + TextToUse.StartTemp, MainSeries.chartPlotModel);
            MainHistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC20,6) + TextToUse.ProcessValuePV, MainSeries.chartPlotModel);
            MainHistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO20,6) + TextToUse.RelayLight, MainSeries.chartPlotModel);
            MainHistorySeries[seriesIndex++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO21,6) + TextToUse.RelayFan, MainSeries.chartPlotModel);

            // Initialize the MiniChartHandler
            miniChartHandler.CreateSeries(new SeriesInfo[]
            {
                new SeriesInfo(TextToUse.ProcessValuePV, OxyColors.Green),
                new SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),
                new SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),
                new SeriesInfo(TextToUse.RelayOutput, OxyColors.Orange),
                new SeriesInfo(TextToUse.StartTemp, OxyColors.Gray),
                new SeriesInfo(TextToUse.SetPoint, OxyColors.Gray)
                // Add more series as needed
            });

            // A first point is added to the new series before visibility is set, and another point
            // is added afterwards.
            PlotChartValues();


            seriesIndex = 0;

            // Only series 0 (the sensor value) is passed false; series 1 to 5 are passed true.
            MainPlot.HideSerie(MainPlot, seriesIndex++, false);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);
            MainPlot.HideSerie(MainPlot, seriesIndex++, true);

            PlotChartValues();

        }

        #region ---------- Other -----------

        /// <summary>
        /// The table gets three values: the TT-20 value, StartTemp (28 with the defaults) and the
        /// lamp state as a double.
        /// </summary>
        public void UpdateGridTable()
        {
            #region Table
            TC20_HomeTable.GrindValue1 = Sensor_TT20.GetProcessValue();
            TC20_HomeTable.GrindValue2 = TempContr_TC20.StartTemp;
            TC20_HomeTable.GrindValue3 = Relay_TO20.GetRelayState<double>();
            TC20_HomeTable.UpdateValues();
            #endregion

        }
        public void Update_ModbusQueue()
        {

        }

        #endregion

        private void lb_TO21_Click(object sender, EventArgs e)
        {

        }

        private void gbox_Fan_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps FanState to the fan relay output. In Auto the fan gets 50 when the heater output is
        /// 0 and 0 otherwise; for example, a heater output of 100 gives fan 0. TO-20's manual
        /// override is also cleared on every call, including each RunPID cycle.
        /// </summary>
        private void UpDateFanSpeed()
        {
            switch (FanState)
            {
                case FanStates.Auto:

                    if (TempContr_TC20.OutputSignal == 0)
                    {
                        Relay_TO21.OutputSignal = 50;
                    }
                    else
                    {
                        Relay_TO21.OutputSignal = 0;
                    }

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

            Relay_TO20.ClearManualOverride();
            Relay_TO21.UpdateProcessValue(Relay_TO21.OutputSignal);
        }



        // =========================================
        #region -------  Fan control ----------

        private FanStates FanState = FanStates.Off;

        /// <summary>
        /// Endast för at se vilken state man ska börja med när systemet startar
        /// </summary>
        private void ApplyFanStateToUI()
        {
            // Setting Checked raises CheckedChanged only when the value changes, so the designer's
            // default Off button gives no event when FanState is Off.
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

        private void rBtn_Fan_CheckedChanged(object sender, EventArgs e)
        {
            // Each change fires once for the button that loses the check and once for the one that
            // gains it; reading all six buttons makes both calls end on the single checked button.
            if (rBtn_Fan_Auto.Checked) FanState = FanStates.Auto;
            if (rBtn_Fan_ON.Checked) FanState = FanStates.On;
            if (rBtn_Fan_OFF.Checked) FanState = FanStates.Off;
            if (rBtn_Fan_Low.Checked) FanState = FanStates.Low;
            if (rBtn_Fan_Avg.Checked) FanState = FanStates.Avg;
            if (rBtn_Fan_High.Checked) FanState = FanStates.High;

            UpDateFanSpeed();

        }

        #endregion Fan control



        /// <summary>
        /// The sound plays only while the sound-effects checkbox is checked.
        /// </summary>
        private void click()
        {
            if (cbox_UseSoundEffects.Checked)
            {
                _soundEffect.Play("1");
            }
        }

        private SoundEffect _soundEffect = new SoundEffect();


        /// <summary>
        /// Forces full heating in manual mode and reopens the controller dialog so it shows the new
        /// output.
        /// </summary>
        private void btn_ForceHeaterON_Click(object sender, EventArgs e)
        {
            TempContr_TC20.ManualControl = true;
            TempContr_TC20.OutputSignal = 100;
            Relay_TO20.SetManualState(true);
            Relay_TO20.UpdateProcessValue(TempContr_TC20.OutputSignal);
            box.OpenTinyTwoPos(TempContr_TC20);
            click();
        }

        private void btn_ForceHeaterOFF_Click(object sender, EventArgs e)
        {
            TempContr_TC20.ManualControl = true;
            // Output 0 with the relay's manual state set false; RunPID later reapplies the
            // controller's ManualControl flag to the relay.
            TempContr_TC20.OutputSignal = 0;
            Relay_TO20.SetManualState(false);
            Relay_TO20.UpdateProcessValue(TempContr_TC20.OutputSignal);
            box.OpenTinyTwoPos(TempContr_TC20);
            click();
        }

        

        public void Tiny_TempContr_TC20(object sender, EventArgs e)
        {
            box.OpenTinyTwoPos(TempContr_TC20);
        }

        private void lb_TO21_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lb_TO20_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the help page from a PDF embedded in the resources.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Extern_TwoPoint_Lampa_Processbild_A);
        }

        public void sTable_TT20_Click(object sender, EventArgs e)
        {
            // Opens the sensor settings for TT-20 together with noise level 1, which
            // ResetToStartValues switched off.
            box.OpenTinySensorSetting(Sensor_TT20, TM1_TwoPoint.ProcessNoiseLevel1);
        }

        private void sTable_TT20_DoubleClick(object sender, EventArgs e)
        {
        }

        private void sTable_TT20_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lb_TaskTitle_Click(object sender, EventArgs e)
        {

        }

        #region -------------------------------   Form Designer  ------------------------------


        #endregion
    }
}
