/*
 * Simulates one heated room in a Windows Forms task. An outdoor temperature generator, a heat
 * demand model, solar radiation, four radiator models and a compressor feed a thermal-mass step
 * that moves the room sensor's temperature, and a PID controller drives the compressor from that
 * temperature. The public per-cycle methods share state through instance fields rather than
 * parameters, so RunSimulation uses the compressor output left by the last RunPID and
 * PlotChartValues plots the values left by the last RunSimulation. Scroll bars change the building
 * settings and rewrite a text report of derived design values.
 */
using OxyPlot;
using OxyPlot.WindowsForms;
using Regular30.House_resources;
using Regular30.Signal_generators;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Regular30.Help_functions;
using TextBox = System.Windows.Forms.TextBox;


namespace Regular30.Tasks
{
    public class Task_House_11_RoomControl : Form, ITask
    {

        static string FormTitle = "Husmodell -rumstyr ";               //Display name of this test
        static string SystemTitle = "TC-11";
        static string SystemUnit = "°C";

        public UtilityLibraries.Std_PIDController TC11_PID;                //Create a variabel for PID controller
        static string PID1Title = "TC-11 Temp";
        static string PID1Unit = "cm";

        public UtilityLibraries.Std_PIDController FC12_PID;                //Create a variabel for PID controller
        static string PID2Title = "FC-12 Flöde";
        static string PID2Unit = "l/m";

        /// <summary>
        /// This works even though the title and unit fields are declared below, because static
        /// fields are initialized before any instance field initializer runs.
        /// </summary>
        public UtilityLibraries.Sensor Room_Sensor = new UtilityLibraries.Sensor(Room_Sensor_Title, Room_Sensor_Unit);
        static string Room_Sensor_Title = "TT-11";
        static string Room_Sensor_Unit = "°C";

        /// <summary>
        /// Static, so every instance shares these bounds; they are read only once per instance,
        /// when temperatureGenerator is constructed, so changing them later does not affect an
        /// existing generator.
        /// </summary>
        public static double minTemperature { get; set; } = -8;      // Min temperatur för husmodellen
        public static double maxTemperature { get; set; } = 5;      // Max temperatur för husmodellen

        public ChartHandler SignalPlot;
        /// <summary>
        /// The host assigns the chart handler through the interface. It must be set before
        /// CreateChartSeries or RunSimulation runs, since both dereference SignalPlot.
        /// </summary>
        ChartHandler ITask.SignalPlot { set { SignalPlot = value; } } //Used to send a global reference to the charthandler IO_handler form

        /// <summary>
        /// Host object that supplies the task name holder, the background color and the PID dialogs
        /// opened from lb_PID.
        /// </summary>
        private readonly Converter box;

        public TableHandler TC11_HomeTable = new TableHandler();         //Crate a table which handle to update of labels in home table
        public XY_Serie System_Plot = new XY_Serie();                    //Used to control 0..1 chart
        /// <summary>
        /// CreateChartSeries fills only slots 0 to 8, and PlotChartValues writes to those same nine
        /// slots in the same order, so adding a series means editing both methods in step.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[20];              //Series data for graf on right side;


        /// <summary>
        /// The four radiators take identical arguments except the last one (1500, 2000, 2500,
        /// 3000), and RunSimulation adds their outputs into TotalRadiator.
        /// </summary>
        private Regular30.Signal_generators.HouseRadiatorModel radiator1 =
        new Regular30.Signal_generators.HouseRadiatorModel(0.01, 55.0, 45.0, 21.0, 1500);

        private Regular30.Signal_generators.HouseRadiatorModel radiator2 =
        new Regular30.Signal_generators.HouseRadiatorModel(0.01, 55.0, 45.0, 21.0, 2000);
        
        private Regular30.Signal_generators.HouseRadiatorModel radiator3 =
            new Regular30.Signal_generators.HouseRadiatorModel(0.01, 55.0, 45.0, 21.0, 2500);
        
        private Regular30.Signal_generators.HouseRadiatorModel radiator4 =
        new Regular30.Signal_generators.HouseRadiatorModel(0.01, 55.0, 45.0, 21.0, 3000);

        /// <summary>
        /// minTemperature and maxTemperature are passed as doubles, so the generator receives their
        /// values at construction (-8 and 5 unless changed beforehand).
        /// </summary>
        private Regular30.Signal_generators.HouseOutdoorTemperatureGenerator temperatureGenerator = new Regular30.Signal_generators.HouseOutdoorTemperatureGenerator(minTemperature, maxTemperature);
        

        private Regular30.House_resources.HeatDemand HeatingDemand = new Regular30.House_resources.HeatDemand(-20, 17.0, 12.0, 0.0);
        
