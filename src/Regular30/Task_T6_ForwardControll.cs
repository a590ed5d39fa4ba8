/*
 * Simulates a feed-forward temperature loop on a Windows Forms page and lets the user open panels
 * for each part of it. The process model's temperature is read by TT-06 and becomes the PID's
 * process value. HV-06's opening is read as the load flow FT-06, which FX-06 turns into a
 * feed-forward signal. TQ-06 adds that signal to the controller output, and the result positions
 * TV-06, whose position drives the model again on the next RunSimulation. All these parts are
 * public fields shared by the loop methods and the panels that box opens. CreateChartSeries must
 * run before PlotChartValues, because it fills HistorySeries.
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
    /// Framkoppling: TC-06 styr värmeventilen TV-06 efter TT-06. Lastflödet genom HV-06 mäts
    /// av FT-06; anpassningsenheten FX-06 räknar om det till en framkopplad signal som
    /// summeringsenheten TQ-06 lägger till regulatorns utsignal innan den går till TV-06.
    /// </summary>
    public class Task_T6_ForwardControll : Form, ITask
    {
        /// <summary>
        /// Shown as the window text and copied into box.TaskName on load; CreateChartSeries then
        /// uses box.TaskName as the chart title.
        /// </summary>
        public static string FormTitle { get; } = "Framkoppling temperatur";
        public static string System_Title { get; } = "Temperatur";
        /// <summary>
        /// Every unit here is percent, which matches the 0–100 ranges that ResetToStartValues gives
        /// both sensors.
        /// </summary>
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// TC-06 Temperaturregulator
        /// </summary>
        public static string PIDTitle_TC06 { get; } = "TC-06 TEMPERATUR";
        public static string PIDUnit_TC06 { get; } = "%";
        /// <summary>
        /// TV-06 Styrventil (värme)
        /// </summary>
        public static string ValveTitle_TV06 { get; } = "TV-06";
        public static string ValveUnit_TV06 { get; } = "%";
        /// <summary>
        /// TT-06 Temperaturgivare
        /// </summary>
        public static string SensorTitle_TT06 { get; } = "TT-06";
        public static string SensorUnit_TT06 { get; } = "%";
        /// <summary>
        /// HV-06 Lastventil, FT-06 Lastflödesgivare
        /// </summary>
        public static string ValveTitle_HV06 { get; } = "HV-06";
        public static string ValveUnit_HV06 { get; } = "%";
        public static string SensorTitle_FT06 { get; } = "FT-06";
        public static string SensorUnit_FT06 { get; } = "%";
        /// <summary>
        /// FX-06 Anpassningsenhet, TQ-06 Summeringsenhet
        /// </summary>
        public static string FXTitle_FX06 { get; } = "FX-06";
        public static string FXUnit_FX06 { get; } = "%";
        public static string TQTitle_TQ06 { get; } = "TQ-06";
        public static string TQUnit_TQ06 { get; } = "%";

        /// <summary>
        /// Created in the constructor after InitializeComponent rather than here, so it stays null
        /// until then.
        /// </summary>
        public Std_PIDController PID_TC06;
        /// <summary>
        /// The process model: each RunSimulation sets its Disturbance and LoadFactor, then computes
        /// ProcessValue from TV-06's position.
        /// </summary>
        public SimulateTempValue Simulation_TC06 = new SimulateTempValue(System_Title, System_Unit);
        public Sensor Sensor_TT06 = new Sensor(SensorTitle_TT06, SensorUnit_TT06);
        public Valve Valve_TV06 = new Valve(ValveTitle_TV06, ValveUnit_TV06);
        public Valve Valve_HV06 = new Valve(ValveTitle_HV06, ValveUnit_HV06);
        public Sensor Sensor_FT06 = new Sensor(SensorTitle_FT06, SensorUnit_FT06);
        public FX_Function FX06 = new FX_Function(FXTitle_FX06, FXUnit_FX06);
        public TQ_Function TQ06 = new TQ_Function(TQTitle_TQ06, TQUnit_TQ06);
        /// <summary>
        /// Supplies Simulation_TC06.Disturbance on every RunSimulation; it is switched off at start
        /// and toggled by btn_Noise.
        /// </summary>
        public Noise systemNoise_TC06 = new Noise();

        public TableHandler TC06_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Lets the host hand in its own chart handler through ITask, replacing the instance this
        /// field was created with.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        /// <summary>
        /// Supplied by the host; gives colours and TaskName and opens the PID, sensor, valve, FX
        /// and TQ panels.
        /// </summary>
        private readonly Converter box;
        /// <summary>
        /// Eight series, in the same order in which PlotChartValues writes to them and HideSerie
        /// addresses them by index 0–7.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[8];
        // HV-06 positions for low and high load; the load flow sets the heat taken out.
        private const double LowLoadPosition = 50;
        /// <summary>
        /// Comparisons use &gt;= this value, so any HV-06 position of 80 or more counts as high
        /// load.
        /// </summary>
        private const double HighLoadPosition = 80;

        private IContainer components;
        private Label lb_TC06;
        private Label lb_Sensor_TT06;
        private Label lb_Valve_TV06;
        private Label lb_Valve_TV06_Signal;
        private Label lb_Valve_HV06;
        private Label lb_Valve_HV06_Signal;
        private Label lb_Sensor_FT06;
        private Label lb_FX06;
        private Label lb_TQ06;
        private TableLayoutPanel Table_Place;
        private Label label41;
        private Label label43;
        private Label label45;
        private Label lb_Grid_PV;
        private Label lb_Grid_SP;
        private Label lb_Grid_OUT;
        private Button btn_Noise;
        private Button btn_Load;
        private Button btn_ShowHelpPage;

        public Task_T6_ForwardControll(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            // The Load handler resets this controller, so it must exist before the form is shown.
            PID_TC06 = new Std_PIDController(PIDTitle_TC06, PIDUnit_TC06);
        }

        private void Task_T6_ForwardControll_Load(object sender, EventArgs e)
        {
            // Runs when the form loads: labels are named, start values are set, and only then is
            // the PV/SP/Out table wired and filled, so its first values are the reset ones.
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            box.TaskName = FormTitle;

            // Replaces the red foreground colour that InitializeComponent gives the valve signal
            // labels.
            lb_Valve_TV06_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_HV06_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_TV06.Text = ValveTitle_TV06;
            lb_Valve_HV06.Text = ValveTitle_HV06;
            lb_Sensor_FT06.Text = SensorTitle_FT06;
            lb_FX06.Text = FXTitle_FX06;
            lb_TQ06.Text = TQTitle_TQ06;
            FX06.checkboxTag = "Använd framkoppling";
            FX06.HeaderTag = "Anpassning FX 06";
            lb_Sensor_TT06.Text = SensorTitle_TT06;
            // ResetToStartValues calls SetTextToButtons, so the buttons from InitializeComponent
            // must already exist.
            ResetToStartValues();
            TC06_HomeTable.TableHome = Table_Place;
            TC06_HomeTable.ProcessTitle = PIDTitle_TC06;
            TC06_HomeTable.ProcessUnit = PIDUnit_TC06;
            TC06_HomeTable.GridLabel1 = lb_Grid_PV;
            TC06_HomeTable.GridLabel2 = lb_Grid_SP;
            TC06_HomeTable.GridLabel3 = lb_Grid_OUT;
            TC06_HomeTable.ShowOrHide = true;
            UpdateGridTable();
        }

        /// <summary>
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        /// </summary>
        private void ResetToStartValues()
        {
            PID_TC06.InternalSetpoint = 0;
            PID_TC06.ExternalSetpoint = -1;

            // The model starts cold with its latency buffer filled with zero, like the sensor.
            Simulation_TC06.ResetStartValues();
            // Both sensors measure on a 0–100 scale.
            Sensor_TT06.Range_Measurement_Min = 0;
            Sensor_TT06.Range_Measurement_Max = 100;
            Sensor_FT06.Range_Measurement_Min = 0;
            Sensor_FT06.Range_Measurement_Max = 100;

            // The load valve cannot close below 10 %, so the load factor never reaches zero.
            Valve_HV06.MinOutputSignal = 10;
            // The run starts at low load, which matches the "set high load" button text that
            // SetTextToButtons picks.
            Valve_HV06.ValvePosition = LowLoadPosition;
            FX06.IsAnpassningsenhet = true;

            systemNoise_TC06.Min_NoiseTime = 250;
            systemNoise_TC06.Max_NoiseTime = 300;
            // Noise starts off; SetTextToButtons below then shows the activate text.
            systemNoise_TC06.AddNoiseTosystem = false;
            SetTextToButtons();

            // Each reset also opens the small TC-06 panel.
            box.OpenTinyCntPID(PID_TC06);
        }

        /// <summary>
        /// Brus och last sätts först, så att CalcTempValue räknar med denna ticks värden.
        /// HV-06 vid 50 % ger lastfaktorn 11, modellens låglast.
        /// </summary>
        public void RunSimulation()
        {
            Simulation_TC06.Disturbance = systemNoise_TC06.SystemNoise();
            // At high load, 80 × 0.22 gives a load factor of 17.6.
            Simulation_TC06.LoadFactor = Valve_HV06.ValvePosition * 0.22;
            // Uses TV-06's current position, which RunPID sets through TQ-06.
            Simulation_TC06.ProcessValue = Simulation_TC06.CalcTempValue(Valve_TV06.ValvePosition);
        }

        public void Update_SensorReadings()
        {
            // Measurement_Value holds the raw model value plus optional noise, while the PID's PV
            // takes FilterReading's return value; the grid and chart series 0 show the first.
            Sensor_TT06.Measurement_Value = Simulation_TC06.ProcessValue;
            if (Sensor_TT06.UseNoise)
            {
                Sensor_TT06.Measurement_Value = Sensor_TT06.AddNoise(Sensor_TT06.Measurement_Value, true);
            }
            PID_TC06.PV_ProcessValue = Sensor_TT06.FilterReading(Sensor_TT06.Measurement_Value);

            // The load flow is taken as the HV-06 opening in percent.
            Sensor_FT06.Measurement_Value = Valve_HV06.ValvePosition;
            if (Sensor_FT06.UseNoise)
            {
                Sensor_FT06.Measurement_Value = Sensor_FT06.AddNoise(Sensor_FT06.Measurement_Value, true);
            }
            Sensor_FT06.FilterReading(Sensor_FT06.Measurement_Value);
        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        public void RunPID()
        {
            // The controller recomputes only when PID_tick returns true, and its OutputSignal
            // otherwise holds its last value. The FX/TQ path below runs on every call, so a load
            // change reaches TV-06 without waiting for the controller's tick.
            if (PID_TC06.PID_tick() == true)
            {
                PID_TC06.OutputSignal = PID_TC06.RunController(PID_TC06.PV_ProcessValue);
            }

            // With feed-forward off, FX-06 gives 0 and TQ-06 passes only the controller output.
            if (FX06.UseForwardControll)
            {
                // FX-06 is fed Sensor_FT06.Measurement_Value, which is the reading before
                // filtering, with noise when that is on.
                FX06.FX_OutputSignal = FX06.FX_calculation(Sensor_FT06.Measurement_Value);
            }
            else
            {
                FX06.FX_OutputSignal = 0;
            }
            TQ06.TQ_OutputSignal = TQ06.TQ_calculation(PID_TC06.OutputSignal, FX06.FX_OutputSignal);
            // TV-06's new position becomes the input to the next RunSimulation.
            Valve_TV06.UpdateValvePos(TQ06.TQ_OutputSignal);
        }

        /// <summary>
        /// PV here is the sensor's measurement before filtering, and SP is the setpoint the
        /// controller actually uses.
        /// </summary>
        public void UpdateGridTable()
        {
            TC06_HomeTable.GrindValue1 = Sensor_TT06.Measurement_Value;
            TC06_HomeTable.GrindValue2 = PID_TC06.GetUsedSetpoint();
            TC06_HomeTable.GrindValue3 = PID_TC06.OutputSignal;
            TC06_HomeTable.UpdateValues();
        }

        /// <summary>
        /// Appends one point to each of the eight series at x = SignalPlot.ChartCnt. HistorySeries
        /// must be filled by CreateChartSeries first, because its entries are null until then.
        /// </summary>
        public void PlotChartValues()
        {
            byte n = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_TT06.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_TC06.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_TC06.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_TC06.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_FT06.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, FX06.FX_OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, TQ06.TQ_OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_TV06.ValvePosition, false);
        }

        public void UpdateLabels()
        {
            // "F1" shows one decimal, so 47.26 is shown as "47.3".
            lb_Valve_TV06_Signal.Text = Valve_TV06.ValvePosition.ToString("F1");
            lb_Valve_HV06_Signal.Text = Valve_HV06.ValvePosition.ToString("F1");
        }

        /// <summary>
        /// Binds the chart to the host's PlotView and shares SignalPlot's plot model with it.
        /// Reading Legends[0] requires that model to hold a legend already.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            // Each legend name is TextToUse.GetShort of a tag with limit 6, followed by a suffix
            // for the signal kind.
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_TT06, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC06, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC06, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC06, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_FT06, 6) + TextToUse.Load, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(FXTitle_FX06, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(TQTitle_TQ06, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            // No increment on the last entry: n is 7 here, which fills the final slot of the
            // eight-element array.
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(ValveTitle_TV06, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);

            // Plots a first point right away so that every series has data before it is shown or
            // hidden.
            PlotChartValues();

            // The temperature, the load flow and the valve position are visible at start.
            SignalPlot.HideSerie(SignalPlot, 0, false);
            // Indices 1–3 are the controller's PV, setpoint and output, and 5 and 6 are the FX-06
            // and TQ-06 signals; these start hidden.
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, true);
            SignalPlot.HideSerie(SignalPlot, 6, true);
            SignalPlot.HideSerie(SignalPlot, 7, false);
        }

        /// <summary>
        /// A single click opens the small panel and a double-click opens the big one; in WinForms a
        /// double-click raises Click first.
        /// </summary>
        private void lb_TC06_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_TC06);
        }
        private void lb_TC06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_TC06);
        }

        private void lb_Sensor_TT06_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_TT06);
        }
        private void lb_Sensor_TT06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_TT06);
        }

        private void lb_Valve_TV06_Click(object sender, EventArgs e)
        {
            // TV-06 passes false, which sets it apart from the load valve's panels.
            box.OpenTinyValve(Valve_TV06, false);
        }
        private void lb_Valve_TV06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_TV06, false);
        }

        /// <summary>
        /// The load valve opens its panels with true, so the panels can tell it from TV-06.
        /// </summary>
        private void lb_Valve_HV06_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(Valve_HV06, true);
        }
        private void lb_Valve_HV06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_HV06, true);
        }

        private void lb_Sensor_FT06_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_FT06);
        }
        private void lb_Sensor_FT06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_FT06);
        }

        private void lb_FX06_Click(object sender, EventArgs e)
        {
            box.OpenTinyFX_Function(FX06);
        }
        private void lb_FX06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigFX_Function(FX06);
        }

        private void lb_TQ06_Click(object sender, EventArgs e)
        {
            box.OpenTinyTQ_Function(TQ06);
        }
        private void lb_TQ06_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigTQ_Function(TQ06);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            // Flips the noise flag; RunSimulation reads the noise on its next call.
            systemNoise_TC06.AddNoiseTosystem = !systemNoise_TC06.AddNoiseTosystem;
            SetTextToButtons();
        }

        /// <summary>
        /// Ställer HV-06 på låg eller hög last; knappen visar alltid nästa val.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Switches between the two load positions: from 50 or 65 it goes to 80, and from 80 or
            // 95 it goes back to 50.
            Valve_HV06.ValvePosition = Valve_HV06.ValvePosition >= HighLoadPosition ? LowLoadPosition : HighLoadPosition;
            SetTextToButtons();
        }

        private void SetTextToButtons()
        {
            btn_Noise.Text = systemNoise_TC06.AddNoiseTosystem ? TextToUse.DeActivateSystemNoise : TextToUse.ActivateSystemNoise;
            // Each button shows the action its next click will perform, not the current state.
            btn_Load.Text = Valve_HV06.ValvePosition >= HighLoadPosition ? TextToUse.SetLowLoad : TextToUse.SetHighLoad;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the process diagram PDF embedded in the resources.
            PdfOpener.OpenEmbeddedPdf(Resources._ProcessBild_FRAMKOPPLING);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; base.Dispose handles the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: each valve's signal label uses the same Click and DoubleClick
        /// handlers as its tag label, so clicking the number opens the same panels. Table_Place
        /// holds the PV, SP and Out rows that TC06_HomeTable fills.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_TC06 = new Label();
            lb_Sensor_TT06 = new Label();
            lb_Valve_TV06 = new Label();
            lb_Valve_TV06_Signal = new Label();
            lb_Valve_HV06 = new Label();
            lb_Valve_HV06_Signal = new Label();
            lb_Sensor_FT06 = new Label();
            lb_FX06 = new Label();
            lb_TQ06 = new Label();
            Table_Place = new TableLayoutPanel();
            label41 = new Label();
            label43 = new Label();
            label45 = new Label();
            lb_Grid_PV = new Label();
            lb_Grid_SP = new Label();
            lb_Grid_OUT = new Label();
            btn_Noise = new Button();
            btn_Load = new Button();
            btn_ShowHelpPage = new Button();
            Table_Place.SuspendLayout();
            SuspendLayout();
            // 
            // lb_TC06
            // 
            lb_TC06.BackColor = SystemColors.ButtonFace;
            lb_TC06.BorderStyle = BorderStyle.Fixed3D;
            lb_TC06.Cursor = Cursors.Hand;
            lb_TC06.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_TC06.Location = new Point(779, 162);
            lb_TC06.Name = "lb_TC06";
            lb_TC06.Size = new Size(121, 25);
            lb_TC06.Text = "TC 06";
            lb_TC06.TextAlign = ContentAlignment.MiddleCenter;
            lb_TC06.Click += new EventHandler(lb_TC06_Click);
            lb_TC06.DoubleClick += new EventHandler(lb_TC06_DoubleClick);
            // 
            // lb_Sensor_TT06
            // 
            lb_Sensor_TT06.AutoSize = true;
            lb_Sensor_TT06.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_TT06.Cursor = Cursors.Hand;
            lb_Sensor_TT06.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_TT06.Location = new Point(702, 411);
            lb_Sensor_TT06.Name = "lb_Sensor_TT06";
            lb_Sensor_TT06.Text = "TT-06";
            lb_Sensor_TT06.Click += new EventHandler(lb_Sensor_TT06_Click);
            lb_Sensor_TT06.DoubleClick += new EventHandler(lb_Sensor_TT06_DoubleClick);
            // 
            // lb_Valve_TV06
            // 
            lb_Valve_TV06.AutoSize = true;
            lb_Valve_TV06.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_TV06.Cursor = Cursors.Hand;
            lb_Valve_TV06.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_TV06.Location = new Point(252, 245);
            lb_Valve_TV06.Name = "lb_Valve_TV06";
            lb_Valve_TV06.Text = "TV-06";
            lb_Valve_TV06.Click += new EventHandler(lb_Valve_TV06_Click);
            lb_Valve_TV06.DoubleClick += new EventHandler(lb_Valve_TV06_DoubleClick);
            // 
            // lb_Valve_TV06_Signal
            // 
            lb_Valve_TV06_Signal.AutoSize = true;
            lb_Valve_TV06_Signal.BackColor = Color.Transparent;
            lb_Valve_TV06_Signal.Cursor = Cursors.Hand;
            lb_Valve_TV06_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_TV06_Signal.ForeColor = Color.Red;
            lb_Valve_TV06_Signal.Location = new Point(252, 215);
            lb_Valve_TV06_Signal.Name = "lb_Valve_TV06_Signal";
            lb_Valve_TV06_Signal.Text = "0";
            lb_Valve_TV06_Signal.Click += new EventHandler(lb_Valve_TV06_Click);
            lb_Valve_TV06_Signal.DoubleClick += new EventHandler(lb_Valve_TV06_DoubleClick);
            // 
            // lb_Valve_HV06
            // 
            lb_Valve_HV06.AutoSize = true;
            lb_Valve_HV06.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_HV06.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_HV06.Cursor = Cursors.Hand;
            lb_Valve_HV06.Location = new Point(297, 540);
            lb_Valve_HV06.Name = "lb_Valve_HV06";
            lb_Valve_HV06.Text = "HV-06";
            lb_Valve_HV06.Click += new EventHandler(lb_Valve_HV06_Click);
            lb_Valve_HV06.DoubleClick += new EventHandler(lb_Valve_HV06_DoubleClick);
            // 
            // lb_Valve_HV06_Signal
            // 
            lb_Valve_HV06_Signal.AutoSize = true;
            lb_Valve_HV06_Signal.BackColor = Color.Transparent;
            lb_Valve_HV06_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_HV06_Signal.ForeColor = Color.Red;
            lb_Valve_HV06_Signal.Cursor = Cursors.Hand;
            lb_Valve_HV06_Signal.Location = new Point(297, 510);
            lb_Valve_HV06_Signal.Name = "lb_Valve_HV06_Signal";
            lb_Valve_HV06_Signal.Text = "0";
            lb_Valve_HV06_Signal.Click += new EventHandler(lb_Valve_HV06_Click);
            lb_Valve_HV06_Signal.DoubleClick += new EventHandler(lb_Valve_HV06_DoubleClick);
            // 
            // lb_Sensor_FT06
            // 
            lb_Sensor_FT06.AutoSize = true;
            lb_Sensor_FT06.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_FT06.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_FT06.Cursor = Cursors.Hand;
            lb_Sensor_FT06.Location = new Point(400, 540);
            lb_Sensor_FT06.Name = "lb_Sensor_FT06";
            lb_Sensor_FT06.Text = "FT-06";
            lb_Sensor_FT06.Click += new EventHandler(lb_Sensor_FT06_Click);
            lb_Sensor_FT06.DoubleClick += new EventHandler(lb_Sensor_FT06_DoubleClick);
            // 
            // lb_FX06
            // 
            lb_FX06.AutoSize = true;
            lb_FX06.BackColor = Color.FromArgb(224, 224, 224);
            lb_FX06.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_FX06.Cursor = Cursors.Hand;
            lb_FX06.Location = new Point(400, 120);
            lb_FX06.Name = "lb_FX06";
            lb_FX06.Text = "FX-06";
            lb_FX06.Click += new EventHandler(lb_FX06_Click);
            lb_FX06.DoubleClick += new EventHandler(lb_FX06_DoubleClick);
            // 
            // lb_TQ06
            // 
            lb_TQ06.AutoSize = true;
            lb_TQ06.BackColor = Color.FromArgb(224, 224, 224);
            lb_TQ06.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_TQ06.Cursor = Cursors.Hand;
            lb_TQ06.Location = new Point(400, 160);
            lb_TQ06.Name = "lb_TQ06";
            lb_TQ06.Text = "TQ-06";
            lb_TQ06.Click += new EventHandler(lb_TQ06_Click);
            lb_TQ06.DoubleClick += new EventHandler(lb_TQ06_DoubleClick);
            // 
            // Table_Place
            // 
            Table_Place.BackColor = Color.FromArgb(224, 224, 224);
            Table_Place.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Table_Place.ColumnCount = 2;
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            Table_Place.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 169F));
            Table_Place.Controls.Add(label45, 0, 0);
            Table_Place.Controls.Add(lb_Grid_PV, 1, 0);
            Table_Place.Controls.Add(label43, 0, 1);
            Table_Place.Controls.Add(lb_Grid_SP, 1, 1);
            Table_Place.Controls.Add(label41, 0, 2);
            Table_Place.Controls.Add(lb_Grid_OUT, 1, 2);
            Table_Place.Font = new Font("Rockwell", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Table_Place.Location = new Point(779, 191);
            Table_Place.Name = "Table_Place";
            Table_Place.Padding = new Padding(2, 4, 2, 2);
            Table_Place.RowCount = 3;
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            Table_Place.Size = new Size(121, 76);
            // 
            // label45, label43, label41
            // 
            label45.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.Size = new Size(44, 22);
            label45.Text = "PV";
            label45.TextAlign = ContentAlignment.MiddleCenter;
            label43.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.Size = new Size(44, 22);
            label43.Text = "SP";
            label43.TextAlign = ContentAlignment.MiddleCenter;
            label41.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Size = new Size(44, 22);
            label41.Text = "Out";
            label41.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Grid_PV, lb_Grid_SP, lb_Grid_OUT
            // 
            lb_Grid_PV.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_PV.ForeColor = Color.FromArgb(0, 192, 0);
            lb_Grid_PV.Size = new Size(56, 22);
            lb_Grid_PV.TextAlign = ContentAlignment.MiddleCenter;
            lb_Grid_SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_SP.ForeColor = Color.Blue;
            lb_Grid_SP.Size = new Size(56, 22);
            lb_Grid_SP.TextAlign = ContentAlignment.MiddleCenter;
            lb_Grid_OUT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Grid_OUT.ForeColor = Color.Fuchsia;
            lb_Grid_OUT.Size = new Size(56, 22);
            lb_Grid_OUT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_Noise
            // 
            btn_Noise.BackColor = Color.Yellow;
            btn_Noise.FlatStyle = FlatStyle.Flat;
            btn_Noise.Font = new Font("Calibri", 10F);
            btn_Noise.Location = new Point(789, 420);
            btn_Noise.Name = "btn_Noise";
            btn_Noise.Size = new Size(126, 50);
            btn_Noise.Text = "Aktivera systemstörningar";
            btn_Noise.UseVisualStyleBackColor = false;
            btn_Noise.Click += new EventHandler(btn_Noise_Click);
            // 
            // btn_Load
            // 
            btn_Load.BackColor = Color.Yellow;
            btn_Load.FlatStyle = FlatStyle.Flat;
            btn_Load.Font = new Font("Calibri", 10F);
            btn_Load.Location = new Point(789, 480);
            btn_Load.Name = "btn_Load";
            btn_Load.Size = new Size(126, 50);
            btn_Load.Text = "Sätt Höglast";
            btn_Load.UseVisualStyleBackColor = false;
            btn_Load.Click += new EventHandler(btn_Load_Click);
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
            btn_ShowHelpPage.UseVisualStyleBackColor = false;
            btn_ShowHelpPage.Click += new EventHandler(btn_ShowHelpPage_Click);
            // 
            // Task_T6_ForwardControll
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(btn_Load);
            Controls.Add(btn_Noise);
            Controls.Add(Table_Place);
            Controls.Add(lb_TQ06);
            Controls.Add(lb_FX06);
            Controls.Add(lb_Sensor_FT06);
            Controls.Add(lb_Valve_HV06_Signal);
            Controls.Add(lb_Valve_HV06);
            Controls.Add(lb_Valve_TV06_Signal);
            Controls.Add(lb_Valve_TV06);
            Controls.Add(lb_Sensor_TT06);
            Controls.Add(lb_TC06);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task_T6_ForwardControll";
            Text = "Task_T6_ForwardControll";
            Load += new EventHandler(Task_T6_ForwardControll_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
