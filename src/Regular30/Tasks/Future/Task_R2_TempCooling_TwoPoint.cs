/*
 * A borderless 1130×720 Windows Forms window that implements ITask for relay-controlled
 * temperature regulation. It holds static title and unit strings, a chart handler, a table
 * handler, simulation, sensor, noise and pump objects, and a PID controller field. The constructor
 * stores the Converter before building the form. The Load handler later reads that converter's
 * background colour, so a null converter only fails when the form loads. The host supplies the
 * chart through the ITask SignalPlot setter, which replaces the handler created at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30.Tasks.Future
{
    public class Task_R2_TempCooling_TwoPoint : Form, ITask
    {
        #region "ITask interface"

        /// <summary>
        /// The host can only write this property; each assignment replaces the ChartHandler in the
        /// public SignalPlot field, so later plotting uses the handler assigned last.
        /// </summary>
        ChartHandler ITask.SignalPlot
        {
            set
            {
                this.SignalPlot = value;
            }
        }
        #endregion

        #region "Private Declarations"

        #endregion

        #region "Public Declarations"

        #region "General Declarations"

        private static string FormTitle { get; } = "Relästyrd tempreglering";
        public static string SystemTitle { get; } = "Relästyrd tempreglering";
        public static string SystemUnit { get; } = "%";

        #endregion

        #region "Temp Control Declarations"

        public static string PIDTitle_C1 { get; } = "TC-01 TEMPERATUR";
        public static string PIDUnit_C1 { get; } = "%";

        #endregion

        #region "Temp Sensor Declarations"

        public static string SensorTitle_S1 { get; } = "TT-01";
        public static string SensorUnit_S1 { get; } = "%";

        #endregion

        #region "DOL Declarations"

        public static string RelayTitle_Out1 { get; } = "Utsignal";
        public static string RelayUnit_Out1 { get; } = "s";

        #endregion

        #region "Cirk Pump Declarations"
        public static string CirkPumpTitle { get; } = "Laddpump";
        public static string CirkPumpUnit { get; } = "%";

        #endregion
        #endregion

        #region "Plot Declarations"

        public ChartHandler SignalPlot = new ChartHandler();
        public XY_Serie ChartPlot = new XY_Serie();
        private ChartSerie[] HistorySeries = new ChartSerie[10];

        #endregion

        #region "Objects & Array Declarations"

        private Converter box;
        public TableHandler CT01_HomeTable = new TableHandler();

        public SimulateTempValue Simulation_TC04 = new SimulateTempValue(SystemTitle, SystemUnit);
        public Sensor Sensor_TT04 = new Sensor(SensorTitle_S1,SensorUnit_S1);
        public Noise systemNoise_TC04 = new Noise();


        public CirkulationPump ChargePump = new CirkulationPump(CirkPumpTitle, CirkPumpUnit);


        public Std_PIDController PID_CT01;
        #endregion

        /// <summary>
        /// The converter is stored before InitializeComponent so it is already set when the Load
        /// handler wired there reads its background colour.
        /// </summary>
        public Task_R2_TempCooling_TwoPoint(Converter box)
        {
            this.box = box;
            this.InitializeComponent();
        }

        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)
        {
        }

        public void PlotChartValues()
        {
        }

        public void RunPID()
        {
        }

        public void RunSimulation()
        {
        }

        public void UpdateGridTable()
        {
        }

        public void UpdateLabels()
        {
        }

        public void Update_ModbusQueue()
        {
        }

        public void Update_SensorReadings()
        {
        }

        private void Task_R2_RelayTemp_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so it replaces the designer's Stretch layout with
            // Center and sets the border and size again; BackColor comes from the converter.
            this.BackgroundImageLayout = ImageLayout.Center;

            this.Size = new Size(1130, 720);
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = box.ProcessBGColor;
        }

        #region "Windows Forms Designer Generated Code"

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds a borderless, double-buffered form with no control box and the faceplate
        /// background image, then subscribes the Load handler; layout is suspended so these
        /// settings apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::Regular30.Properties.Resources.FacePlate_TaskFour_Temp;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1130, 720);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ImeMode = ImeMode.NoControl;
            this.Name = "Task_R2_RelayTemp";
            this.Text = "Task_R2_RelayTemp";
            this.Load += new EventHandler(this.Task_R2_RelayTemp_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