        //Compressor värmepump i husmodellen
        private Regular30.House_resources.HouseCompressor Compressor = new Regular30.House_resources.HouseCompressor(65, 12000, 2000, 1);

        
        // Byggnadens typ och energi
        public Regular30.House_resources.HouseModelSettings BuildingPreference = new Regular30.House_resources.HouseModelSettings();
        
        /// <summary>
        /// Per-step results written by RunSimulation and read by PlotChartValues. CalculatedSupply
        /// starts at the default 0 and becomes 25 only at the end of the first RunSimulation call.
        /// </summary>
        private double SolarRadiation;
        private double TotalRadiator;
        private double currentOutdoorTemperature;
        private double currentDemand;
        private double CalculatedSupply;
        private double IndoorTemperature;
        // Startdatum och tid för simulering
        private DateTime startDateTime = new DateTime(2024, 11, 1, 12, 0, 0);
        /// <summary>
        /// Passed with the simulated time to the solar radiation calculation in RunSimulation.
        /// </summary>
        private double latitude = 56.5;





        private keyCheck CheckText = new keyCheck();

        /// <summary>
        /// Builds the designer controls first, then the room PID controller, then the design
        /// settings. Set_NewDUT_need uses whatever House_DOT_OutdoorTemperature HouseModelSettings
        /// already holds, since the constructor does not assign it. Thermal capacity is computed
        /// last because it depends on the volume and type set just above.
        /// </summary>
        public Task_House_11_RoomControl(Converter box)
        {
            this.box = box;

            // Sätter ingen skalning för att underlätta utplacering av texter på skärm o fönster
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            TC11_PID = new UtilityLibraries.Std_PIDController(PID1Title, PID1Unit);

            BuildingPreference.House_Building_Type = 1 ;

            BuildingPreference.House_DOT_W = 10000;              // Design Outdoor temperatur Watt
            BuildingPreference.House_DOT_IndoorTemperature = -20; // Design Indoor temperatur vid DUT
            BuildingPreference.House_DOT_IndoorTemperature = 20; // Design IndoorTemperature temperatur vid DUT

            BuildingPreference.House_Building_ThermalVolyme = 100; // Bas storlek på termisk mass

            //Calculate de new values
            BuildingPreference.Set_NewDUT_need(BuildingPreference.House_DOT_W, BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature);

            BuildingPreference.House_Building_ThermalCapacity = 
                Regular30.House_resources.HouseThermalMass.Get_Building_ThermalCapacity(BuildingPreference.House_Building_ThermalVolyme, BuildingPreference.House_Building_Type);
        }

        /// <summary>
        /// SetLabelText must run before UpdateGridTable, because it binds the home table to its
        /// panel and labels. PlotDebugValues then fills the report from the settings the
        /// constructor prepared.
        /// </summary>
        private void Task_House_11_RoomControl_Load(object sender, EventArgs e)
        {
            Text = FormTitle + SystemTitle;                            //Set Main windows tab title to current displayed test name
            box.TaskName = FormTitle;                            //Save also Form name in global holder in Converter.cs box

            BackColor = box.ProcessBGColor;

            ResetToStartValues();                                 //Reset TestUnit to start values
            SetLabelText();                                     //Set start text in UI labels
            UpdateGridTable();                                  //Update grid table in UI Home table
            UpdateLabels();                                     //Update current set point on labels in UI

            PlotDebugValues();


        }

