/*
 * Runs an external fan-and-ball control exercise against Modbus I/O. Update_SensorReadings turns
 * the voltage on input 1 into a measured value and a filtered process value. RunPID turns that
 * process value into a fan output and stores its raw value in the shared ExternHardw_Queue, and
 * Update_ModbusQueue sends every queue slot. Each of these three methods first re-binds the
 * hardware mapping. Load must run before them, because it fills the queue array and loads the
 * saved sensor and fan settings. SecTick saves edited settings, moves the ball along the measured
 * range and spins the fan image while the fan is on.
 */
using OxyPlot.WindowsForms;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regular30.Properties;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using UtilityLibraries;
using static System.Drawing.Color;

namespace Regular30.Tasks
{
    public partial class Task_HE3_AirBall : Form, ITask, IExternalHardwareTask 
    {
        private static readonly string FormTitle = "Extern övning, Fläkt höjd";

        private static readonly string SystemTitle_Level = "Fläkt höjd";
        private static readonly string SystemUnit = "%";

        /// <summary>
        /// Passed to the controller's constructor; the title shown on lb_PID1_Title and in the grid
        /// table is read back through GetTitle.
        /// </summary>
        private static readonly string PID1_Title = "GC-15";
        private static readonly string PID1_Unit = "%";

        private static readonly string Sensor1_Title_Level = "GT-15";
        private static readonly string Sensor1_Unit_Level = "%";

        private static readonly string Sensor2_Title_FlowIN = "GT-16";
        private static readonly string Sensor2_Unit_FlowIN = "%";

        private static readonly string FanTitle = "GO-15";
        private static readonly string FanUnit = "%";

        /// <summary>
        /// The constructor creates HW for index 0; HW and hardwareGeneration are passed by ref to
        /// HardwareTaskBinding.Refresh, so the binding helper may replace both later.
        /// </summary>
        private IHardware HW;
        private int hardwareGeneration = -1;

        public Std_PIDController PID1_controller;

        /// <summary>
        /// Bound to Output_Voltage1 in the constructor; RunPID fills its mapped and raw values, and
        /// SecTick reads BoolStatus and OutputSignal to spin the fan image.
        /// </summary>
        public Extern_IO_Output FanMotor = new Extern_IO_Output(FanTitle, FanUnit);

        public Sensor Sensor1_Level = new Sensor(Sensor1_Title_Level, Sensor1_Unit_Level);
        public Sensor Sensor2_FlowIn = new Sensor(Sensor2_Title_FlowIN, Sensor2_Unit_FlowIN);

        public TableHandler PID1_HomeTable = new TableHandler();

        public XY_Serie DataPlott_Plot = new XY_Serie();

        /// <summary>
        /// Mirrors the AUX toggle; Update_ModbusQueue writes 255 when it is true and 0 when it is
        /// false.
        /// </summary>
        bool AUX1_isOn = false;

        /// <summary>
        /// Sized from the last enum member plus one, which gives three slots, one per
        /// ModbusQueueIndex value; a member added after Output_AUX1 also needs this size expression
        /// changed.
        /// </summary>
        private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[(byte)ModbusQueueIndex.Output_AUX1 + 1];
        private enum ModbusQueueIndex : byte
        {
            Input_Voltage1 = 0,
            Output_Voltage1 = 1,
            Output_AUX1 = 2
        }
        private ExternalDevices ExternalIO;

        public bool RequiresExternalHardware => true;

        /// <summary>
        /// Only Input_Voltage1 is checked, the signal that feeds the controller; Input_Voltage2 is
        /// not part of this check.
        /// </summary>
        public bool ExternalInputsReady =>
            HardwareTaskBinding.InputsReady(
                ExternalIO,
                HW,
                SignalType.Input_Voltage1);

        public void RefreshExternalHardware()
        {
            RefreshHardwareMappingIfNeeded();
        }

