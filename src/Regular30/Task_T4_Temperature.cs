/*
 * Simulates a constant-temperature loop in a borderless WinForms page that implements ITask. Each
 * tick, RunSimulation feeds the valve position and a noise value into the temperature model, and
 * Update_SensorReadings copies the model value into the sensor and passes the filtered reading to
 * the PID controller. RunPID then moves the valve, but only when the controller's own tick fires.
 * The chart, table and label methods only read this shared state. CreateChartSeries must run
 * before PlotChartValues, because the HistorySeries slots stay null until it fills them. The noise
 * and load buttons flip flags that the model reads on the next tick.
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
    /// Konstant temperatur: TC-04 styr värmeventilen TV-04, TT-04 mäter temperaturen.
    /// Lasten (låg/hög) ändrar hur mycket värme processen tar emot per ventilöppning.
    /// </summary>
    public class Task_T4_Temperature : Form, ITask
    {
        /// <summary>
        /// All the units here are percent and the sensor range is set to 0–100, so every plotted
        /// signal shares one 0–100 scale. System_Title names the temperature model and also heads
        /// the load series in the chart.
        /// </summary>
        public static string FormTitle { get; } = "Temperatur";
        public static string System_Title { get; } = "Temperatur";
        public static string System_Unit { get; } = "%";
        /// <summary>
        /// TC-04 Temperaturregulator
        /// </summary>
        public static string PIDTitle_TC04 { get; } = "TC-04 TEMPERATUR";
        public static string PIDUnit_TC04 { get; } = "%";
        /// <summary>
        /// TV-04 Styrventil
        /// </summary>
        public static string ValveTitle_TV04 { get; } = "TV-04";
        public static string ValveUnit_TV04 { get; } = "%";
        /// <summary>
        /// TT-04 Temperaturgivare
        /// </summary>
        public static string SensorTitle_TT04 { get; } = "TT-04";
        public static string SensorUnit_TT04 { get; } = "%";

        /// <summary>
        /// Assigned in the constructor, not here. Every tick method and the Load handler read it,
        /// so it exists before either can run.
        /// </summary>
        public Std_PIDController PID_TC04;
        /// <summary>
        /// The model is shared across the tick methods. RunSimulation writes its ProcessValue,
        /// Update_SensorReadings reads it, and btn_Load switches its SystemLoad between low and
        /// high.
        /// </summary>
        public SimulateTempValue Simulation_TC04 = new SimulateTempValue(System_Title, System_Unit);
        public Sensor Sensor_TT04 = new Sensor(SensorTitle_TT04, SensorUnit_TT04);
        public Valve Valve_TV04 = new Valve(ValveTitle_TV04, ValveUnit_TV04);
        /// <summary>
        /// Each tick, its SystemNoise() result becomes the model's Disturbance. btn_Noise toggles
        /// AddNoiseTosystem.
        /// </summary>
        public Noise systemNoise_TC04 = new Noise();

        /// <summary>
        /// Shows the PV, SP and Out values in Table_Place. Its labels are bound in the Load
        /// handler, so UpdateGridTable has no target before Load.
        /// </summary>
        public TableHandler TC04_HomeTable = new TableHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        public ChartHandler SignalPlot = new ChartHandler();

        /// <summary>
        /// Lets the host swap in its own chart handler. CreateChartSeries and PlotChartValues then
        /// draw through whichever handler was set last.
        /// </summary>
        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        /// <summary>
        /// Host object that supplies colours and the task name, and opens the small and large PID,
        /// sensor and valve windows.
        /// </summary>
        private readonly Converter box;
        /// <summary>
        /// Six series in fixed order: sensor value, PV, setpoint, output, valve position, load.
        /// PlotChartValues and the HideSerie calls use the same order by index.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[6];

        private IContainer components;
        private Label lb_TC04;
        private Label lb_Sensor_TT04;
        private Label lb_Valve_TV04;
        private Label lb_Valve_TV04_Signal;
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

        /// <summary>
        /// Stores the converter, builds the controls and then creates the controller. No simulation
        /// values are set until the Load event calls ResetToStartValues.
        /// </summary>
        public Task_T4_Temperature(Converter box)
        {
            this.box = box;
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
            PID_TC04 = new Std_PIDController(PIDTitle_TC04, PIDUnit_TC04);
        }

        /// <summary>
        /// ResetToStartValues runs before the table is bound, so the first UpdateGridTable call
        /// already shows the start values.
        /// </summary>
        private void Task_T4_Temperature_Load(object sender, EventArgs e)
        {
            BackColor = box.ProcessBGColor;
            Text = FormTitle;
            box.TaskName = "Konstant Temperatur";

            lb_Valve_TV04_Signal.ForeColor = box.SettingsValveLableColor;
            lb_Valve_TV04.Text = ValveTitle_TV04;
            lb_Sensor_TT04.Text = SensorTitle_TT04;
            ResetToStartValues();
            TC04_HomeTable.TableHome = Table_Place;
            TC04_HomeTable.ProcessTitle = PIDTitle_TC04;
            TC04_HomeTable.ProcessUnit = PIDUnit_TC04;
            TC04_HomeTable.GridLabel1 = lb_Grid_PV;
            TC04_HomeTable.GridLabel2 = lb_Grid_SP;
            TC04_HomeTable.GridLabel3 = lb_Grid_OUT;
            TC04_HomeTable.ShowOrHide = true;
            UpdateGridTable();
        }

        /// <summary>
        /// Resetfunktionen ställer tillbaka viktiga styrvärden och systemets grundvillkor
        /// vid uppstart.
        /// </summary>
        private void ResetToStartValues()
        {
            // The internal setpoint starts at 0, the same level as the cold model, so the loop
            // starts at rest.
            PID_TC04.InternalSetpoint = 0;
            PID_TC04.ExternalSetpoint = -1;

            // The model starts cold with its latency buffer filled with zero, like the sensor.
            Simulation_TC04.ResetStartValues();
            // A reset always returns to low load, which matches the designer text "Sätt Höglast"
            // and the text SetTextToButtons picks.
            Simulation_TC04.SetLowSystemLoad();
            // The sensor range is 0–100, matching the percent units used by the valve and
            // controller.
            Sensor_TT04.Range_Measurement_Min = 0;
            Sensor_TT04.Range_Measurement_Max = 100;

            // Noise starts switched off. The following SetTextToButtons call makes both button
            // texts agree with the reset flags.
            systemNoise_TC04.Min_NoiseTime = 250;
            systemNoise_TC04.Max_NoiseTime = 300;
            systemNoise_TC04.AddNoiseTosystem = false;
            SetTextToButtons();

            // Opens the small PID panel for this controller as soon as the page resets.
            box.OpenTinyCntPID(PID_TC04);
        }

        /// <summary>
        /// Brus och last sätts först, så att CalcTempValue räknar med denna ticks värden.
        /// </summary>
        public void RunSimulation()
        {
            // The valve position used is whatever the most recent RunPID set, because this method
            // does not run the controller itself.
            Simulation_TC04.Disturbance = systemNoise_TC04.SystemNoise();
            Simulation_TC04.ProcessValue = Simulation_TC04.CalcTempValue(Valve_TV04.ValvePosition);
        }

        public void Update_SensorReadings()
        {
            // Chart and table show this raw value, with noise if enabled. The controller only
            // receives the filtered reading, so the plotted PV and the sensor value can differ.
            Sensor_TT04.Measurement_Value = Simulation_TC04.ProcessValue;
            if (Sensor_TT04.UseNoise)
            {
                Sensor_TT04.Measurement_Value = Sensor_TT04.AddNoise(Sensor_TT04.Measurement_Value, true);
            }
            PID_TC04.PV_ProcessValue = Sensor_TT04.FilterReading(Sensor_TT04.Measurement_Value);
        }

        /// <summary>
        /// Endast för sändning
        /// </summary>
        public void Update_ModbusQueue() {; }

        public void RunPID()
        {
            // When PID_tick returns false, the output and the valve keep their previous values, so
            // the valve moves only at the controller's rate.
            if (PID_TC04.PID_tick() == true)
            {
                PID_TC04.OutputSignal = PID_TC04.RunController(PID_TC04.PV_ProcessValue);
                Valve_TV04.UpdateValvePos(PID_TC04.OutputSignal);
            }
        }

        public void UpdateGridTable()
        {
            // Shows the raw sensor value, not the filtered PV. The setpoint comes from
            // GetUsedSetpoint, so the table follows whichever setpoint the controller is using.
            TC04_HomeTable.GrindValue1 = Sensor_TT04.Measurement_Value;
            TC04_HomeTable.GrindValue2 = PID_TC04.GetUsedSetpoint();
            TC04_HomeTable.GrindValue3 = PID_TC04.OutputSignal;
            TC04_HomeTable.UpdateValues();
        }

        public void PlotChartValues()
        {
            // n steps through HistorySeries in creation order. Reordering one call without the
            // others plots a value under the wrong legend.
            byte n = 0;
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Sensor_TT04.Measurement_Value, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_TC04.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_TC04.UsedSetpoint, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, PID_TC04.OutputSignal, false);
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Valve_TV04.ValvePosition, false);
            // The load is shown as a step of 0 or 10, on the same scale as the percent signals.
            SignalPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[n++].SerieNbr, SignalPlot.ChartCnt, Convert.ToInt16(Simulation_TC04.SystemLoad) * 10, false);
        }

        public void UpdateLabels()
        {
            // Formats with one decimal, e.g. 37.26 is shown as "37.3".
            lb_Valve_TV04_Signal.Text = Valve_TV04.ValvePosition.ToString("F1");
        }

        /// <summary>
        /// Points the shared chart model at the host's PlotView, titles it with the task name set
        /// in Load, builds the six series and plots a first point.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartPlot.Parent = MainChart;
            ChartPlot.chartPlotModel = SignalPlot.chartPlotModel;
            ChartPlot.chartPlotModel.Title = box.TaskName;
            ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte n = 0;
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(SensorTitle_TT04, 6) + TextToUse.SensorValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC04, 6) + TextToUse.ProcessValue, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC04, 6) + TextToUse.Setpoint, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(PIDTitle_TC04, 6) + TextToUse.Outputsignal, ChartPlot.chartPlotModel);
            HistorySeries[n++] = new ChartSerie(TextToUse.GetShort(ValveTitle_TV04, 6) + TextToUse.VentPosition, ChartPlot.chartPlotModel);
            // The sixth slot uses n without incrementing it, since the array holds exactly six
            // entries.
            HistorySeries[n] = new ChartSerie(TextToUse.GetShort(System_Title, 6) + TextToUse.Load, ChartPlot.chartPlotModel);

            // Gives every series a first point, including those the next calls hide.
            PlotChartValues();

            // Only the sensor value and the valve position are visible at start.
            SignalPlot.HideSerie(SignalPlot, 0, false);
            SignalPlot.HideSerie(SignalPlot, 1, true);
            SignalPlot.HideSerie(SignalPlot, 2, true);
            SignalPlot.HideSerie(SignalPlot, 3, true);
            SignalPlot.HideSerie(SignalPlot, 4, false);
            SignalPlot.HideSerie(SignalPlot, 5, true);
        }

        /// <summary>
        /// A single click opens the compact PID window and a double click opens the large one. The
        /// sensor and valve labels follow the same pattern.
        /// </summary>
        private void lb_TC04_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID_TC04);
        }
        private void lb_TC04_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID_TC04);
        }

        private void lb_Sensor_TT04_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor_TT04);
        }
        private void lb_Sensor_TT04_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigSensor(Sensor_TT04);
        }

        private void lb_Valve_TV04_Click(object sender, EventArgs e)
        {
            box.OpenTinyValve(Valve_TV04, false);
        }
        private void lb_Valve_TV04_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigValve(Valve_TV04, false);
        }

        private void btn_Noise_Click(object sender, EventArgs e)
        {
            // The flag is read by SystemNoise on the next RunSimulation. The button text is
            // refreshed right away so it shows the next action.
            systemNoise_TC04.AddNoiseTosystem = !systemNoise_TC04.AddNoiseTosystem;
            SetTextToButtons();
        }

        /// <summary>
        /// Växlar mellan låg och hög last; knappen visar alltid nästa val.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // SystemLoad true means high load here, so a click always switches to the other state.
            if (Simulation_TC04.SystemLoad)
            {
                Simulation_TC04.SetLowSystemLoad();
            }
            else
            {
                Simulation_TC04.SetHighsystemLoad();
            }
            SetTextToButtons();
        }

        private void SetTextToButtons()
        {
            // Each button shows the action a click would take, not the current state. It must be
            // refreshed after every toggle and after a reset.
            btn_Noise.Text = systemNoise_TC04.AddNoiseTosystem ? TextToUse.DeActivateSystemNoise : TextToUse.ActivateSystemNoise;
            btn_Load.Text = Simulation_TC04.SystemLoad ? TextToUse.SetLowLoad : TextToUse.SetHighLoad;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Opens the embedded PDF with the process picture for this task.
            PdfOpener.OpenEmbeddedPdf(Resources._ProcessBild_TEMP);
        }

        /// <summary>
        /// Releases the designer container's components, then the form itself.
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
        /// Builds the fixed layout: tag labels, valve signal label, the three-row PV/SP/Out table
        /// and the three buttons. It hooks each click handler and the Load handler, and sets the
        /// form's background image.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lb_TC04 = new Label();
            lb_Sensor_TT04 = new Label();
            lb_Valve_TV04 = new Label();
            lb_Valve_TV04_Signal = new Label();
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
            // lb_TC04
            // 
            lb_TC04.BackColor = SystemColors.ButtonFace;
            lb_TC04.BorderStyle = BorderStyle.Fixed3D;
            lb_TC04.Cursor = Cursors.Hand;
            lb_TC04.Font = new Font("Arial Black", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_TC04.Location = new Point(779, 162);
            lb_TC04.Name = "lb_TC04";
            lb_TC04.Size = new Size(121, 25);
            lb_TC04.Text = "TC 04";
            lb_TC04.TextAlign = ContentAlignment.MiddleCenter;
            lb_TC04.Click += new EventHandler(lb_TC04_Click);
            lb_TC04.DoubleClick += new EventHandler(lb_TC04_DoubleClick);
            // 
            // lb_Sensor_TT04
            // 
            lb_Sensor_TT04.AutoSize = true;
            lb_Sensor_TT04.BackColor = Color.FromArgb(224, 224, 224);
            lb_Sensor_TT04.Cursor = Cursors.Hand;
            lb_Sensor_TT04.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Sensor_TT04.Location = new Point(702, 411);
            lb_Sensor_TT04.Name = "lb_Sensor_TT04";
            lb_Sensor_TT04.Text = "TT-04";
            lb_Sensor_TT04.Click += new EventHandler(lb_Sensor_TT04_Click);
            lb_Sensor_TT04.DoubleClick += new EventHandler(lb_Sensor_TT04_DoubleClick);
            // 
            // lb_Valve_TV04
            // 
            lb_Valve_TV04.AutoSize = true;
            lb_Valve_TV04.BackColor = Color.FromArgb(224, 224, 224);
            lb_Valve_TV04.Cursor = Cursors.Hand;
            lb_Valve_TV04.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Valve_TV04.Location = new Point(252, 245);
            lb_Valve_TV04.Name = "lb_Valve_TV04";
            lb_Valve_TV04.Text = "TV-04";
            lb_Valve_TV04.Click += new EventHandler(lb_Valve_TV04_Click);
            lb_Valve_TV04.DoubleClick += new EventHandler(lb_Valve_TV04_DoubleClick);
            // 
            // lb_Valve_TV04_Signal
            // 
            lb_Valve_TV04_Signal.AutoSize = true;
            lb_Valve_TV04_Signal.BackColor = Color.Transparent;
            lb_Valve_TV04_Signal.Cursor = Cursors.Hand;
            lb_Valve_TV04_Signal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Valve_TV04_Signal.ForeColor = Color.Red;
            lb_Valve_TV04_Signal.Location = new Point(252, 215);
            lb_Valve_TV04_Signal.Name = "lb_Valve_TV04_Signal";
            lb_Valve_TV04_Signal.Text = "0";
            lb_Valve_TV04_Signal.Click += new EventHandler(lb_Valve_TV04_Click);
            lb_Valve_TV04_Signal.DoubleClick += new EventHandler(lb_Valve_TV04_DoubleClick);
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
            // Task_T4_Temperature
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            BackgroundImage = Resources.FacePlate_TaskFour_Temp;
            ClientSize = new Size(1131, 720);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(btn_Load);
            Controls.Add(btn_Noise);
            Controls.Add(Table_Place);
            Controls.Add(lb_Valve_TV04_Signal);
            Controls.Add(lb_Valve_TV04);
            Controls.Add(lb_Sensor_TT04);
            Controls.Add(lb_TC04);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Task_T4_Temperature";
            Text = "Task_T4_Temperature";
            Load += new EventHandler(Task_T4_Temperature_Load);
            Table_Place.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