        /// <summary>
        /// Clears the rich text box and rebuilds the whole report each call, so it always reflects
        /// the current BuildingPreference. It only reads values and calls the static
        /// HouseThermalMass helpers; it changes no state.
        /// </summary>
        private void PlotDebugValues()
        {
            rBox_HouseData.Clear();
            // Visa först Outdoor-design
            UI_MSG.MSG(rBox_HouseData, "-- Behov --");
            UI_MSG.MSG(rBox_HouseData, "DUT, Utetemp = " + BuildingPreference.House_DOT_OutdoorTemperature.ToString() + "°C");
            UI_MSG.MSG(rBox_HouseData, "DUT, Innetemp = " + BuildingPreference.House_DOT_IndoorTemperature.ToString() + "°C");
            
            UI_MSG.MSG(rBox_HouseData, "DUT, behov = " + (BuildingPreference.House_DOT_W / 1000.0).ToString("F1") + "kW");
            UI_MSG.MSG(rBox_HouseData, "");
            



            // Byggndsstorlek
            UI_MSG.MSG(rBox_HouseData, "-- Byggnad --");
            UI_MSG.MSG(rBox_HouseData, "Area, Golv = " + BuildingPreference.House_Area_Floor.ToString() + "m²");
            UI_MSG.MSG(rBox_HouseData, "Area, Skal = " + BuildingPreference.House_Area_TotalShell.ToString("F0") + "m²");
            UI_MSG.MSG(rBox_HouseData, "Area, Sol = " + BuildingPreference.House_Area_Solar.ToString() + "m²");
            UI_MSG.MSG(rBox_HouseData, "Byggnades termiska volym = " + BuildingPreference.House_Building_ThermalVolyme.ToString() + "m³");
            UI_MSG.MSG(rBox_HouseData, "Byggnadstyp = " + 
                Regular30.House_resources.HouseThermalMass.Get_Building_TypeAsString(BuildingPreference.House_Building_Type));
            UI_MSG.MSG(rBox_HouseData, "Byggnades U-värde = " + BuildingPreference.House_Building_Uvalue.ToString() + "W/m²°C");
            UI_MSG.MSG(rBox_HouseData, "");

            // Hämta byggnadstyps termiska värden för byggnaden
            UI_MSG.MSG(rBox_HouseData, "-- Byggnadens termiska värden --");
            UI_MSG.MSG(rBox_HouseData, "Värmeledningskapacitet = " + Regular30.House_resources.HouseThermalMass.Get_Building_ThermalMassFactor(BuildingPreference.House_Building_Type).ToString()
                + " " + Regular30.House_resources.HouseThermalMass.Get_Building_TypeAsString(BuildingPreference.House_Building_Type));
            UI_MSG.MSG(rBox_HouseData, "Materialets, densitet = " + Regular30.House_resources.HouseThermalMass.Get_Building_ThermalDensityFactor(BuildingPreference.House_Building_Type).ToString()
                + " " + Regular30.House_resources.HouseThermalMass.Get_Building_TypeAsString(BuildingPreference.House_Building_Type));
            UI_MSG.MSG(rBox_HouseData, "Energi, kapacitet = " + Regular30.House_resources.HouseThermalMass.Get_Building_ThermalCapacity(BuildingPreference.House_Building_ThermalVolyme, BuildingPreference.House_Building_Type).ToString() + "(kJ/°C)");
            // Estimates a per-minute temperature change at design conditions by passing the design
            // loss House_DOT_W as demand and the compressor's MaxPower_kW as heat input.
            UI_MSG.MSG(rBox_HouseData, "Temperaturändring per minut vid DUT= " +
                Regular30.House_resources.HouseThermalMass.Get_NewThermalTemperature(
                    BuildingPreference.House_DOT_W, Compressor.MaxPower_kW, BuildingPreference.House_Building_ThermalVolyme, 
                    BuildingPreference.House_Building_Type).ToString() + "(°C/minut)");

            UI_MSG.MSG(rBox_HouseData, "");

            // Luftväxlingsdata för byggnaden
            UI_MSG.MSG(rBox_HouseData, "-- Ventialtion --");
            UI_MSG.MSG(rBox_HouseData, "Ventialtions, flöde = " + BuildingPreference.House_Vent_AirFlow.ToString() + "m³/h");
            UI_MSG.MSG(rBox_HouseData, "Ventialtion, densitet = " + BuildingPreference.House_Vent_Density.ToString() + "kg/m³");
            UI_MSG.MSG(rBox_HouseData, "Luftens specifika energi  = " + BuildingPreference.House_Vent_Energy.ToString() + "J/(kg·K)");
            UI_MSG.MSG(rBox_HouseData, "");


            UI_MSG.MSG(rBox_HouseData, "-- Effektberäkningar vid DUT --");
            
            UI_MSG.MSG(rBox_HouseData, "Energiförlust vägg/fönster vid DUT = " +
                BuildingPreference.Get_Building_EnergyLosses(BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature).ToString("F0") + "Watt");
            UI_MSG.MSG(rBox_HouseData, "Ventialtionsförluster vid DUT = " +
                BuildingPreference.Get_Vent_EnergyLosses(BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature).ToString("F0") + "Watt");
            UI_MSG.MSG(rBox_HouseData, "Totala förluster = " +
                BuildingPreference.Get_Building_TotalLosses(BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature).ToString("F0") + "Watt");
            // Solar gain is always shown for a fixed input of 10, independent of the simulated
            // solar value.
            UI_MSG.MSG(rBox_HouseData, "Energi från solen = " + BuildingPreference.Get_Solar_EnergyAddition(10).ToString("F0") + "Watt vid 10W instrålning");
            UI_MSG.MSG(rBox_HouseData, "");

            UI_MSG.MSG(rBox_HouseData, "-- Vattenflöden --");
            UI_MSG.MSG(rBox_HouseData, "VB Design, delta = " + BuildingPreference.House_Water_DesignDelta.ToString() + "K");
            UI_MSG.MSG(rBox_HouseData, "Vatten densitet = " + BuildingPreference.House_Water_Dencity.ToString() + "kg/m³");
            UI_MSG.MSG(rBox_HouseData, "Vatten speifika energi = " + BuildingPreference.House_Water_SpecEnergy.ToString() + "J/(kg·K)");
            // The total design losses feed Get_Water_Flow, and the result is multiplied by 1000
            // before being formatted to four decimals for the l/s label.
            UI_MSG.MSG(rBox_HouseData, "VB flöde vid DUT = " + (BuildingPreference.Get_Water_Flow(BuildingPreference.Get_Building_TotalLosses(BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature))*1000).ToString("F4") + "l/s");
            UI_MSG.MSG(rBox_HouseData, "");



            UI_MSG.MSG(rBox_HouseData, "-- Värmekälla --");
            UI_MSG.MSG(rBox_HouseData, "Kompressor max = " + (Compressor.MaxPower_kW/1000).ToString() + "kW");



        }

