/*
 * Runs an external-hardware speed loop with a PID controller. A pulse-rate register is read
 * through ExternalIO and scaled by Sensor1_Speed. The filtered value becomes the controller's
 * process value, and the controller output is mapped to a voltage and raw value for Motor. The
 * construction of HW and the queue setup in Load must come before the periodic methods. Those
 * methods share the ExternHardw_Queue array: RunPID and Update_ModbusQueue put new output values
 * into write slots, and Update_ModbusQueue then sends every slot. The sensor, PID and queue
 * methods first re-check the hardware mapping, and UpdateLabels redraws the connection lamps and a
 * speedometer needle from the same pulse register.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Regular30.IO_Modbus;
using Regular30.Equipment;
using UtilityLibraries;

namespace Regular30.Tasks
{
    public partial class Task_HE4_MotorSpeed : Form, ITask, IO_Modbus.IExternalHardwareTask
    {

        // ---------------------------
        // User needs to change here
        //
        private static readonly string FormTitle = "Extern övning, Motor";
        /// <summary>
        /// Added straight after FormTitle in the Load handler with no separator, so the window text
        /// is the two strings joined.
        /// </summary>
        private static readonly string SystemTitle_Level = "SC-16";
        private static readonly string SystemUnit = "%";

        private static readonly string PID1_Title = "SC-16";
        private static readonly string PID1_Unit = "%";

        private static readonly string Sensor1_Title = "ST-16";
        private static readonly string Sensor1_Unit = "%";

        private static readonly string MotorTitle = "SO-16";
        private static readonly string MotorUnit = "%";

        /// <summary>
        /// Eight slots are addressed through ModbusQueueIndex. Index 7 has no enum name, so it
        /// keeps the plain ModbusQueue created in Load, and Update_ModbusQueue still sends it with
        /// the rest.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[8];

        public Extern_IO_Output Motor = new Extern_IO_Output(MotorTitle, MotorUnit, 0);
        public Sensor Sensor1_Speed = new Sensor(Sensor1_Title, Sensor1_Unit);

        /// <summary>
        /// Measurement range in display units. ResetToStartValues copies it into the PID setpoint
        /// limits, and ScaleValueToAngle divides by the maximum, so 100 gives the full 180-degree
        /// needle sweep.
        /// </summary>
        double Default_Speed_Max = 100; // do not have to match the sensor, set for your needs
        double Default_Speed_Min = 0;

        /// <summary>
        /// Input-signal range of the pulse register. It is paired with the measurement range above
        /// when ResetToStartValues configures the sensor.
        /// </summary>
        double Default_Speed_MaxV = 5000; // do not have to match the scaling, set for your needs
        double Default_Speed_MinV = 0;

        // --------------------------------------
        // don't changes below
        // --------------------------------------

        private IHardware HW;
        /// <summary>
        /// Passed by reference together with HW to HardwareTaskBinding.Refresh, so that call can
        /// update both on each refresh.
        /// </summary>
        private int hardwareGeneration = -1;

        /// <summary>
        /// The values are used directly as indices into ExternHardw_Queue, so each one must stay
        /// below that array's length of 8.
        /// </summary>
        private enum ModbusQueueIndex : byte
        {
            Input_Voltage1 = 0,
            Input_Voltage2 = 1,

            Output_Voltage1 = 2,
            Output_Voltage2 = 3,

            Output_AUX1 = 4,
            Output_AUX2 = 5,

            Register_Puls1 = 6
        }

        public Std_PIDController PID1_controller;

        bool AUX1_isOn;

        private UtilityLibraries.ExternalDevices ExternalIO;
        public bool RequiresExternalHardware
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Only the pulse register is checked, because it is the only input this task's control
        /// loop reads.
        /// </summary>
        public bool ExternalInputsReady
        {
            get
            {
                return HardwareTaskBinding.InputsReady(
                    ExternalIO,
                    HW,
                    SignalType.Register_Puls1);
            }
        }

        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        /// <summary>
        /// Called at the start of Update_SensorReadings, RunPID and Update_ModbusQueue, and through
        /// RefreshExternalHardware. It hands over the queues and Motor, so they are refreshed
        /// together with HW before the next signal access.
        /// </summary>
        private void RefreshHardwareMappingIfNeeded()
        {
            HardwareTaskBinding.Refresh(
                ExternalIO,
                ref HW,
                ref hardwareGeneration,
                ExternHardw_Queue,
                Motor);
        }
        bool InvertSensor;


        public ChartHandler SignalPlot;
        //---------------------------------------------------

        public TableHandler PID1_HomeTable = new TableHandler();
        public XY_Serie DataPlott_Plot = new XY_Serie();

        /// <summary>
        /// CreateChartSeries fills only the first four slots. PlotChartValues reads those same four
        /// in the same order, so both methods must change together.
        /// </summary>
        ChartSerie[] HistorySeries = new ChartSerie[12];
        keyCheck CheckText = new keyCheck();

        readonly Converter box;

        private Bitmap originalImage;
        private Bitmap overlay;

        /// <summary>
        /// InitializeComponent must run before any control is touched. SignalManager.Init(HW)
        /// precedes Motor.ConfigureHardware, and the HW built here is what Load's queue setup later
        /// relies on.
        /// </summary>
        public Task_HE4_MotorSpeed(Converter box)
        {
            this.box = box;

            // don't touch some code .. ..
            //
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();

            PID1_controller = new Std_PIDController(PID1_Title, PID1_Unit);
            ExternalIO = box.ExternalIO;
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            SignalManager.Init(HW);
            Motor.ConfigureHardware(
    HW,
    SignalType.Output_Voltage1);
        }

        // used with 'ChartHandler'
        
        ChartHandler ITask.SignalPlot { set { SignalPlot = value; } }

        /// <summary>
        /// The Load handler first fills every queue slot with a blank ModbusQueue, then
        /// ResetToStartValues replaces seven of them with hardware-specific read and write queues.
        /// AUX1_isOn starts from the toggle's initial IsChecked state.
        /// </summary>
        private void Task_HE4_MotorRotor_Load(object sender, EventArgs e) // Eventhandler ..
        {
            Text = FormTitle + SystemTitle_Level;
            box.TaskName = FormTitle;

            // colored as the faceplate bitmap ..
            BackColor = box.ProcessBGColor;
            originalImage = new Bitmap(pBox_Speed.Image);

            // Placement of components on the faceplated bitmap .. Back links !
            lb_IOcom.BackColor = box.ProcessBGColor;
            lb_IOActive.BackColor = box.ProcessBGColor;
            tBtn_Aux1.BackColor = box.ProcessBGColor;
            AUX1_isOn = tBtn_Aux1.IsChecked;
            //

            // Queues
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternHardw_Queue[i] = new ModbusQueue();
            }

            //
            SetLabelText();
            ResetToStartValues();

            UpdateGridTable();
            UpdateLabels();
        }

        /// <summary>
        /// Seeds the read queues for two voltage inputs and the pulse register, and the write
        /// queues with value 0 for two voltage outputs and two AUX outputs. It then sets the sensor
        /// ranges, the controller limits and the motor defaults.
        /// </summary>
        private void ResetToStartValues()
        {
            // Queues
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage1] = SignalManager.CreateReadQueue(SignalType.Input_Voltage1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage2] = SignalManager.CreateReadQueue(SignalType.Input_Voltage2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Register_Puls1] = SignalManager.CreateReadQueue(SignalType.Register_Puls1, HW);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);

         
            // Sensors & Motors

            Sensor1_Speed.SensorIsExtern = true;
            Sensor1_Speed.FilterTime = 2;  // 2 Seconds ..
            Sensor1_Speed.InputName = "IN(3)";
            Sensor1_Speed.Range_Measurement_Min = Default_Speed_Min;
            Sensor1_Speed.Range_Measurement_Max = Default_Speed_Max;
            Sensor1_Speed.Range_InputSignal_Min = Default_Speed_MinV;
            Sensor1_Speed.Range_InputSignal_Max = Default_Speed_MaxV;

            //
            PID1_controller.MinSetpoint = Sensor1_Speed.Range_Measurement_Min;
            PID1_controller.MaxSetpoint = Sensor1_Speed.Range_Measurement_Max;

            // Motor: 
            Motor.Range_Voltage_Min = 0;    // Default range 
            Motor.Range_Voltage_Max = 10;   // Default range
            Motor.OutputSignal = 0;
            Motor.OutputName = "UT(1)";

            // Connect controller & sensor
            box.OpenTinyCntPID(PID1_controller);

            // Check online/time-out
            pbox_Power.BackColor = Color.Brown;
            pbox_Comport.BackColor = Color.Brown;
            pbox_Running.BackColor = Color.Brown;

            //
            InvertSensor = false;
        }

        /// <summary>
        /// The pivot sits at the bottom centre, 4 px above the edge, and the needle is 90% of the
        /// bitmap height. Y is subtracted because screen Y grows downward. So 0° points right, 90°
        /// points up and 180° points left. Example: for a 100×80 bitmap, the pivot is (50,76), the
        /// length is 72, and 90° ends at (50,4).
        /// </summary>
        private void DrawSpeedometerLine(Bitmap bmp, float angleDegrees)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {


                // Calculate center of the bottom edge (pivot point)
                int centerX = bmp.Width / 2;
                int centerY = bmp.Height - 4; // base aligned to bottom

                // Convert degrees to radians
                double angleRad = Math.PI / 180 * angleDegrees;

                // Calculate end point of the line (needle length is adjustable)
                int needleLength = (int)(bmp.Height * 0.9);
                int endX = centerX + (int)(needleLength * Math.Cos(angleRad));
                int endY = centerY - (int)(needleLength * Math.Sin(angleRad));

                using (Pen needlePen = new Pen(Color.Black, 3))
                {
                    g.DrawLine(needlePen, centerX, centerY, endX, endY);
                }

            }
        }

        /// <summary>
        /// Maps 0 to 180° (left), 50 of a max of 100 to 90° (up), and 100 to 0° (right). A value
        /// above the maximum gives a negative angle, so the needle drops below horizontal on the
        /// right.
        /// </summary>
        private float ScaleValueToAngle(float value)
        {
            // Max value should be equal to Sensor1_Speed.Range_Measurement_Max
            return 180 - (float)(value / Sensor1_Speed.Range_Measurement_Max) * 180;
        }

        /// <summary>
        /// GridLabel1–3 are bound to PV, SP and OUT, matching the order of GrindValue1–3 in
        /// UpdateGridTable.
        /// </summary>
        private void SetLabelText() // Used as 'ResetStartValues'
        {
            // Tag in "TableHandler"

            lb_PID1_Title.Text = PID1_controller.GetTitle();
            lb_Main.Text = "Motor, Hastighet";
            //

            PID1_HomeTable.TableHome = Table_Place_PID1;
            PID1_HomeTable.ProcessTitle = PID1_controller.GetTitle();
            PID1_HomeTable.ProcessUnit = PID1_controller.GetUnit();
            PID1_HomeTable.GridLabel1 = lb_PID1_PV;
            PID1_HomeTable.GridLabel2 = lb_PID1_SP;
            PID1_HomeTable.GridLabel3 = lb_PID1_OUT;
            PID1_HomeTable.ShowOrHide = true;

            lb_Sensor1_Title.Text = Sensor1_Speed.GetTitle();
            lb_MotorTitle.Text = MotorTitle;
        }

        /// <summary>
        /// Both lamps need the port open and not timed out, and the Running lamp also needs
        /// box.isRunning. Unlike the sensor and PID methods, this does not refresh the hardware
        /// mapping first.
        /// </summary>
        public void UpdateLabels()
        {
            // Connection ?
            pbox_Comport.BackColor = (ExternalIO.GetPortIsOpen() && !ExternalIO.GetPortIsTimeOut()) ? Color.Green : Color.Brown;
            pbox_Running.BackColor = (ExternalIO.GetPortIsOpen() && !ExternalIO.GetPortIsTimeOut() && box.isRunning) ? Color.Green : Color.Brown;

            // The raw register value is shown with no decimals and a " Hz" suffix.
            lb_Motor_pulses.Text = ExternalIO.FormatSignalValue(
    HW,
    SignalType.Register_Puls1,
    ExternalIO.GetSignalValue(HW, SignalType.Register_Puls1), "F0", " Hz");

            UpdatePulsVUmeter();

        }

        /// <summary>
        /// Rescales the raw pulse register itself, unfiltered, instead of using the filtered PV. It
        /// swaps in the Speedometer resource, disposes the previous image, draws the needle on a
        /// separate bitmap of the same size and paints that bitmap over the dial.
        /// </summary>
        private void UpdatePulsVUmeter()
        {
            // Get latest "scaled" value as .. e.g. "%"
            float NewSpeedometerValue = (float)Sensor1_Speed.UseExternalPulseReading(ExternalIO.GetSignalValue(HW, SignalType.Register_Puls1), false); ;
            //       
            float angle = ScaleValueToAngle(NewSpeedometerValue);

            if (pBox_Speed.Image != null)
            {
                Image oldImage = pBox_Speed.Image;
                pBox_Speed.Image = Properties.Resources.Speedometer;
                oldImage.Dispose();
                // A new Bitmap with only a size starts fully transparent, so the dial shows
                // through everywhere except the needle.
                Bitmap newImage = new Bitmap(pBox_Speed.Image.Width, pBox_Speed.Image.Height);

                DrawSpeedometerLine(newImage, angle);

                using (Graphics g = Graphics.FromImage(pBox_Speed.Image))
                {
                    g.DrawImage(newImage, new Point(0, 0));
                }
                newImage.Dispose();
                pBox_Speed.Refresh();

            }
            else
            {
                MessageBox.Show("PictureBox contains no image!");
            }
        }

        public void UpdateGridTable()
        {

            PID1_HomeTable.GrindValue1 = PID1_controller.PV_ProcessValue;
            PID1_HomeTable.GrindValue2 = PID1_controller.GetUsedSetpoint();        // Controller is the master ..
            PID1_HomeTable.GrindValue3 = PID1_controller.OutputSignal;

            PID1_HomeTable.UpdateValues();

        }

        /// <summary>
        /// The X coordinate is SignalPlot.ChartCnt. The series order here (PV, SP, OUT, sensor)
        /// must match the order used when CreateChartSeries built them.
        /// </summary>
        public void PlotChartValues()
        {
            byte serieCnt = 0;
            //
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[serieCnt++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.PV_ProcessValue); //PID1_PV
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[serieCnt++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.GetUsedSetpoint()); //PID1_SP
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[serieCnt++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.OutputSignal); // PID1 OUT
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[serieCnt++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Speed.Measurement_Value); //Sensor1_Speed
        }

        /// <summary>
        /// SignalPlot must already be set through ITask.SignalPlot, because its chartPlotModel is
        /// reused here, and that model must have at least one legend.
        /// </summary>
        public void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart)  // 'ITask'
        {
            byte serieCnt = 0;
            //
            ChartHandler cHandler = new ChartHandler();
            //
            DataPlott_Plot.Parent = MainChart;
            DataPlott_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            DataPlott_Plot.chartPlotModel.Title = box.TaskName;
            DataPlott_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            //
            HistorySeries[serieCnt++] = new ChartSerie(TextToUse.GetShort(PID1_controller.PIDTitle) + TextToUse.ProcessValue, DataPlott_Plot.chartPlotModel);
            HistorySeries[serieCnt++] = new ChartSerie(TextToUse.GetShort(PID1_controller.PIDTitle) + TextToUse.Setpoint, DataPlott_Plot.chartPlotModel);
            HistorySeries[serieCnt++] = new ChartSerie(TextToUse.GetShort(PID1_controller.PIDTitle) + TextToUse.Outputsignal, DataPlott_Plot.chartPlotModel);
            HistorySeries[serieCnt++] = new ChartSerie(Sensor1_Title + " - givarsignal", DataPlott_Plot.chartPlotModel);

            // The prefix decrement turns 4 into 3, which hides the fourth series (the raw sensor
            // signal). The first point for all four is then plotted.
            SignalPlot.HideSerie(SignalPlot, --serieCnt);
            PlotChartValues();
        }

        /// ////////////////////////////////////////

        public void RunSimulation()
        {
            // Not used ' sensor replace ..
        }


        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();
            // Measurement_Value keeps the unfiltered scaled reading. Only the filtered value, with
            // FilterTime 2, feeds the controller.
            Sensor1_Speed.Measurement_Value = Sensor1_Speed.UseExternalPulseReading(
    ExternalIO.GetSignalValue(HW, SignalType.Register_Puls1), false);
            PID1_controller.PV_ProcessValue = Sensor1_Speed.FilterReading(Sensor1_Speed.Measurement_Value);
        }

        public void RunPID()
        {
            RefreshHardwareMappingIfNeeded();
            // The output is recomputed and queued only when PID_tick returns true. On other calls
            // the Output_Voltage1 queue keeps its previous NewValue.
            if (PID1_controller.PID_tick())
            {
                PID1_controller.OutputSignal = PID1_controller.RunController(PID1_controller.PV_ProcessValue);

                // The controller output is mapped into Motor's 0–10 V range and then converted to
                // the raw digital value. That value is cast to UInt16 and queued for
                // Output_Voltage1.
                double mappedV = Motor.MapOutputValue(PID1_controller.OutputSignal);
                Motor.OutputSignal = mappedV;
                Motor.RAW_External_AD_Out = (UInt16)Motor.MapVoltageToDigitalOut(mappedV);
                // BoolStatus is true only when the controller output is positive and the AUX
                // toggle is on.
                Motor.BoolStatus = (PID1_controller.OutputSignal > 0) && AUX1_isOn ? true : false;
                //
                ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1].NewValue = Motor.RAW_External_AD_Out;
            }
        }

        public void Update_ModbusQueue()
        {
            RefreshHardwareMappingIfNeeded();
            // Both AUX outputs follow the single toggle, writing 255 when on and 0 when off.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (UInt16)((AUX1_isOn == true) ? 255 : 0);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (UInt16)((AUX1_isOn == true) ? 255 : 0);
            //
            for (int i = 0; i <= ExternHardw_Queue.Length - 1; i++)
            {
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
            }
        }

        // Click events
        public void lb_PID1_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID(PID1_controller);
        }

        private void lb_PID1_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID(PID1_controller);
        }

        public void lb_Sensor1_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor(Sensor1_Speed);
        }

        private void lb_Sensor1_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor(Sensor1_Speed);
        }

        private void lb_MotorTitle_Click(object sender, EventArgs e)
        {

        }

        private void lb_MotorTitle_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigOutput(Motor);
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._HE4_Ext_Tank_MotorSpeed_processbild);
        }

        /// <summary>
        /// Caches the toggle state, which RunPID and Update_ModbusQueue read on their next call.
        /// </summary>
        private void tBtn_Aux1_Click(object sender, EventArgs e)
        {
            AUX1_isOn = tBtn_Aux1.IsChecked;
        }

    }

}
