/*
 * Runs one simulated concentration control loop inside a borderless WinForms faceplate hosted by
 * the Converter passed to the constructor. The public methods form the cycle. RunSimulation draws
 * a disturbance, reworks production and dead time from the HV-10 load valve, and recomputes
 * concentration from the QV-10 position. Update_SensorReadings passes that value through the
 * sensor's optional noise and filter into the PID's process value, and RunPID, when the
 * controller's tick allows, writes the output back to QV-10. UpdateGridTable and PlotChartValues
 * publish values to the side table and to chart series that CreateChartSeries must have built
 * first. Label clicks hand the same PID, sensor and valve instances to the Converter's panels, so
 * edits there act directly on the running loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;
using OxyPlot.WindowsForms;
using Regular30.Properties;

namespace Regular30
{
    /// <summary>
    /// Implements ITask so the host can drive it; the process objects are public fields, so the
    /// PID, sensor and valve panels opened by the Converter work on these exact instances.
    /// </summary>
    public class Task_T3_Concentration : Form, ITask
    {
        /// <summary>
        /// Getters för fönstrets tre strängar för rubriken
        /// </summary>
        public static string FormTitle { get; } = "Koncentration";
        /// <summary>
        /// Shared by the window caption and the simulation's name; in Load, FormTitle plus
        /// System_Title gives the caption "KoncentrationKoncentration".
        /// </summary>
        public static string System_Title { get; } = "Koncentration";
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// QC-10 Koncentrationsregulator
        /// </summary>
        public static string PIDTitle_QC10 { get; } = "QC-10 KONCENTRATION";
        public static string PIDUnit_QC10 { get; } = "%";

        /// <summary>
        /// QV-10 Styrventil
        /// </summary>
        public static string ValveTitle_QV10 { get; } = "QV-10";
        public static string ValveUnit_QV10 { get; } = "%";
        /// <summary>
        /// HV-10 Lastventil
        /// </summary>
        public static string ValveTitle_HV10 { get; } = "HV-10";
        public static string ValveUnit_HV10 { get; } = "%";

        /// <summary>
        /// QT-10 Koncentrationsgivare
        /// </summary>
        public static string SensorTitle_QT10 { get; } = "QT-10";
        public static string SensorUnit_QT10 { get; } = "%";

        public static string CirkulationPumpTitle { get; } = "P1";
        public static string CirkulationPumpUnit { get; } = "%";


        /// <summary>
        /// Created in the constructor after InitializeComponent, whereas every other process object
        /// below is built by field initializers before the constructor body runs.
        /// </summary>
        public Std_PIDController PID_QC10;
        /// <summary>
        /// Model that turns QV-10 position, production, latency and disturbance into the
        /// concentration the sensor reads.
        /// </summary>
        public SimulateConcentrationValue Simulation_QC10 = new SimulateConcentrationValue(System_Title, System_Unit);
        public Sensor Sensor_QT10 = new Sensor(SensorTitle_QT10, SensorUnit_QT10);
        public Valve Valve_QV10 = new Valve(ValveTitle_QV10, ValveUnit_QV10);
        public Valve Valve_HV10 = new Valve(ValveTitle_HV10, ValveUnit_HV10);
        /// <summary>
        /// Source of the disturbance written into the simulation on every RunSimulation call;
        /// btn_Noise toggles its AddNoiseTosystem flag.
        /// </summary>
        public Noise systemNoise_QC10 = new Noise();
        public CirkulationPump CirkulationPumpTitle_FC03 = new CirkulationPump(CirkulationPumpTitle, CirkulationPumpUnit);

        /// <summary>
        /// Wired to Table_Place and its three value labels in the Load handler; UpdateGridTable
        /// only pushes numbers into it.
        /// </summary>
        public TableHandler QC10_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Lets the host replace the chart handler; CreateChartSeries takes chartPlotModel from
        /// whichever handler is set at that moment, so any swap must happen before it runs.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        /// <summary>
        /// Supplies colours, the task name and the PID, sensor and valve panels; assigned once in
        /// the constructor.
        /// </summary>
        private readonly Converter box;
        /// <summary>
        /// Last HV-10 position used for production and latency; the -1 set on reset makes the next
        /// UpdateProductionSettings call recompute.
        /// </summary>
        private double valveRef;
        /// <summary>
        /// Set to 30 on each text change and lowered by one per KeyTimer tick, stopping at zero.
        /// </summary>
        private int KlickOver;
        private ChartSerie Serie_HV10_Load;
        /// <summary>
        /// Has ten slots, but CreateChartSeries fills only indices 0 to 5, in the same order that
        /// PlotChartValues writes them.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];
        private keyCheck NumbersOnly = new keyCheck();
        private keyCheck CheckText = new keyCheck();

        private IContainer components;
        private Label lb_ChargePump_Signal;
        private Label lb_Valve_HV10_Signal;
        private Button btn_systemNoise;
        private Label lb_Sensor_QT10;
        private TableLayoutPanel Table_Place;
        private Label label41;
        private Label lb_Grid_OUT;
        private Label label43;
        private Label lb_Grid_SP;
        private Label label45;
        private Label lb_Grid_PV;
        private Label lb_QC10;
        private Button btn_Noise;
        private Label label1;
        private Label label2;
        private Label lb_Valve_HV10;
        private Label lb_Valve_QV10;
        private System.Windows.Forms.Timer KeyTimer;
        private Button btn_ShowHelpPage;

        /// <summary>
        /// InitializeComponent later sets AutoScaleMode to Font, which replaces the None set here.
        /// The PID exists before Load fires, which ResetToStartValues relies on.
        /// </summary>
        public Task_T3_Concentration(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            PID_QC10 = new Std_PIDController(PIDTitle_QC10, PIDUnit_QC10); ;
        }

        /// <summary>
        /// ResetToStartValues runs first so the table shows reset values. The table gets its panel,
        /// titles and labels before UpdateGridTable pushes values to it.
        /// </summary>
        private void Task_tmp_Load(object sender, EventArgs e)
        {
            BackColor = box.ProcessBGColor;
            Text = FormTitle + System_Title;
            box.TaskName = "Konstant Koncentration";

            lb_Valve_HV10_Signal.ForeColor = box.SettingsValveLableColor;
            lb_ChargePump_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_QV10.Text = ValveTitle_QV10;
            lb_Valve_HV10.Text = ValveTitle_HV10;
            lb_Sensor_QT10.Text = SensorTitle_QT10;
            ResetToStartValues();
            QC10_HomeTable.TableHome = Table_Place;
            QC10_HomeTable.ProcessTitle = PIDTitle_QC10;
            QC10_HomeTable.ProcessUnit = PIDUnit_QC10;
            QC10_HomeTable.GridLabel1 = lb_Grid_PV;
            QC10_HomeTable.GridLabel2 = lb_Grid_SP;
            QC10_HomeTable.GridLabel3 = lb_Grid_OUT;
            QC10_HomeTable.ShowOrHide = true;
            UpdateGridTable();

        }

        /// <summary>
        /// Först de värden som ska köras i denna 
        /// applikation för initialisering och beredning av för PID-regolatorerna som körs
        /// </summary>
        /// Här börjar vi med alla slags inställningar som gäller för detta 
        /// system utöver de generella inställningarna som görs i PIDRegulatorClassen och i "Sensorns" klass
        /// Dessa i sin tur kan justera de normala inställningarna som högst och lägst gräns och endast för PID:ens del, 
        /// och justering av interna värden, INTE det som reglerbart via front-displayen.
        /// 
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        private void ResetToStartValues()
        {

            // Resets both setpoints and clears NormalDirection; which setpoint GetUsedSetpoint
            // returns is decided inside Std_PIDController.
            PID_QC10.InternalSetpoint = 0;
            PID_QC10.ExternalSetpoint = -1;
            PID_QC10.NormalDirection = false;

            // Model, raw measurement and filter memory all start at 100, so the filter begins from
            // the same value the model holds.
            Simulation_QC10.ProcessValue = 100;
            Sensor_QT10.Measurement_Value = 100;
            Sensor_QT10.Old_Filtered_MeasurementValue = 100;
            Simulation_QC10.ResetLatency(0);
            Simulation_QC10.TK1 = 20;
            Simulation_QC10.TK2 = 4;
            Simulation_QC10.SystemLatency = 20;
            Simulation_QC10.Disturbance = 1;
            // 0.0012 equals what UpdateProductionSettings computes for HV-10 at 100 (0.000007*100
            // + 0.0005). If HV-10 is still at 10 on the first tick, it is replaced by 0.00057.
            Simulation_QC10.Production = 0.0012;
            systemNoise_QC10.Min_NoiseTime = 250;
            systemNoise_QC10.Max_NoiseTime = 300;
            systemNoise_QC10.Min_NoiseLevel = 1;
            systemNoise_QC10.Max_NoiseLevel = 10;

            Sensor_QT10.Range_Measurement_Min = 0;
            Sensor_QT10.Range_Measurement_Max = 100;

            Valve_HV10.ValvePosition = 10;
            Valve_HV10.MinOutputSignal = 10;

            // Noise starts off and the button text is set to match, so the first btn_Noise click
            // turns it on.
            systemNoise_QC10.AddNoiseTosystem = false;
            SetTextToButton_QC10();

            valveRef = -1;

            // Opens the small PID panel as part of every reset, including the one from Load.
            box.OpenTinyCntPID(PID_QC10);
        }

        /// <summary>
        /// Objektet Simulation_QC10 ansvarar för 
        /// systemets beräkningar. Denna kod anropas varje tick i timern i drivningsklassen Converter
        /// I denna klass så sätts alla specifika värden först för systemet. 
        /// </summary>
        public void RunSimulation()
        {
            // The disturbance, production and latency are updated before CalcConcentrate uses them
            // together with the current QV-10 position.
            Simulation_QC10.Disturbance = systemNoise_QC10.SystemNoise();
            UpdateProductionSettings(Valve_HV10.ValvePosition);
            Simulation_QC10.ProcessValue = Simulation_QC10.CalcConcentrate(Valve_QV10.ValvePosition);
        }

        /// <summary>
        /// Simulering av olika fördröjningar i systemet då ventilen ställs
        /// Den sk latensen SimulatedLatency har jag skapat som en 
        /// kompensation för den blivande regolatorn så att man inte ska behöva 
        /// slå i hur många tick som en justering tar i reallifesystemet
        /// </summary>
        /// <param name="ValvePosition"></param>
        private void UpdateProductionSettings(double ValvePosition)
        {
            double FactorA = 0.000007;
            double FactorB = 0.0005;
            double FactorC = -0.2;
            double DelayFactor = 30;

            // Recomputes only when HV-10 moves, so SetNewLatency and the label update run once per
            // change instead of every tick. Position 10 gives production 0.00057 and latency
            // (int)(10*-0.2+30) = 28. Position 100 gives 0.0012 and 10. The int cast truncates, so
            // 12.5 gives 27.5 and then 27.
            if (valveRef != ValvePosition)
            {
                Simulation_QC10.Production = (FactorA * ValvePosition) + FactorB;
                Simulation_QC10.SetNewLatency((int)((ValvePosition * FactorC) + DelayFactor));
                valveRef = ValvePosition;
                UpdateLabels();
            }

        }

        /// <summary>
        /// Först tilldelas koncentrationsgivaren 
        /// värdet från modellsystemet, vid behov med brus.
        /// 
        /// Sedan tilldelas PID-regulatorns processvärde 
        /// det filtrerade mätvärdet.
        /// 
        /// Denna metod anropas från huvudklassen varje körcykel.
        /// </summary>
        public void Update_SensorReadings()
        {
            // The raw value is overwritten from the model on each call. Sensor noise, if enabled,
            // is added to this raw value, and only the filtered result reaches the PID.
            Sensor_QT10.Measurement_Value = Simulation_QC10.ProcessValue;
            if (Sensor_QT10.UseNoise)
            {
                Sensor_QT10.Measurement_Value = Sensor_QT10.AddNoise(Sensor_QT10.Measurement_Value, true);
            }

            PID_QC10.PV_ProcessValue = Sensor_QT10.FilterReading(Sensor_QT10.Measurement_Value);

        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        /// <summary>
        /// Detta är en metod som anropas från huvudklassen 
        /// varje körcykel med samma fördröjning som 
        /// timerns metod.
        /// </summary>

        public void RunPID()
        {

            // PID_tick sets how often the controller runs; between its ticks the previous
            // OutputSignal and valve position stay unchanged.
            if (PID_QC10.PID_tick() == true)
            {
                PID_QC10.OutputSignal = PID_QC10.RunController(PID_QC10.PV_ProcessValue);
                Valve_QV10.UpdateValvePos(PID_QC10.OutputSignal);
            }
        }
        /// <summary>
        /// Här uppdateras panelens tabell 
        /// 
        /// </summary>
        public void UpdateGridTable()
        {
            // Shows the raw sensor measurement, not the filtered PV the PID uses, so the two can
            // differ when noise or filtering is active.
            QC10_HomeTable.GrindValue1 = Sensor_QT10.Measurement_Value;
            QC10_HomeTable.GrindValue2 = PID_QC10.GetUsedSetpoint();
            QC10_HomeTable.GrindValue3 = PID_QC10.OutputSignal;
            QC10_HomeTable.UpdateValues();
        }

        /// <summary>
        /// Här uppdateras panelens diagram med värden som 
        /// ska skapa grafen över värden som ska visas
        /// </summary>
        public void PlotChartValues()
        {
            // The n++ order must match CreateChartSeries: 0 sensor, 1 PV, 2 setpoint, 3 output, 4
            // QV-10, 5 HV-10. HistorySeries entries are null until CreateChartSeries runs, so this
            // needs that call first.
            byte n = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_QT10.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_QC10.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_QC10.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_QC10.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_QV10.ValvePosition, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_HV10.ValvePosition, false);

        }

        public void UpdateLabels()
        {
            // Uses one decimal, so 12.34 shows as 12.3; it is called from
            // UpdateProductionSettings, so it refreshes only when HV-10 moves.
            lb_Valve_HV10_Signal.Text = Valve_HV10.ValvePosition.ToString("F1");
        }

        /// <summary>
        /// Denna rutin skapar alla diagraminnehållets seriedata och initialiserar
        /// dem vid uppstartstillfället. 
        /// </summary>
        /// <param name="MainChart"></param>
        public void CreateChartSeries(PlotView MainChart)
        {
            // The plot model comes from SignalPlot, so the host must set ITask.SignalPlot first.
            // The title is the TaskName assigned in Load, and the code expects at least one legend
            // to exist.
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_QT10, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_QC10, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_QC10, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_QC10, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(ValveTitle_QV10, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(ValveTitle_HV10, 6) + TextToUse.Load, ChartPlot.chartPlotModel);

            // Adds a first point to every new series at the current ChartCnt.
            PlotChartValues();

            // The flag is false for series 0 (sensor value) and 4 (QV-10 position) and true for
            // PV, setpoint, output and HV-10.
            SignalPlot.HideSerie(SignalPlot, 0, false);
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, true);

        }

        /// <summary>
        /// WinForms raises Click before DoubleClick, so a double click opens the small panel and
        /// then the big one.
        /// </summary>
        private void lb_QC10_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_QC10);
        }
        private void lb_QC10_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_QC10);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            // RunSimulation calls SystemNoise on every tick regardless of this flag, so what the
            // off state returns is decided inside Noise.
            systemNoise_QC10.AddNoiseTosystem = !systemNoise_QC10.AddNoiseTosystem;
            SetTextToButton_QC10();
        }
        private void SetTextToButton_QC10()
        {
            if (systemNoise_QC10.AddNoiseTosystem)
            {
                btn_Noise.Text = TextToUse.DeActivateSystemNoise;
            }
            else
            {
                btn_Noise.Text = TextToUse.ActivateSystemNoise;
            }
        }




        private void lb_Sensor_QT10_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_QT10);
        }
        private void lb_Sensor_QT10_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_QT10);
        }

        private void lb_Valve_QV10_Click(object sender, EventArgs e)
        {
            // QV-10 panels get false and HV-10 panels get true; this flag is the only difference
            // between the two valve handler pairs.
            box.OpenTinyValve(Valve_QV10, false);
        }

        private void lb_Valve_QV10_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_QV10, false);
        }

        private void lb_Valve_HV10_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(Valve_HV10, true);
        }
        private void lb_Valve_HV10_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_HV10, true);
        }


        /// <summary>
        /// Prepends a newline, so the first row written to an empty box lands on its second line.
        /// </summary>
        private void MSG(RichTextBox window, string newTextRow)
        {
            window.AppendText(Environment.NewLine + newTextRow);
        }

        /// <summary>
        /// EventHandlers på alla tillåtna tangenttryckningar i innehållspanelerna 
        /// tillåtna tangenttryckningar är: 
        /// Siffrorna 0-9,
        /// Operatorerna + - /
        /// Bakåttangenten backspace ^H
        /// och komma ,
        /// alla andra tryckningar ignoreras
        /// </summary>
        private void Tb_float_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.FloatCheckForNumbersAndSigns(sender, e);
        }

        /// <summary>
        /// EventHandlers på alla tillåtna tangenttryckningar i innehållspanelerna 
        /// tillåtna tangenttryckningar är: 
        /// Siffrorna 0-9
        /// Bakåttangenten backspace ^H
        /// alla andra tryckningar ignoreras
        /// </summary>
        private void Tb_Int_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.IntCheckForNumbers(sender, e);
        }

        /// <summary>
        /// Timerns Eventhandler för ändringar i inmatningarna
        /// följer det som sker vid KeyPress i EventHandlerna
        /// för inmatningarna.
        /// </summary>
        private void KeyTimer_Tick(object sender, EventArgs e)
        {
            // Counts down once per tick and holds at zero. The designer leaves the Timer interval
            // at its 100 ms default, so 30 ticks is about three seconds.
            if (KlickOver > 0)
            {
                KlickOver--;
            }

        }

        /// <summary>
        /// EventHandlers på alla tangenttryckning för Latensfältet 
        /// Enablar timerns nedräkning som hela tiden nollställs 
        /// under tiden fältets innehåll ändras.
        /// </summary>
        private void Tb_Latency_TextChanged(object sender, EventArgs e)
        {
            KlickOver = 30;
        }

        /// <summary>
        /// samma för fältet Produktion
        /// </summary>
        private void Tb_production_TextChanged(object sender, EventArgs e)
        {
            KlickOver = 30;
        }


        /// <summary>
        /// Same static check as Tb_float_KeyPress.
        /// </summary>
        private void FloatCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.FloatCheckForNumbersAndSigns(sender, e);
        }


        private void IntCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck.IntCheckForNumbers(sender, e);
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the embedded process-picture PDF; the label1 heat-exchanger caption is wired
            // to this handler too.
            PdfOpener.OpenEmbeddedPdf(Resources._ProcessBild_KONC);
        }

        /// <summary>
        /// components owns KeyTimer, which is created with it in InitializeComponent, so disposing
        /// components also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, places the value labels in the table cells, and wires the click
        /// handlers and KeyTimer. It then sets the background image, size and borderless style and
        /// attaches the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_ChargePump_Signal = new Label();
            lb_Valve_HV10_Signal = new Label();
            btn_systemNoise = new Button();
            lb_Sensor_QT10 = new Label();
            Table_Place = new TableLayoutPanel();
            label41 = new Label();
            lb_Grid_OUT = new Label();
            label43 = new Label();
            lb_Grid_SP = new Label();
            label45 = new Label();
            lb_Grid_PV = new Label();
            lb_QC10 = new Label();
            btn_Noise = new Button();
            label1 = new Label();
            label2 = new Label();
            lb_Valve_HV10 = new Label();
            lb_Valve_QV10 = new Label();
            KeyTimer = new System.Windows.Forms.Timer(components);
            btn_ShowHelpPage = new Button();
            Table_Place.SuspendLayout();
            SuspendLayout();
            // 
            // lb_ChargePump_Signal
            // 
            lb_ChargePump_Signal.BackColor = Color.Transparent;
            lb_ChargePump_Signal.Cursor = Cursors.Hand;
            lb_ChargePump_Signal.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_ChargePump_Signal.ForeColor = Color.Black;
            lb_ChargePump_Signal.Location = new Point(220, 530);
            lb_ChargePump_Signal.Name = "lb_ChargePump_Signal";
            lb_ChargePump_Signal.Size = new Size(70, 41);
            lb_ChargePump_Signal.TabIndex = 121;
            lb_ChargePump_Signal.Text = "AV";
            lb_ChargePump_Signal.TextAlign = ContentAlignment.TopCenter;
            lb_ChargePump_Signal.Visible = false;
            // 
            // lb_Valve_HV10_Signal
            // 
            lb_Valve_HV10_Signal.AutoSize = true;
            lb_Valve_HV10_Signal.BackColor = Color.Transparent;
            lb_Valve_HV10_Signal.Cursor = Cursors.Hand;
            lb_Valve_HV10_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_HV10_Signal.ForeColor = Color.Red;
            lb_Valve_HV10_Signal.Location = new Point(297, 470);
            lb_Valve_HV10_Signal.Name = "lb_Valve_HV10_Signal";
            lb_Valve_HV10_Signal.Size = new Size(44, 20);
            lb_Valve_HV10_Signal.TabIndex = 120;
            lb_Valve_HV10_Signal.Text = "83%";
            lb_Valve_HV10_Signal.TextAlign = ContentAlignment.MiddleCenter;
            lb_Valve_HV10_Signal.Click += new EventHandler(lb_Valve_HV10_Click);
            lb_Valve_HV10_Signal.DoubleClick += new EventHandler(lb_Valve_HV10_DoubleClick);
            // 
            // btn_systemNoise
            // 
            btn_systemNoise.BackColor = Color.Yellow;
            btn_systemNoise.FlatStyle = FlatStyle.Flat;
            btn_systemNoise.Location = new Point(234, -49);
            btn_systemNoise.Name = "btn_systemNoise";
            btn_systemNoise.Size = new Size(108, 50);
            btn_systemNoise.TabIndex = 119;
            btn_systemNoise.Text = "Aktivera systemstörningar";
            btn_systemNoise.UseVisualStyleBackColor = false;
            // 
            // lb_Sensor_QT10
            // 
            lb_Sensor_QT10.AutoSize = true;
            lb_Sensor_QT10.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_QT10.Cursor = Cursors.Hand;
            lb_Sensor_QT10.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_QT10.Location = new Point(702, 411);
            lb_Sensor_QT10.Name = "lb_Sensor_QT10";
            lb_Sensor_QT10.Size = new Size(48, 16);
            lb_Sensor_QT10.TabIndex = 118;
            lb_Sensor_QT10.Text = "QT-10";
            lb_Sensor_QT10.Click += new EventHandler(lb_Sensor_QT10_Click);
            lb_Sensor_QT10.DoubleClick += new EventHandler(lb_Sensor_QT10_DoubleClick);
            // 
            // Table_Place
            // 
            Table_Place.BackColor = Color.FromArgb(224, 224, 224);
            Table_Place.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Table_Place.ColumnCount = 2;
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 169F));
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place.Controls.Add(label41, 0, 2);
            Table_Place.Controls.Add(lb_Grid_OUT, 1, 2);
            Table_Place.Controls.Add(label43, 0, 1);
            Table_Place.Controls.Add(lb_Grid_SP, 1, 1);
            Table_Place.Controls.Add(label45, 0, 0);
            Table_Place.Controls.Add(lb_Grid_PV, 1, 0);
            Table_Place.Cursor = Cursors.Default;
            Table_Place.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Table_Place.Location = new Point(779, 191);
            Table_Place.Name = "Table_Place";
            Table_Place.Padding = new Padding(2, 4, 2, 2);
            Table_Place.RowCount = 3;
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.Size = new Size(121, 76);
            Table_Place.TabIndex = 117;
            // 
            // label41
            // 
            label41.BackColor = Color.FromArgb(224, 224, 224);
            label41.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Location = new Point(6, 51);
            label41.Name = "label41";
            label41.Size = new Size(44, 22);
            label41.TabIndex = 65;
            label41.Text = "Out";
            label41.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Grid_OUT
            // 
            lb_Grid_OUT.BackColor = Color.Transparent;
            lb_Grid_OUT.Cursor = Cursors.Hand;
            lb_Grid_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_OUT.ForeColor = Color.Fuchsia;
            lb_Grid_OUT.Location = new Point(57, 51);
            lb_Grid_OUT.Name = "lb_Grid_OUT";
            lb_Grid_OUT.Size = new Size(56, 22);
            lb_Grid_OUT.TabIndex = 66;
            lb_Grid_OUT.Text = "33%";
            lb_Grid_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            label43.BackColor = Color.FromArgb(224, 224, 224);
            label43.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.Location = new Point(6, 28);
            label43.Name = "label43";
            label43.Size = new Size(44, 22);
            label43.TabIndex = 64;
            label43.Text = "SP";
            label43.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Grid_SP
            // 
            lb_Grid_SP.BackColor = Color.Transparent;
            lb_Grid_SP.Cursor = Cursors.Hand;
            lb_Grid_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_SP.ForeColor = Color.Blue;
            lb_Grid_SP.Location = new Point(57, 28);
            lb_Grid_SP.Name = "lb_Grid_SP";
            lb_Grid_SP.Size = new Size(56, 22);
            lb_Grid_SP.TabIndex = 56;
            lb_Grid_SP.Text = "35°C";
            lb_Grid_SP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            label45.BackColor = Color.FromArgb(224, 224, 224);
            label45.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.Location = new Point(6, 5);
            label45.Name = "label45";
            label45.Size = new Size(44, 22);
            label45.TabIndex = 65;
            label45.Text = "PV";
            label45.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Grid_PV
            // 
            lb_Grid_PV.BackColor = Color.Transparent;
            lb_Grid_PV.Cursor = Cursors.Hand;
            lb_Grid_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_PV.ForeColor = Color.FromArgb(0, 192, 0);
            lb_Grid_PV.Location = new Point(57, 5);
            lb_Grid_PV.Name = "lb_Grid_PV";
            lb_Grid_PV.Size = new Size(56, 22);
            lb_Grid_PV.TabIndex = 14;
            lb_Grid_PV.Text = "35°C";
            lb_Grid_PV.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_QC10
            // 
            lb_QC10.BackColor = SystemColors.ButtonFace;
            lb_QC10.BorderStyle = BorderStyle.Fixed3D;
            lb_QC10.Cursor = Cursors.Hand;
            lb_QC10.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_QC10.Location = new Point(779, 162);
            lb_QC10.Name = "lb_QC10";
            lb_QC10.Size = new Size(121, 25);
            lb_QC10.TabIndex = 116;
            lb_QC10.Text = "QC 10";
            lb_QC10.TextAlign = ContentAlignment.MiddleCenter;
            lb_QC10.Click += new EventHandler(lb_QC10_Click);
            lb_QC10.DoubleClick += new EventHandler(lb_QC10_DoubleClick);
            // 
            // btn_Noise
            // 
            btn_Noise.BackColor = Color.Yellow;
            btn_Noise.FlatStyle = FlatStyle.Flat;
            btn_Noise.Font = new Font("Calibri", 10F);
            btn_Noise.Location = new Point(789, 420);
            btn_Noise.Name = "btn_Noise";
            btn_Noise.Size = new Size(126, 50);
            btn_Noise.TabIndex = 123;
            btn_Noise.Text = "Aktivera systemstörningar";
            btn_Noise.UseVisualStyleBackColor = false;
            btn_Noise.Click += new EventHandler(btn_Noise_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Cursor = Cursors.Hand;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(457, 359);
            label1.Name = "label1";
            label1.Size = new Size(117, 40);
            label1.TabIndex = 124;
            label1.Text = "Värmeväxlare\r\nVVX 03";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Click += new EventHandler(btn_ShowHelpPage_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Cursor = Cursors.Hand;
            label2.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(239, 494);
            label2.Name = "label2";
            label2.Size = new Size(34, 24);
            label2.TabIndex = 125;
            label2.Text = "P1";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Valve_HV10
            // 
            lb_Valve_HV10.AutoSize = true;
            lb_Valve_HV10.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_HV10.Cursor = Cursors.Hand;
            lb_Valve_HV10.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_HV10.Location = new Point(297, 540);
            lb_Valve_HV10.Name = "lb_Valve_HV10";
            lb_Valve_HV10.Size = new Size(42, 16);
            lb_Valve_HV10.TabIndex = 126;
            lb_Valve_HV10.Text = "HV10";
            lb_Valve_HV10.Click += new EventHandler(lb_Valve_HV10_Click);
            lb_Valve_HV10.DoubleClick += new EventHandler(lb_Valve_HV10_DoubleClick);
            // 
            // lb_Valve_QV10
            // 
            lb_Valve_QV10.AutoSize = true;
            lb_Valve_QV10.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_QV10.Cursor = Cursors.Hand;
            lb_Valve_QV10.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_QV10.Location = new Point(252, 245);
            lb_Valve_QV10.Name = "lb_Valve_QV10";
            lb_Valve_QV10.Size = new Size(48, 16);
            lb_Valve_QV10.TabIndex = 126;
            lb_Valve_QV10.Text = "QV-10";
            lb_Valve_QV10.Click += new EventHandler(lb_Valve_QV10_Click);
            lb_Valve_QV10.DoubleClick += new EventHandler(lb_Valve_QV10_DoubleClick);
            // 
            // KeyTimer
            // 
            KeyTimer.Enabled = true;
            KeyTimer.Tick += new EventHandler(KeyTimer_Tick);
            // 
            // btn_ShowHelpPage
            // 
            btn_ShowHelpPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_ShowHelpPage.BackColor = Color.White;
            btn_ShowHelpPage.BackgroundImage = Resources.Manual;
            btn_ShowHelpPage.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ShowHelpPage.FlatStyle = FlatStyle.Flat;
            btn_ShowHelpPage.Location = new Point(12, 12);
            btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            btn_ShowHelpPage.Size = new Size(52, 52);
            btn_ShowHelpPage.TabIndex = 130;
            btn_ShowHelpPage.UseVisualStyleBackColor = false;
            btn_ShowHelpPage.Click += new EventHandler(btn_ShowHelpPage_Click);
            // 
            // Task_T3_Concentration
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            BackgroundImage = Resources.FacePlate_TaskThree_Concentration;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(lb_Valve_QV10);
            Controls.Add(lb_Valve_HV10);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btn_Noise);
            Controls.Add(lb_ChargePump_Signal);
            Controls.Add(lb_Valve_HV10_Signal);
            Controls.Add(btn_systemNoise);
            Controls.Add(lb_Sensor_QT10);
            Controls.Add(Table_Place);
            Controls.Add(lb_QC10);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task3_Concentration";
            Text = "Task4_Temperature";
            Load += new EventHandler(Task_tmp_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