        /// <summary>
        /// Limits controller output to 1..100 and sets the room setpoint to 22 while the room
        /// starts at 20. The first controller runs therefore see a 2 °C shortfall once
        /// Update_SensorReadings passes the sensor value on.
        /// </summary>
        private void ResetToStartValues()
        {
            TC11_PID.MinOutputsignal = 1;                     //Set minimum output signal
            TC11_PID.MaxOutputsignal = 100;                       //Set maximum output signal
            TC11_PID.InternalSetpoint = 22;                       //Set room temperature setpoint

            Room_Sensor.Measurement_Value = 20;  // Start temp i rummet i början, inomhustemperaturen

        }

        /// <summary>
        /// Binds the three PV/SP/OUT value labels inside Table_Place_TC01 to TC11_HomeTable, which
        /// UpdateGridTable later writes through.
        /// </summary>
        private void SetLabelText()
        {

            lb_PID.Text = TC11_PID.GetTitle();                   //Set buttom text to what is decleared in Title in PID controller

            TC11_HomeTable.TableHome = Table_Place_TC01;
            TC11_HomeTable.ProcessTitle = TC11_PID.GetTitle();
            TC11_HomeTable.ProcessUnit = TC11_PID.GetUnit();
            TC11_HomeTable.GridLabel1 = lb_LC01_PV;
            TC11_HomeTable.GridLabel2 = lb_LC01_SP;
            TC11_HomeTable.GridLabel3 = lb_LC01_OUT;
            TC11_HomeTable.ShowOrHide = true;

        }

        /// <summary>
        /// Advances the model by one step. Outdoor temperature gives the demand, the chart counter
        /// gives the simulated clock, the clock and latitude give solar radiation, and the
        /// radiators and thermal mass then change the room temperature. It reads
        /// TC11_PID.OutputSignal as whatever RunPID last stored.
        /// </summary>
        public void RunSimulation()
        {

            currentOutdoorTemperature = temperatureGenerator.NextTemperature();
            currentDemand = HeatingDemand.CalculatePower(currentOutdoorTemperature);


            // Extrahera antalet intervall från ChartCnt
            TimeSpan timeElapsed = TimeSpan.FromMinutes(SignalPlot.ChartCnt);
            // Beräkna det nya datumet och den nya tiden
            DateTime Now = startDateTime.Add(timeElapsed);

            SolarRadiation = HouseSolarRadiation.CalculateSolarRadiation(Now, latitude) ;

            // The radiation is scaled by 3/1000 here and multiplied by 1000 again in the heat
            // input below, so the net heat added is three times the calculated radiation; for
            // example, 400 becomes 1.2 here and 1200 there.
            SolarRadiation = (SolarRadiation * 3) / 1000;

            // On the first call CalculatedSupply is still 0, so the radiators are evaluated at 0;
            // from the second call on they use 25. TotalRadiator is only plotted, and the room
            // temperature update below does not use it.
            TotalRadiator = radiator1.CalculatePower(CalculatedSupply);
            TotalRadiator = TotalRadiator + radiator2.CalculatePower(CalculatedSupply);
            TotalRadiator = TotalRadiator + radiator3.CalculatePower(CalculatedSupply);
            TotalRadiator = TotalRadiator + radiator4.CalculatePower(CalculatedSupply);

            // Demand is multiplied by 1000 before the call. Heat input is the compressor capacity
            // at the current output plus the scaled solar value converted back to watts. The
            // result is a temperature change that is added each step.
            Room_Sensor.Measurement_Value +=
                Regular30.House_resources.HouseThermalMass.Get_NewThermalTemperature(currentDemand * 1000, 
                Compressor.GetHeatCapacity(TC11_PID.OutputSignal) + SolarRadiation * 1000, 
                BuildingPreference.House_Building_ThermalVolyme, BuildingPreference.House_Building_Type);

            // Assigned after the radiators are evaluated, so it only takes effect from the next
            // step.
            CalculatedSupply = 25;

        }      