        /// <summary>
        /// Called first by RefreshExternalHardware, Update_ModbusQueue, RunPID and
        /// Update_SensorReadings, so each of them works on the current HW and queue binding.
        /// </summary>
        private void RefreshHardwareMappingIfNeeded()
        {
            HardwareTaskBinding.Refresh(
                ExternalIO,
                ref HW,
                ref hardwareGeneration,
                ExternHardw_Queue,
                FanMotor);
        }

        private double Default_Level_Min = 0.0f;
        private double Default_Level_Max = 100.0f;
        /// <summary>
        /// MinV 10 with MaxV 0 makes a reversed input: 10 V reads as 0 % and 0 V reads as 100 %,
        /// while the measurement range itself stays 0 to 100.
        /// </summary>
        private double Default_Level_MinV = 10.0f;
        private double Default_Level_MaxV = 0.0f;
        private double Default_Motor_MinIO = 0.0f;
        private double Default_Motor_MaxIO = 10.0f;

        public ChartHandler SignalPlot;

        ChartHandler ITask.SignalPlot { set => SignalPlot = value; }

        /// <summary>
        /// Twelve slots; CreateChartSeries fills four, or six when developer access is unlocked.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[12];

        readonly Converter box;

        private keyCheck CheckText = new keyCheck();


       
       
        /// <summary>
        /// InitializeComponent must run before anything touches the controls. ExternalIO must be
        /// taken from box before HardwareFactory.CreateHardware and the freshness delegates can use
        /// it. Both sensors count as having a reading only while their signal is fresh within a
        /// limit of 3000.
        /// </summary>
        public Task_HE3_AirBall(Converter box)
        {
            this.box = box;
  
            AutoScaleMode = AutoScaleMode.None;

            InitializeComponent();

            this.ExternalIO = box.ExternalIO;

            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            Sensor1_Level.ExternalReadingAvailable = () =>
                ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage1, 3000);
            Sensor2_FlowIn.ExternalReadingAvailable = () =>
                ExternalIO.IsSignalFresh(HW, SignalType.Input_Voltage2, 3000);
            SignalManager.Init(HW);

            FanMotor.ConfigureHardware(HW,SignalType.Output_Voltage1);

            //Create a levelregulator instance 
            PID1_controller = new Std_PIDController(PID1_Title, PID1_Unit);
        }

        /// <summary>
        /// The order matters. Placeholder queues are created, and ResetToStartValues then replaces
        /// them. SetLabelText wires the grid labels before UpdateGridTable writes to them.
        /// Createball runs last and places the ball at its bottom position.
        /// </summary>
        private void Task_HE3_AirBall_Load(object sender, EventArgs e)
        {
            this.Text = FormTitle + SystemTitle_Level;
       
            box.TaskName = FormTitle;
            BackColor = box.ProcessBGColor;
            tBtn_Aux1.BackColor = box.ProcessBGColor;
            AUX1_isOn = tBtn_Aux1.IsChecked;


            lb_IOcom.BackColor = box.ProcessBGColor;
            lb_IOActive.BackColor = box.ProcessBGColor;

            //For extern I/O
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternHardw_Queue[i] = new ModbusQueue();
            }

            //For Fan Rotation
            originalImage = new Bitmap(PBox_Fan_Blades.Width, PBox_Fan_Blades.Height);
            // Keeps an unrotated copy of the blades, so every call to RotateImage rotates from the
            // original instead of rotating an already rotated image again.
            originalImage = (Bitmap)PBox_Fan_Blades.Image.Clone();
            verticalOffset = PBox_Fan_Blades.Location.Y; // Store the vertical offset

            SetLabelText();

            //For Extern signals modbus
            ResetToStartValues();

            UpdateGridTable();
            UpdateLabels();