        /// <summary>
        /// Copies the simulated room temperature into the controller's process value. RunPID and
        /// UpdateGridTable read PV_ProcessValue, so they show the value from the last call of this
        /// method.
        /// </summary>
        public void Update_SensorReadings()
        {
            TC11_PID.PV_ProcessValue = Room_Sensor.Measurement_Value;                //Alltid måste detta göron då det är input till regulatorn
        }



        /// <summary>
        /// PID_tick gates the controller, so on steps where it returns false the previous
        /// OutputSignal stays in place and RunSimulation keeps driving the compressor with it.
        /// </summary>
        public void RunPID()
        {


            if (TC11_PID.PID_tick())     //Run PID controller at interval of PidRunTime
            {
                TC11_PID.OutputSignal = TC11_PID.RunController(TC11_PID.PV_ProcessValue);
            }



        }


        /// <summary>
        /// Adds one point per series at x = ChartCnt. The byte counter steps through HistorySeries
        /// 0 to 8 in the order CreateChartSeries created them, so each value lands on the matching
        /// legend name.
        /// </summary>
        public void PlotChartValues()
        {



            byte cnt = 0;



            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, currentOutdoorTemperature, false);
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Room_Sensor.Measurement_Value, false);
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, currentDemand, false);

            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, TC11_PID.OutputSignal, false);

            
            // Compressor heat and radiator power are divided by 1000, showing them in kW.
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Compressor.GetHeatCapacity(TC11_PID.OutputSignal)/1000, false);
            // COP is taken at CalculatedSupply, which is 0 until the first RunSimulation has
            // finished and 25 after it.
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, Compressor.GetCOP(CalculatedSupply, TC11_PID.OutputSignal), false);

            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, SolarRadiation, false);
            

            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, CalculatedSupply, false);
            SignalPlot.AddValueToSerie(System_Plot.Parent, HistorySeries[cnt++].SerieNbr, SignalPlot.ChartCnt, TotalRadiator / 1000, false);


        }

        public void UpdateLabels()
        {

        }

        /// <summary>
        /// Writes PV, the setpoint the controller reports as in use, and the output into the labels
        /// bound by SetLabelText; it fails if SetLabelText has not run first.
        /// </summary>
        public void UpdateGridTable()
        {

            TC11_HomeTable.GrindValue1 = TC11_PID.PV_ProcessValue;
            TC11_HomeTable.GrindValue2 = TC11_PID.GetUsedSetpoint();
            TC11_HomeTable.GrindValue3 = TC11_PID.OutputSignal;

            TC11_HomeTable.UpdateValues();                              //Update all three labels in the Home table

        }

        public void Update_ModbusQueue()
        {

        }



        /// <summary>
        /// Points System_Plot at the host's panel and reuses SignalPlot's plot model, so SignalPlot
        /// must already be set. The model title takes box.TaskName, which the Load handler assigns.
        /// It accesses Legends[0], so the model must already hold at least one legend.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {


            new ChartHandler();


            System_Plot.Parent = MainChart;                                                    //Use a reference to local Chart panel instead
            System_Plot.chartPlotModel = SignalPlot.chartPlotModel;                            //Get started values from chartPlotModel in ChartHandler
            System_Plot.chartPlotModel.Title = box.TaskName;                                   //Set App name in left top corner in chart
            System_Plot.chartPlotModel.Legends[0].Font = "Calibri";                            //Set font on Legend box

          


            // The post-increment gives indices 0 to 8; the trailing index comments record the slot
            // each series occupies.
            byte cnt = 0;// serie-räknare


            HistorySeries[cnt++] = new ChartSerie("Utegivare", System_Plot.chartPlotModel);                               // OK 0
            HistorySeries[cnt++] = new ChartSerie("Innegivare", System_Plot.chartPlotModel);                              // OK 1
            HistorySeries[cnt++] = new ChartSerie("EffektBehov", System_Plot.chartPlotModel);                             // OK 2
            
            HistorySeries[cnt++] = new ChartSerie("Kompr_Hast.", System_Plot.chartPlotModel);                            // OK 3
            HistorySeries[cnt++] = new ChartSerie("Kompr_kW", System_Plot.chartPlotModel);                                // OK 4
            HistorySeries[cnt++] = new ChartSerie("Kompr_COP", System_Plot.chartPlotModel);                               // OK 5

            HistorySeries[cnt++] = new ChartSerie("Solstrålning", System_Plot.chartPlotModel);                            // OK 6

            HistorySeries[cnt++] = new ChartSerie("Beräknad framledning", System_Plot.chartPlotModel);                     // OK 7
            HistorySeries[cnt++] = new ChartSerie("RadiatorEffekt", System_Plot.chartPlotModel);                            // OK 8
           


        }



        /// <summary>
        /// A single click opens the small PID dialog and a double click the large one, both for
        /// TC11_PID.
        /// </summary>
        private void lb_PID_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(TC11_PID);                                //Select first PID
        }

        private void lb_PID_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(TC11_PID);                                    //Select first PID

        }

        /// <summary>
        /// The bar ranges from 2 to 25, so design power becomes 2000 to 25000 W; for example, value
        /// 12 gives 12000. The design need is recomputed before the report is redrawn.
        /// </summary>
        private void hSbar_DUTkW_Scroll(object sender, ScrollEventArgs e)
        {
            BuildingPreference.House_DOT_W = hSbar_DUTkW.Value * 1000;
            BuildingPreference.Set_NewDUT_need(BuildingPreference.House_DOT_W, BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature);

            PlotDebugValues();
        }

        /// <summary>
        /// Sets the design outdoor temperature from the bar's -30 to 10 range and recomputes the
        /// design need with the current power and indoor temperature.
        /// </summary>
        private void hSbar_DUTTemp_Scroll(object sender, ScrollEventArgs e)
        {
            BuildingPreference.House_DOT_OutdoorTemperature = hSbar_DUTTemp.Value;
            BuildingPreference.Set_NewDUT_need(BuildingPreference.House_DOT_W, BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature);

            PlotDebugValues();
        }

        /// <summary>
        /// The bar's 1 to 3 range is cast to byte for the building type. Thermal capacity is
        /// recomputed because it depends on the type, and RunSimulation uses the new type on its
        /// next step.
        /// </summary>
        private void hSBar_HouseType_Scroll(object sender, ScrollEventArgs e)
        {
            BuildingPreference.House_Building_Type = (byte) hSbar_HouseTyp.Value;
            BuildingPreference.House_Building_ThermalCapacity = Regular30.House_resources.HouseThermalMass.Get_Building_ThermalCapacity(BuildingPreference.House_Building_ThermalVolyme, BuildingPreference.House_Building_Type);

            PlotDebugValues();
        }

        /// <summary>
        /// Sets the design indoor temperature from the 10 to 30 range, recomputes the design need,
        /// then recomputes thermal capacity before the report is redrawn.
        /// </summary>
        private void hSBar_IndoorDesignTemp_Scroll(object sender, ScrollEventArgs e)
        {
            BuildingPreference.House_DOT_IndoorTemperature = hSBar_IndoorDesignTemp.Value;
            BuildingPreference.Set_NewDUT_need(BuildingPreference.House_DOT_W, BuildingPreference.House_DOT_IndoorTemperature, BuildingPreference.House_DOT_OutdoorTemperature);
            // After all types update thermal capacity
            BuildingPreference.House_Building_ThermalCapacity =
                Regular30.House_resources.HouseThermalMass.Get_Building_ThermalCapacity(BuildingPreference.House_Building_ThermalVolyme, BuildingPreference.House_Building_Type);
            PlotDebugValues();
        }

        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TableLayoutPanel Table_Place_TC01;
        private Label label21;
        private Label lb_LC01_OUT;
        private Label label28;
        private Label label29;
        private Label lb_LC01_SP;
        private Label lb_LC01_PV;
        private Label lb_PID;
        private RichTextBox rBox_HouseData;
        private HScrollBar hSbar_DUTkW;
        private Label label8;
        private Label label9;
        private HScrollBar hSbar_DUTTemp;
        private Label label10;
        private HScrollBar hSbar_HouseTyp;
        private Label label11;
        private HScrollBar hSBar_IndoorDesignTemp;

        /// <summary>
        /// Disposes designer components only when called from Dispose rather than from a finalizer,
        /// then lets the base Form release its own resources.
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
        /// Builds the form layout. Each scroll bar's Minimum, Maximum and Value set the range and
        /// start position that its handler reads. lb_PID gets the click handlers, and Load is
        /// hooked here so the setup in the Load handler runs when the form first loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.Table_Place_TC01 = new TableLayoutPanel();
            this.label21 = new Label();
            this.lb_LC01_OUT = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.lb_LC01_SP = new Label();
            this.lb_LC01_PV = new Label();
            this.lb_PID = new Label();
            this.rBox_HouseData = new RichTextBox();
            this.hSbar_DUTkW = new HScrollBar();
            this.label8 = new Label();
            this.label9 = new Label();
            this.hSbar_DUTTemp = new HScrollBar();
            this.label10 = new Label();
            this.hSbar_HouseTyp = new HScrollBar();
            this.label11 = new Label();
            this.hSBar_IndoorDesignTemp = new HScrollBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.Table_Place_TC01.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.FromArgb(224, 224, 224);
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 219F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel1.Cursor = Cursors.Default;
            this.tableLayoutPanel1.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tableLayoutPanel1.ForeColor = SystemColors.ControlText;
            this.tableLayoutPanel1.Location = new Point(919, 530);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(2, 4, 2, 2);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new Size(121, 76);
            this.tableLayoutPanel1.TabIndex = 127;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(224, 224, 224);
            this.label1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 22);
            this.label1.TabIndex = 65;
            this.label1.Text = "PV";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = Color.Fuchsia;
            this.label2.Location = new Point(57, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 22);
            this.label2.TabIndex = 66;
            this.label2.Text = "33%";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(224, 224, 224);
            this.label3.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 22);
            this.label3.TabIndex = 64;
            this.label3.Text = "SP";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(224, 224, 224);
            this.label4.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(6, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 22);
            this.label4.TabIndex = 65;
            this.label4.Text = "OUT";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Cursor = Cursors.Hand;
            this.label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = Color.Blue;
            this.label5.Location = new Point(57, 28);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 22);
            this.label5.TabIndex = 56;
            this.label5.Text = "35°C";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Cursor = Cursors.Hand;
            this.label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = Color.FromArgb(0, 192, 0);
            this.label6.Location = new Point(57, 5);
            this.label6.Name = "label6";
            this.label6.Size = new Size(59, 22);
            this.label6.TabIndex = 14;
            this.label6.Text = "35°C";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = SystemColors.ButtonFace;
            this.label7.BorderStyle = BorderStyle.Fixed3D;
            this.label7.Cursor = Cursors.Hand;
            this.label7.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(919, 502);
            this.label7.Name = "label7";
            this.label7.Size = new Size(121, 25);
            this.label7.TabIndex = 126;
            this.label7.Text = "Cirk.pump";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Table_Place_TC01
            // 
            this.Table_Place_TC01.BackColor = Color.FromArgb(224, 224, 224);
            this.Table_Place_TC01.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_TC01.ColumnCount = 2;
            this.Table_Place_TC01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_TC01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 219F));
            this.Table_Place_TC01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.Table_Place_TC01.Controls.Add(this.label21, 0, 0);
            this.Table_Place_TC01.Controls.Add(this.lb_LC01_OUT, 1, 2);
            this.Table_Place_TC01.Controls.Add(this.label28, 0, 1);
            this.Table_Place_TC01.Controls.Add(this.label29, 0, 2);
            this.Table_Place_TC01.Controls.Add(this.lb_LC01_SP, 1, 1);
            this.Table_Place_TC01.Controls.Add(this.lb_LC01_PV, 1, 0);
            this.Table_Place_TC01.Cursor = Cursors.Default;
            this.Table_Place_TC01.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Table_Place_TC01.ForeColor = SystemColors.ControlText;
            this.Table_Place_TC01.Location = new Point(71, 530);
            this.Table_Place_TC01.Name = "Table_Place_TC01";
            this.Table_Place_TC01.Padding = new Padding(2, 4, 2, 2);
            this.Table_Place_TC01.RowCount = 3;
            this.Table_Place_TC01.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC01.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC01.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.Table_Place_TC01.Size = new Size(121, 76);
            this.Table_Place_TC01.TabIndex = 125;
            // 
            // label21
            // 
            this.label21.BackColor = Color.FromArgb(224, 224, 224);
            this.label21.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.lb_LC01_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            this.label28.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.label29.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.lb_LC01_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            this.lb_LC01_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            this.lb_PID.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lb_PID.ForeColor = SystemColors.ControlText;
            this.lb_PID.Location = new Point(71, 502);
            this.lb_PID.Name = "lb_PID";
            this.lb_PID.Size = new Size(121, 25);
            this.lb_PID.TabIndex = 124;
            this.lb_PID.Text = "Värmepump";
            this.lb_PID.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_PID.Click += new EventHandler(this.lb_PID_Click);
            this.lb_PID.DoubleClick += new EventHandler(this.lb_PID_DoubleClick);
            // 
            // rBox_HouseData
            // 
            this.rBox_HouseData.Location = new Point(343, 49);
            this.rBox_HouseData.Name = "rBox_HouseData";
            this.rBox_HouseData.Size = new Size(719, 632);
            this.rBox_HouseData.TabIndex = 128;
            this.rBox_HouseData.Text = "";
            // 
            // hSbar_DUTkW
            // 
            this.hSbar_DUTkW.LargeChange = 1;
            this.hSbar_DUTkW.Location = new Point(37, 80);
            this.hSbar_DUTkW.Maximum = 25;
            this.hSbar_DUTkW.Minimum = 2;
            this.hSbar_DUTkW.Name = "hSbar_DUTkW";
            this.hSbar_DUTkW.Size = new Size(239, 18);
            this.hSbar_DUTkW.TabIndex = 129;
            this.hSbar_DUTkW.Value = 10;
            this.hSbar_DUTkW.Scroll += new ScrollEventHandler(this.hSbar_DUTkW_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(34, 66);
            this.label8.Name = "label8";
            this.label8.Size = new Size(50, 13);
            this.label8.TabIndex = 130;
            this.label8.Text = "DUT kW";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(34, 102);
            this.label9.Name = "label9";
            this.label9.Size = new Size(60, 13);
            this.label9.TabIndex = 132;
            this.label9.Text = "DUT Temp";
            // 
            // hSbar_DUTTemp
            // 
            this.hSbar_DUTTemp.LargeChange = 1;
            this.hSbar_DUTTemp.Location = new Point(37, 116);
            this.hSbar_DUTTemp.Maximum = 10;
            this.hSbar_DUTTemp.Minimum = -30;
            this.hSbar_DUTTemp.Name = "hSbar_DUTTemp";
            this.hSbar_DUTTemp.Size = new Size(239, 18);
            this.hSbar_DUTTemp.TabIndex = 131;
            this.hSbar_DUTTemp.Value = -20;
            this.hSbar_DUTTemp.Scroll += new ScrollEventHandler(this.hSbar_DUTTemp_Scroll);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(34, 156);
            this.label10.Name = "label10";
            this.label10.Size = new Size(68, 13);
            this.label10.TabIndex = 134;
            this.label10.Text = "Hus, material";
            // 
            // hSbar_HouseTyp
            // 
            this.hSbar_HouseTyp.LargeChange = 1;
            this.hSbar_HouseTyp.Location = new Point(37, 170);
            this.hSbar_HouseTyp.Maximum = 3;
            this.hSbar_HouseTyp.Minimum = 1;
            this.hSbar_HouseTyp.Name = "hSbar_HouseTyp";
            this.hSbar_HouseTyp.Size = new Size(239, 18);
            this.hSbar_HouseTyp.TabIndex = 133;
            this.hSbar_HouseTyp.Value = 1;
            this.hSbar_HouseTyp.Scroll += new ScrollEventHandler(this.hSBar_HouseType_Scroll);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(34, 215);
            this.label11.Name = "label11";
            this.label11.Size = new Size(145, 13);
            this.label11.TabIndex = 136;
            this.label11.Text = "Design innomhus Temperatur";
            // 
            // hSBar_IndoorDesignTemp
            // 
            this.hSBar_IndoorDesignTemp.LargeChange = 1;
            this.hSBar_IndoorDesignTemp.Location = new Point(37, 229);
            this.hSBar_IndoorDesignTemp.Maximum = 30;
            this.hSBar_IndoorDesignTemp.Minimum = 10;
            this.hSBar_IndoorDesignTemp.Name = "hSBar_IndoorDesignTemp";
            this.hSBar_IndoorDesignTemp.Size = new Size(239, 18);
            this.hSBar_IndoorDesignTemp.TabIndex = 135;
            this.hSBar_IndoorDesignTemp.Value = 20;
            this.hSBar_IndoorDesignTemp.Scroll += new ScrollEventHandler(this.hSBar_IndoorDesignTemp_Scroll);
            // 
            // Task_House_11_RoomControl
            // 
            this.AccessibleRole = AccessibleRole.None;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1130, 720);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.hSBar_IndoorDesignTemp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.hSbar_HouseTyp);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.hSbar_DUTTemp);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.hSbar_DUTkW);
            this.Controls.Add(this.rBox_HouseData);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Table_Place_TC01);
            this.Controls.Add(this.lb_PID);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Task_House_11_RoomControl";
            this.Text = "Task_House_11_RoomControl";
            this.Load += new EventHandler(this.Task_House_11_RoomControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Table_Place_TC01.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