            Createball();
        }

        double rotationAngle = 0.0;

     
        int verticalOffset;

        Bitmap originalImage;


        int originalY;

        private int Ball_StartPos;
        private int Ball_MinValue;

        /// <summary>
        /// A Top of 480 is the ball's bottom position at the low end of the range, and a Top of 200
        /// is its top position at the high end. The ball starts at the bottom with a freshly
        /// painted image.
        /// </summary>
        void Createball()
        {
            Ball_StartPos = 200;
            Ball_MinValue = 480;
            originalY = Ball_StartPos;

            pBox_FlyingBall.Top = Ball_MinValue;

     
            // Create a new Bitmap with transparent background
            pBox_FlyingBall.Image = new Bitmap(pBox_FlyingBall.Width, pBox_FlyingBall.Height);
            pBox_FlyingBall.BackColor = System.Drawing.Color.Transparent;

            pictureBox2_Paint();
        }




        /// <summary>
        /// The value is clamped to the sensor's range, then scaled over the 280 pixels between 480
        /// and 200. With a range of 0 to 100 and a value of 25, progress is 0.25 and Top is 480 -
        /// 70 = 410. With a reversed range of 100 to 0, the same value gives progress (25 - 100) /
        /// (0 - 100) = 0.75 and Top 270.
        /// </summary>
        private void moveBall(double measuredValue)
        {
            
            if (measuredValue <= 0.0)
            {
                pBox_FlyingBall.Top = Ball_MinValue;
            }


            // Use the sensor's current range at move time; it may be reversed (min > max).
            double measurementMin = Sensor1_Level.Range_Measurement_Min;
            double measurementMax = Sensor1_Level.Range_Measurement_Max;
            // Equal ends would make the division below divide by zero, so the ball is left at the
            // bottom.
            if (Math.Abs(measurementMax - measurementMin) < double.Epsilon)
            {
                pBox_FlyingBall.Top = Ball_MinValue;
                return;
            }

            double lowerLimit = Math.Min(measurementMin, measurementMax);
            double upperLimit = Math.Max(measurementMin, measurementMax);
            double progress = (Math.Max(lowerLimit, Math.Min(upperLimit, measuredValue)) - measurementMin) / (measurementMax - measurementMin);
            int newTopPosition = (int)(Ball_MinValue - (progress * (Ball_MinValue - Ball_StartPos)));
            pBox_FlyingBall.Top = newTopPosition;
        }


        /// <summary>
        /// The designer enables this timer at load and leaves Interval at its WinForms default, so
        /// this runs about every 100 ms on the UI thread.
        /// </summary>
        private void SecTick_Tick(object sender, EventArgs e)
        {
            if (HandleSensorForceSave(Sensor1_Level))
            {
                // The user changed the configured range. Refresh the PID clamp / tracking limits
                // and request both tiny range repaint and big PID plot regeneration.
                PID1_controller.MinSetpoint = Sensor1_Level.Range_Measurement_Min;
                PID1_controller.MaxSetpoint = Sensor1_Level.Range_Measurement_Max;
                PID1_controller.ForceTinyUpdate = true;
                PID1_controller.ForceBigUpdate = true;
            }

            // The result is ignored, because Sensor2 sets no controller limits.
            HandleSensorForceSave(Sensor2_FlowIn);

            HandleOutputForceSave(FanMotor);

            moveBall(Sensor1_Level.Measurement_Value); 

            if (FanMotor.BoolStatus)
            {
                // Perform animation by rotating the image gradually
                rotationAngle += FanMotor.OutputSignal + 3f;
                // The angle grows by the output plus 3 degrees per tick. From 357 with an output
                // of 5, it becomes 365 and wraps to 5.
                if (rotationAngle >= 360f)
                {
                    rotationAngle -= 360f;
                }

                // Apply the rotation to the Sprite's image
                RotateImage();
            }
        }

        /// <summary>
        /// Saves and clears the flag in one step, so each request is saved once. Returns true only
        /// on the tick that did the save, which lets the caller react to a changed range.
        /// </summary>
        private static bool HandleSensorForceSave(Sensor sensor)
        {
            if (!sensor.ForceSaveIO)
            {
                return false;
            }

            sensor.SaveSensorToMemory();
            sensor.ForceSaveIO = false;
            return true;
        }

        private static bool HandleOutputForceSave(Extern_IO_Output output)
        {
            if (!output.ForceSaveIO)
            {
                return false;
            }

            output.SaveIO_Output_ToMemory();
            output.ForceSaveIO = false;
            return true;
        }

        /// <summary>
        /// Builds a new transparent bitmap on every tick. It moves the origin to the centre,
        /// rotates, moves back and then draws, so the blades turn about their centre and not about
        /// the top-left corner.
        /// </summary>
        private void RotateImage()
        {
            // Create a new bitmap with the same size as the original image
            Bitmap rotatedImage = new Bitmap(originalImage.Width, originalImage.Height);

            using (Graphics g = Graphics.FromImage(rotatedImage))
            {
                // Clear the background with transparency
                g.Clear(System.Drawing.Color.Transparent);

                // Translate the graphics object to the center of the rotatedImage
                g.TranslateTransform(originalImage.Width / 2, originalImage.Height / 2);

                // Rotate the graphics object by the specified angle
                g.RotateTransform((float)rotationAngle);

                // Translate the graphics object back to the original position
                g.TranslateTransform(-originalImage.Width / 2, -originalImage.Height / 2);

                // Draw the original image onto the rotatedImage
                g.DrawImage(originalImage, new Point(0, 0));
            }

            PBox_Fan_Blades.Image = rotatedImage;
        }



        /// <summary>
        /// The AUX value is set just before sending, so a toggle click reaches the I/O on the next
        /// call. All three slots are sent in index order, the input read queue included.
        /// </summary>
        public void Update_ModbusQueue()
        {
            // Re-bind the I/O device if it became available after the task was created.
            RefreshHardwareMappingIfNeeded();

            ExternHardw_Queue[(byte)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(AUX1_isOn ? 255 : 0);
            for (int i = 0; i <= ExternHardw_Queue.Length - 1; i++)
            {
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
            }
        }

        /// <summary>
        /// Replaces the placeholder queues with SignalManager queues bound to HW, with both write
        /// queues starting at 0. It then loads the sensor and fan settings saved under the
        /// HE3_AirBall prefix.
        /// </summary>
        private void ResetToStartValues()
        {
            ExternHardw_Queue[(byte)ModbusQueueIndex.Input_Voltage1] = SignalManager.CreateReadQueue(SignalType.Input_Voltage1, HW);
            ExternHardw_Queue[(byte)ModbusQueueIndex.Output_Voltage1] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage1, 0, HW);
            ExternHardw_Queue[(byte)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
           

            Sensor1_Level.SensorIsExtern = true;
            Sensor2_FlowIn.SensorIsExtern = true;

            Sensor1_Level.InputName = "IN(1)";
            Sensor2_FlowIn.InputName = "IN(2)";

            Sensor1_Level.Sensornbr = 0; //Signal from ModbusQueueIndex.Input_Voltage1;
            Sensor2_FlowIn.Sensornbr = 1; //Signal from ModbusQueueIndex.Input_Voltage2;

            Sensor1_Level.SettingsPrefix = "HE3_AirBall";
            Sensor2_FlowIn.SettingsPrefix = "HE3_AirBall";

            // After loading, a sensor whose ranges are exactly 0 to 100 and 0 to 10 is treated as
            // having no saved setup, and the defaults below are applied.
            Sensor1_Level.UpdateSensorFromMemory();

            // If no user setup exists, fall back to the task's default “air velocity” range
            // (reversed input: high voltage = low %, low voltage = high %).
            if (
                Sensor1_Level.Range_Measurement_Min == 0.0 &&
                Sensor1_Level.Range_Measurement_Max == 100.0 &&
                Sensor1_Level.Range_InputSignal_Min == 0.0 &&
                Sensor1_Level.Range_InputSignal_Max == 10.0
                )
            {
                Sensor1_Level.Range_Measurement_Min = Default_Level_Min;
                Sensor1_Level.Range_Measurement_Max = Default_Level_Max;
                Sensor1_Level.Range_InputSignal_Min = Default_Level_MinV;
                Sensor1_Level.Range_InputSignal_Max = Default_Level_MaxV;
            }

            // Invert the sensor when the measurement range is reversed (min > max).
            Sensor1_Level.InvertSensor =
                Sensor1_Level.Range_Measurement_Min > Sensor1_Level.Range_Measurement_Max;

            // The setpoint limits follow the measurement range; SecTick repeats this whenever the
            // range is saved again.
            PID1_controller.MinSetpoint = Sensor1_Level.Range_Measurement_Min;
            PID1_controller.MaxSetpoint = Sensor1_Level.Range_Measurement_Max;


            Sensor1_Level.FilterTime = 2;


            FanMotor.IOport_nbr = 0;
            FanMotor.SettingsPrefix = "HE3_AirBall";
            FanMotor.SettingsOutputName = "FanMotor";

            // Loads the saved fan range; the exact pair 0 to 10 V is again treated as having no
            // saved setup.
            FanMotor.UpdateIO_Output_FromMemory();

            if (
                FanMotor.Range_Voltage_Min == 0 &&
                FanMotor.Range_Voltage_Max == 10
                )
            {
                FanMotor.Range_Voltage_Min = Default_Motor_MinIO;
                FanMotor.Range_Voltage_Max = Default_Motor_MaxIO;
            }

            FanMotor.OutputSignal = 0.0;

            FanMotor.OutputName = "UT(1)";

            // The compact PID panel for this controller is opened as part of every reset.
            box.OpenTinyCntPID.Invoke(PID1_controller);


            pbox_Power.BackColor = Brown;
            pbox_Comport.BackColor = Brown;
            pbox_Running.BackColor = Brown;
        }

        /// <summary>
        /// GridLabel1 to GridLabel3 take PV, SP and OUT in that order, which matches GrindValue1 to
        /// GrindValue3 in UpdateGridTable.
        /// </summary>
        private void SetLabelText()
        {
            lb_PID1_Title.Text = PID1_controller.GetTitle();

            lb_Main.Text = SystemTitle_Level;

            PID1_HomeTable.TableHome = Table_Place_PID1;
            PID1_HomeTable.ProcessTitle = PID1_controller.GetTitle();
            PID1_HomeTable.ProcessUnit = PID1_controller.GetUnit();
            PID1_HomeTable.GridLabel1 = lb_PID1_PV;
            PID1_HomeTable.GridLabel2 = lb_PID1_SP;
            PID1_HomeTable.GridLabel3 = lb_PID1_OUT;
            PID1_HomeTable.ShowOrHide = true;

            lb_Sensor1_Title.Text = Sensor1_Level.GetTitle();

            lb_FanMotor.Text = FanTitle;
        }

        #region Start_of_task_functions


        public void UpdateLabels()
        {

            Update_Sensor1_Animation(Sensor1_Level.Measurement_Value);



            FanMotor.SetPump_BGColor(Pump_BG, FanTitle, FanMotor.BoolStatus);

            // The port indicator turns green only when the port is open and not timed out; the
            // running indicator also needs box.isRunning.
            pbox_Comport.BackColor = (ExternalIO.GetPortIsOpen()) & !ExternalIO.GetPortIsTimeOut() ? Green : Brown;
            pbox_Running.BackColor = (ExternalIO.GetPortIsOpen()) & !ExternalIO.GetPortIsTimeOut() && (box.isRunning) ? Green : Brown;
        }

        public void UpdateGridTable()
        {
            PID1_HomeTable.GrindValue1 = PID1_controller.PV_ProcessValue;
            PID1_HomeTable.GrindValue2 = PID1_controller.GetUsedSetpoint();
            PID1_HomeTable.GrindValue3 = PID1_controller.OutputSignal;

            PID1_HomeTable.UpdateValues();
        }

        /// <summary>
        /// The series are filled in the same order CreateChartSeries created them, because PlotNbr
        /// indexes HistorySeries. Both methods must get the same answer from GetUnlockDevelopers,
        /// or the last value lands in a wrong or empty slot.
        /// </summary>
        public void PlotChartValues()
        {
            byte PlotNbr = 0; ;

            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[PlotNbr++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.PV_ProcessValue, false);
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[PlotNbr++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.GetUsedSetpoint(), false);
            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[PlotNbr++].SerieNbr, SignalPlot.ChartCnt, PID1_controller.OutputSignal, false);

            if (LockPicker.GetUnlockDevelopers())
            {
                SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[PlotNbr++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Level.InputAsAdValueReading, false);
                SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[PlotNbr++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Level.InputAsVoltageReading, false);
            }

            SignalPlot.AddValueToSerie(DataPlott_Plot.Parent, HistorySeries[PlotNbr++].SerieNbr, SignalPlot.ChartCnt, Sensor1_Level.Measurement_Value, false);
        }

        /// <summary>
        /// Shares SignalPlot's plot model, adds the series in a fixed order, passes the index of
        /// the last series created to HideSerie, and pushes the first point at once.
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            ChartHandler temp_handler = new ChartHandler();

            DataPlott_Plot.Parent = MainChart;
            DataPlott_Plot.chartPlotModel = SignalPlot.chartPlotModel;
            DataPlott_Plot.chartPlotModel.Title = box.TaskName;
            DataPlott_Plot.chartPlotModel.Legends[0].Font = "Calibri";

            byte PlotNbr = 0;

            HistorySeries[PlotNbr++] = new ChartSerie(PID1_controller.PIDTitle.GetShort(6) + TextToUse.ProcessValue, DataPlott_Plot.chartPlotModel);
            HistorySeries[PlotNbr++] = new ChartSerie(PID1_controller.PIDTitle.GetShort(6) + TextToUse.Setpoint, DataPlott_Plot.chartPlotModel);
            HistorySeries[PlotNbr++] = new ChartSerie(PID1_controller.PIDTitle.GetShort(6) + TextToUse.Outputsignal, DataPlott_Plot.chartPlotModel);

            if (LockPicker.GetUnlockDevelopers())
            {
                HistorySeries[PlotNbr++] = new ChartSerie("Sensor1 AD", DataPlott_Plot.chartPlotModel);
                HistorySeries[PlotNbr++] = new ChartSerie("Sensor1 Volt", DataPlott_Plot.chartPlotModel);
            }

            HistorySeries[PlotNbr++] = new ChartSerie(Sensor1_Title_Level + " - givarsignal", DataPlott_Plot.chartPlotModel);

            SignalPlot.HideSerie(SignalPlot, (byte)(PlotNbr - 1), false);

            PlotChartValues();
        }

        /// <summary>
        /// Works only on controller ticks. The controller output is mapped to the fan's voltage
        /// range, then converted to the raw value placed in the Output_Voltage1 slot. Any output
        /// above zero marks the fan as on, which drives the fan animation and the colour set on
        /// Pump_BG.
        /// </summary>
        public void RunPID()
        {
            RefreshHardwareMappingIfNeeded();

            if (PID1_controller.PID_tick())
            {
                PID1_controller.OutputSignal = PID1_controller.RunController(PID1_controller.PV_ProcessValue);

                double mapped_Output_Value = FanMotor.MapOutputValue(PID1_controller.OutputSignal);

                FanMotor.OutputSignal = mapped_Output_Value;
                FanMotor.RAW_External_AD_Out = (ushort)FanMotor.MapVoltageToDigitalOut(mapped_Output_Value);

                FanMotor.BoolStatus = PID1_controller.OutputSignal > 0.0;

                ExternHardw_Queue[(byte)ModbusQueueIndex.Output_Voltage1].NewValue = FanMotor.RAW_External_AD_Out;
            }
        }

        /// <summary>
        /// Measurement_Value keeps the unfiltered reading used by the ball and the chart. The
        /// filtered copy, with a FilterTime of 2 set at reset, becomes the controller's process
        /// value. Input_Voltage2 is not read here.
        /// </summary>
        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();

            {
                {
                    Sensor1_Level.Measurement_Value = Sensor1_Level.UseExternalReading(ExternalIO.GetSignalValue(HW, SignalType.Input_Voltage1));
                    PID1_controller.PV_ProcessValue = Sensor1_Level.FilterReading(Sensor1_Level.Measurement_Value);
                }
            }
        }

        /// <summary>
        /// Does nothing, because this task takes its process value only from external input.
        /// </summary>
        public void RunSimulation() { }

        #endregion

        #region Open_functions

        public void lb_Sensor1_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor.Invoke(Sensor1_Level);
        }

        private void lb_Sensor1_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor.Invoke(Sensor1_Level);
        }

        public void lb_Sensor2_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinySensor.Invoke(Sensor2_FlowIn);
        }

        private void lb_Sensor2_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigSensor.Invoke(Sensor2_FlowIn);
        }

        public void lb_PID1_Title_Click(object sender, EventArgs e)
        {
            box.OpenTinyCntPID.Invoke(PID1_controller);
        }

        private void lb_PID1_Title_DoubleClick(object sender, EventArgs e)
        {
            box.OpenBigPID.Invoke(PID1_controller);
        }

        /// <summary>
        /// Also wired to a double-click on Pump_BG, so either control opens the large fan output
        /// view.
        /// </summary>
        private void lb_FanMotor_DoubleClick(object sender, EventArgs e)
        {
            box.OpenExtBigOutput.Invoke(FanMotor);
        }

        #endregion

        private void Update_Sensor1_Animation(double Signal)
        {
            // Maps 0 to the range maximum onto the 332-pixel bar. A value of 25 of 100 gives 83,
            // so the background bar shrinks to 249 and shows the lower 83 pixels as filled.
            double SignalPosition = Help_functions.SignalMapper.Map(Signal, 0.0, Sensor1_Level.Range_Measurement_Max, 0.0, pboxStanding_PV_Sensor1.Height);
            pboxStanding_Back_Sensor1.Height = (int)(pboxStanding_PV_Sensor1.Height - SignalPosition);
        }


        /// <summary>
        /// Draws a 50-pixel orange circle centred in the 50 by 50 image made by Createball, so the
        /// circle fills the whole box.
        /// </summary>
        private void pictureBox2_Paint()
        {
            var graphics = Graphics.FromImage(pBox_FlyingBall.Image);

            // Clear the background with transparency
            graphics.Clear(System.Drawing.Color.Transparent);


            
            // Draw the ball centered in the picture box.
            
            graphics.FillEllipse(Brushes.DarkOrange, (pBox_FlyingBall.Width - 50) / 2, (pBox_FlyingBall.Height - 50) / 2, 50, 50);


            // Dispose of the graphics object
            graphics.Dispose();

            pBox_FlyingBall.Invalidate();
        }


        /// <summary>
        /// Only records the toggle state; the output changes when Update_ModbusQueue next sends the
        /// AUX slot.
        /// </summary>
        private void tBtn_Aux1_Click(object sender, EventArgs e)
        {
            AUX1_isOn = tBtn_Aux1.IsChecked;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Regular30.Properties.Resources._HE3_Ext_Fan_Hight_processbild);
        }

        private void btn_ShowballHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Regular30.Properties.Resources.KalibreringBoll_b);
        }

    }
}
