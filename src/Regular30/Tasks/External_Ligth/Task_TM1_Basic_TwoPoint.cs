/*
 * Runs a two-position temperature control task against external I/O: two thermistor inputs and
 * four relay outputs, all exchanged through a six-slot array of Modbus queues indexed by
 * ModbusQueueIndex. The constructor builds the hardware mapping and the mini chart, and the Load
 * handler creates the status towers and calls ResetToStartValues, which builds the real queues and
 * the controller's start values. Update_SensorReadings scales both inputs and writes the filtered
 * TT-20 value into TempContr_TC20.ProcessValue. RunPID consumes that value, drives Relay_TO20 and
 * the fan relay, and writes both relay states into the output queues, which Update_ModbusQueue
 * then sends. UpdateLabels and PlotChartValues only read this shared state for display.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NAudio.Wave;
using OxyPlot;
using OxyPlot.WindowsForms;
using Regulär3.MultiTask.HelpFunctions;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.Properties;
using UtilityLibraries;
using Regular30.IO_Modbus;

namespace Regular30.Tasks.External_Ligth
{    
    public partial class Task_TM1_Basic_TwoPoint : Form, ITask, IExternalHardwareTask
    {
        //Definitioner: 
        public bool RequiresExternalHardware => true;
        /// <summary>
        /// Readiness covers only the two temperature-sensor inputs; the relay outputs are not part
        /// of this check.
        /// </summary>
        public bool ExternalInputsReady => HardwareTaskBinding.InputsReady(
            ExternalIO,
            HW,
            IO_Modbus.SignalType.Input_TempSensor1,
            IO_Modbus.SignalType.Input_TempSensor2);
        public void RefreshExternalHardware() => RefreshHardwareMappingIfNeeded();

        private void RefreshHardwareMappingIfNeeded()
        {
            // HW and hardwareGeneration are passed by reference, so this call can replace the
            // hardware mapping that every later read and send uses. The queue array goes along
            // with an empty list of extra outputs.
            HardwareTaskBinding.Refresh(ExternalIO, ref HW, ref hardwareGeneration, ExternHardw_Queue, Array.Empty<Extern_IO_Output>());
        }

        private IHardware HW;
        /// <summary>
        /// Starts at -1 and is only changed through the ref argument in
        /// RefreshHardwareMappingIfNeeded.
        /// </summary>
        private int hardwareGeneration = -1;
        private static string FormTitle { get; } = "TM1 - Tvålägesreglering:  TEMPERATUR, Termostat";
        public static string SystemTitle { get; } = "TM1 - Tvålägesreglering:  TEMPERATUR, Termostat";
        public static string SystemUnit { get; } = "%";

        ChartHandler ITask.SignalPlot { set => this.MainPlot = value; }
        public ChartHandler MainPlot = new ChartHandler();
        /// <summary>
        /// The constructor replaces this instance with one built with 60 instead of 100 as its
        /// third argument, so only the constructor's arguments take effect.
        /// </summary>
        public MiniChartHandler miniChartHandler = new MiniChartHandler(250, 0, 100, 0.1);
        public XY_Serie ChartPlot = new XY_Serie();
        /// <summary>
        /// Ten slots, but CreateChartSeries fills only indices 0–5, and PlotChartValues reads
        /// exactly those six. PlotChartValues therefore needs CreateChartSeries to have run first,
        /// or it dereferences null entries.
        /// </summary>
        private ChartSerie[] HistorySeries = new ChartSerie[10];
        public TableHandler xC_HomeTable = new TableHandler();
        Converter box;        
        
        //--------Klasser------------------------
        public static string ContrTitle_TC20 { get; } = "TC-20";
        public static string ContrUnit_TC20 { get; } = "°C";
        public TwoPosController TempContr_TC20 = new TwoPosController(ContrTitle_TC20, ContrUnit_TC20);        
        /// <summary>
        /// Towers are null until the Load handler creates them, which is why UpdateLabels checks
        /// each for null before use.
        /// </summary>
        private StatusTower stManager_TO20;
        private StatusTower stManager_TO21;

        public static string ContrTitle_TC21 { get; } = "TC-21";
        public static string ContrUnit_TC21 { get; } = "%";        
        
        public static string SensorTitle_TT20 { get; } = "TT-20";
        public static string SensorUnit_TT20 { get; } = "°C";
        public Sensor Sensor_TT20 = new Sensor(SensorTitle_TT20, SensorUnit_TT20);
        public static string SensorTitle_TT21 { get; } = "TT-21";
        public static string SensorUnit_TT21 { get; } = "°C";
        public Sensor Sensor_TT21 = new Sensor(SensorTitle_TT21, SensorUnit_TT21);

        public static string RelayTitle_TO20 { get; } = "TO-20";
        public static string RelayUnit_TO20 { get; } = "%";        
        public RelayOutput Relay_TO20 = new RelayOutput(20, RelayTitle_TO20, RelayUnit_TO20);
        private StatusTower stManager_TT20;

        public static string RelayTitle_TO21 { get; } = "TO-21";
        public static string RelayUnit_TO21 { get; } = "%";
        public RelayOutput Relay_TO21 = new RelayOutput(20, RelayTitle_TO21, RelayUnit_TO21);
        private StatusTower stManager_TT21;


        private UtilityLibraries.ExternalDevices ExternalIO;        
        /// <summary>
        /// One queue per ModbusQueueIndex value. Load fills every slot with an empty queue, and
        /// ResetToStartValues then replaces each one with a read or write queue for its signal.
        /// </summary>
        ModbusQueue[] ExternHardw_Queue = new ModbusQueue[6];
        private bool AUX1_isOn = false;
        private bool AUX2_isOn = false;
        private bool showMarkers;
        bool FirstStart = true;        

        /// <summary>
        /// The numeric values are the array positions in ExternHardw_Queue and must stay 0–5 to
        /// match its length of six.
        /// </summary>
        private enum ModbusQueueIndex : byte
        {
            Input_TempSensor1 = 0,
            Input_TempSensor2 = 1,
            Output_SSR1 = 2,
            Output_SSR2 = 3,
            Output_AUX1 = 4,
            Output_AUX2 = 5
        }

        private enum FanStates
        {
            Auto,
            On,
            Off,
            Low,
            Avg,
            High,
        }

        /// <summary>
        /// Starts at Off, matching rBtn_Fan_OFF being the radio button the designer checks.
        /// </summary>
        private FanStates FanState = FanStates.Off;

        // Task-Constructor
        public Task_TM1_Basic_TwoPoint(Converter box)
        {            
            this.box = box;
            this.AutoScaleMode = AutoScaleMode.None;
            ExternalIO = box.ExternalIO;
            // HW must exist before SignalManager.Init, which receives it, and before any queue is
            // created from it.
            HW = HardwareFactory.CreateHardware(0, ExternalIO);
            // Producera alla signaler
            SignalManager.Init(HW);

            // MiniChart is only created inside InitializeComponent, so the chart model can be
            // attached only after this call.
            InitializeComponent();
            miniChartHandler = new MiniChartHandler(250, 0, 60, 0.1);
            MiniChart.Model = miniChartHandler.PlotModel;
            miniChartHandler.ConfigureController(MiniChart);
            miniChartHandler.EnableZoom(true);
        }

        // *************************************
        // Form-load
        // *************************************
        private void Task_G3_Relay_Lamp_Load(object sender, EventArgs e)
        {            
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Size = new System.Drawing.Size(1130, 720);
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = box.ProcessBGColor;
            box.TaskName = FormTitle;            
            this.Text = SystemTitle;
            lb_TaskTitle.Text = SystemTitle;

            lb_IOcom.BackColor = this.BackColor;
            lb_IOActive.BackColor = this.BackColor;

            // Guarantees no null slot in the queue array before ResetToStartValues overwrites each
            // entry.
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternHardw_Queue[i] = new ModbusQueue();
            }


            // Create StatusTower instaces
            stManager_TO20 = new StatusTower(sTable_TO20, "TO-20", "Lampa", Color.Fuchsia, "%");
            stManager_TO21 = new StatusTower(sTable_TO21, "TO-21", "Fläkt", Color.Fuchsia, "%");

            // The TT-20 tower gets two rows: row 0 is PV from this constructor, and row 1 is SP
            // from AddRow. UpdateLabels writes to these by index in that order.
            stManager_TT20 = new StatusTower(sTable_TT20, "TT-20", "PV", Color.FromArgb(0, 192, 0), "°C");
            stManager_TT20.AddRow("SP", Color.Blue, "°C");
            

            ResetToStartValues();
            UpdateGridTable();
            UpdateLabels();
        }

        private void ResetToStartValues()
        {            
            this.miniChartHandler.Reset();            
            // Inputs get read queues. Outputs get write queues that start at 0, so every relay
            // output is off until RunPID sets new values.
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor1] = SignalManager.CreateReadQueue(IO_Modbus.SignalType.Input_TempSensor1, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Input_TempSensor2] = SignalManager.CreateReadQueue(IO_Modbus.SignalType.Input_TempSensor2, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1] = SignalManager.CreateWriteQueue(SignalType.Output_SSR1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2] = SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, HW);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, HW);

            Sensor_TT20.UseNoise = false;
            Sensor_TT21.UseNoise = false;
            // Läs givare som finns utanför PC:en.
            Sensor_TT20.SensorIsExtern = true;
            Sensor_TT21.SensorIsExtern = true;
            //Regulator TC-20
            TempContr_TC20.ManualControl = true;            
            TempContr_TC20.OutputSignal = 0;
            TempContr_TC20.Hysteres = 2;
            TempContr_TC20.Setpoint = 30;
            TempContr_TC20.StartTemp = TempContr_TC20.Setpoint - TempContr_TC20.Hysteres;            
            box.OpenTinyTwoPos(TempContr_TC20);

            // The lamp relay is given false for manual state and follows the controller's output.
            // The fan relay is set manual and starts at 0; UpDateFanSpeed later feeds it.
            Relay_TO20.SetManualState(false);
            Relay_TO20.UpdateProcessValue(TempContr_TC20.OutputSignal);
            //Regulator TO-21           
            Relay_TO21.SetManualState(true);
            Relay_TO21.UpdateProcessValue(0);

            // Grafiska hjälpmedel
            pbox_Power.BackColor = System.Drawing.Color.Brown;
            pbox_Comport.BackColor = System.Drawing.Color.Brown;
            pbox_Running.BackColor = System.Drawing.Color.Brown;            

            // Clears the fan relay directly so it starts off before the fan mode is applied to the
            // radio buttons.
            Relay_TO21._relayState = false;
            Relay_TO21.OutputSignal = 0;
            // Checking a radio button here can raise rBtn_Fan_CheckedChanged, which also
            // recomputes the fan speed. UpDateFanSpeed is still called explicitly to cover the
            // case where the button was already checked and no event fires.
            this.ApplyFanStateToUI();
            this.UpDateFanSpeed();
            this.UpdateLabels();
        }

        /// <summary>
        /// Does one control step. It refreshes the mapping, lets the controller compute only on its
        /// own tick, updates both relays, and stages their states in the output queues. Nothing is
        /// sent here; Update_ModbusQueue transmits the staged values.
        /// </summary>
        public void RunPID()
        {
            RefreshHardwareMappingIfNeeded();
            // When Cntrl_tick is false, OutputSignal and Relay_TO20's process value keep their
            // previous values, so the relay holds its last state between ticks.
            if (TempContr_TC20.Cntrl_tick() == true)
            {                
                TempContr_TC20.OutputSignal = TempContr_TC20.RunController(TempContr_TC20.ProcessValue);
                Relay_TO20.UpdateProcessValue(TempContr_TC20.OutputSignal);                
            }
            // Runs on every call, not only on controller ticks, so Auto mode always tracks the
            // latest heater output.
            this.UpDateFanSpeed();            

            Relay_TO20.Update();
            Relay_TO21.Update();

            // Each relay drives two outputs with the same value, 0xFF when on and 0x00 when off.
            // Relay_TO20 feeds AUX1 and SSR1; Relay_TO21 feeds AUX2 and SSR2.
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>() ? 0xFF : 0x00);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 0xFF : 0x00);

            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR1].NewValue = (ushort)(Relay_TO20.GetRelayState<bool>() ? 0xFF : 0x00);
            ExternHardw_Queue[(int)ModbusQueueIndex.Output_SSR2].NewValue = (ushort)(Relay_TO21.GetRelayState<bool>() ? 0xFF : 0x00);
        }

        private void UpDateFanSpeed()
        {
            // Maps fan mode to a percentage: On and High give 100, Avg 75, Low 50, Off 0. In Auto
            // the fan runs at 50 only while the heater output is exactly 0 and stops at any other
            // output, e.g. output 100 → fan 0, output 0 → fan 50.
            switch (this.FanState)
            {
                case FanStates.Auto:
                    if (this.TempContr_TC20.OutputSignal == 0)
                    {
                        this.Relay_TO21.OutputSignal = 50;
                    }
                    else
                    {
                        this.Relay_TO21.OutputSignal = 0;
                    }
                    break;

                case FanStates.On:
                    this.Relay_TO21.OutputSignal = 100;
                    break;

                case FanStates.Off:
                    this.Relay_TO21.OutputSignal = 0;
                    break;

                case FanStates.Low:
                    this.Relay_TO21.OutputSignal = 50;
                    break;

                case FanStates.Avg:
                    this.Relay_TO21.OutputSignal = 75;
                    break;

                case FanStates.High:
                    this.Relay_TO21.OutputSignal = 100;
                    break;

                default:
                    break;
            }
            // Feeds the chosen percentage to the fan relay as its process value, whichever branch
            // set it.
            this.Relay_TO21.UpdateProcessValue(this.Relay_TO21.OutputSignal);
        }

        public void RunSimulation()
        {
        }

        public void UpdateGridTable()
        {
        }

        public void UpdateLabels()
        {
            // Comport turns green when the port is open and not timed out. Running additionally
            // requires box.isRunning; any failed condition shows brown.
            pbox_Comport.BackColor = (this.ExternalIO.GetPortIsOpen()) & !(this.ExternalIO.GetPortIsTimeOut()) ? System.Drawing.Color.Green : System.Drawing.Color.Brown;
            pbox_Running.BackColor = (this.ExternalIO.GetPortIsOpen()) & !(this.ExternalIO.GetPortIsTimeOut()) && (box.isRunning) ? System.Drawing.Color.Green : System.Drawing.Color.Brown;
            
            if (this.stManager_TT20 != null)
            {                
                // Row 0 shows the raw TT-20 measurement, not the filtered ProcessValue the
                // controller uses.
                this.stManager_TT20.UpdateRow(0, this.Sensor_TT20.Measurement_Value);
                this.stManager_TT20.UpdateRow(1, this.TempContr_TC20.Setpoint);
            }
            if (this.stManager_TO20 != null)
            {
                this.stManager_TO20.UpdateRow(0, this.Relay_TO20.GetRelayState<string>());
            }
            if (this.stManager_TO21 != null)
            {
                this.stManager_TO21.UpdateRow(0, this.Relay_TO21.GetRelayState<string>());
            }
        }

        public void Update_ModbusQueue()
        {
            // Refreshing first makes the send go through the current hardware mapping. All six
            // queues are sent in index order, inputs first, then SSR and AUX outputs.
            RefreshHardwareMappingIfNeeded();
            for (int i = 0; i < ExternHardw_Queue.Length; i++)
            {
                ExternalIO.SendMessage(ExternHardw_Queue[i]);
            }
        }

        public void Update_SensorReadings()
        {
            RefreshHardwareMappingIfNeeded();
            // Both raw inputs pass through the 10K thermistor scaler. Only TT-20 reaches the
            // controller, and only after FilterReading, so ProcessValue can differ from
            // Measurement_Value. TT-21 is measured but never used for control.
            Sensor_TT20.Measurement_Value = Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, IO_Modbus.SignalType.Input_TempSensor1));
            Sensor_TT21.Measurement_Value = Thermistor10K_Scaler.Scale(ExternalIO.GetSignalValue(HW, IO_Modbus.SignalType.Input_TempSensor2));
            this.TempContr_TC20.ProcessValue = this.Sensor_TT20.FilterReading(this.Sensor_TT20.Measurement_Value);
        }

        public void PlotChartValues()
        {
            // The order of these calls must match the order series were created in
            // CreateChartSeries, since SerieCnt walks HistorySeries by position.
            byte SerieCnt = 0;

            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[SerieCnt++].SerieNbr, MainPlot.ChartCnt, this.Sensor_TT20.Measurement_Value, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[SerieCnt++].SerieNbr, MainPlot.ChartCnt, this.TempContr_TC20.Setpoint, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[SerieCnt++].SerieNbr, MainPlot.ChartCnt, this.TempContr_TC20.StartTemp, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[SerieCnt++].SerieNbr, MainPlot.ChartCnt, this.TempContr_TC20.ProcessValue, false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[SerieCnt++].SerieNbr, MainPlot.ChartCnt, this.Relay_TO20.GetRelayState<double>(), false);
            MainPlot.AddValueToSerie(ChartPlot.Parent, HistorySeries[SerieCnt++].SerieNbr, MainPlot.ChartCnt, this.Relay_TO21.GetRelayState<double>(), false);

            // The six values are matched by position to the six SeriesInfo entries in
            // CreateChartSeries. Setpoint is passed twice, to the blue SP series and the last gray
            // series.
            miniChartHandler.AddData(
                    this.TempContr_TC20.ProcessValue,           // PV
                    this.TempContr_TC20.Setpoint,               // SP
                    this.TempContr_TC20.OutputSignal,           // CV
                    this.Relay_TO20.GetRelayState<double>(),    // CP                
                    this.TempContr_TC20.StartTemp,              // Start temperature
                    this.TempContr_TC20.Setpoint                // SP
            );
        }

        /// <summary>
        /// Binds the main chart, creates six history series and six mini-chart series in a fixed
        /// order, and seeds them with one sample. It assumes the chart model already has at least
        /// one legend, since it sets Legends[0].
        /// </summary>
        public void CreateChartSeries(PlotView MainChart)
        {
            this.ChartPlot.Parent = MainChart;
            this.ChartPlot.chartPlotModel = MainPlot.chartPlotModel;
            this.ChartPlot.chartPlotModel.Title = box.TaskName;
            this.ChartPlot.chartPlotModel.Legends[0].Font = "Calibri";

            byte SerieCnt = 0;
            HistorySeries[SerieCnt++] = new ChartSerie(SensorTitle_TT20 + TextToUse.SensorSignal, this.ChartPlot.chartPlotModel);
            HistorySeries[SerieCnt++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC20, 6) + TextToUse.SetPoint, this.ChartPlot.chartPlotModel);
            HistorySeries[SerieCnt++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC20, 6) + TextToUse.StartTemp, this.ChartPlot.chartPlotModel);
            HistorySeries[SerieCnt++] = new ChartSerie(TextToUse.GetShort(ContrTitle_TC20, 6) + TextToUse.ProcessValuePV, this.ChartPlot.chartPlotModel);
            HistorySeries[SerieCnt++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO20, 6) + TextToUse.RelayLight, this.ChartPlot.chartPlotModel);
            HistorySeries[SerieCnt++] = new ChartSerie(TextToUse.GetShort(RelayTitle_TO21, 6) + TextToUse.RelayFan, this.ChartPlot.chartPlotModel);

            miniChartHandler.CreateSeries(new[] {
                   new MiniChartHandler.SeriesInfo(TextToUse.ProcessValuePV, OxyColors.Green),       // PV
                   new MiniChartHandler.SeriesInfo(TextToUse.Setpoint, OxyColors.Blue),       // SP                
                   new MiniChartHandler.SeriesInfo(TextToUse.Outputsignal, OxyColors.Magenta),       // Outputsignal
                   new MiniChartHandler.SeriesInfo(TextToUse.RelayOutput, OxyColors.Orange),       // Relay output
                   new MiniChartHandler.SeriesInfo(TextToUse.StartTemp, OxyColors.Gray),          // Start temperature
                   new MiniChartHandler.SeriesInfo(TextToUse.SetPoint, OxyColors.Gray),          // SP
            });

            // Lägg in alla värden som ligger i arrayen innan vi stänger av synligheten för vissa serier
            PlotChartValues();

            // Hides series by creation index: index 0 (TT-20 measurement) gets false and stays
            // shown, while indices 1–5 get true. This runs after PlotChartValues so the hidden
            // series still receive the first sample.
            byte ScaleIndex = 0;
            MainPlot.HideSerie(MainPlot, ScaleIndex++, false);
            MainPlot.HideSerie(MainPlot, ScaleIndex++, true);
            MainPlot.HideSerie(MainPlot, ScaleIndex++, true);
            MainPlot.HideSerie(MainPlot, ScaleIndex++, true);
            MainPlot.HideSerie(MainPlot, ScaleIndex++, true);
            MainPlot.HideSerie(MainPlot, ScaleIndex++, true);
        }

        public void lb_MainTemp_Click(object sender, EventArgs e)
        {
            // Opens the sensor dialog for TT-20, the same one the TT-20 tower click opens.
            box.OpenTinySensor(Sensor_TT20);
        }

        public void lb_TO20_Click(object sender, EventArgs e)
        {
        }

        public void lb_TO20_DoubleClick(object sender, EventArgs e)
        {

        }

        public void lb_TO21_Click(object sender, EventArgs e)
        {

        }

        public void lb_TO21_DoubleClick(object sender, EventArgs e)
        {

        }
        
        public void lb_TT20_Click(object sender, EventArgs e)
        {
            // Bound to the TT-20 tower's Click, so clicking the temperature box opens the sensor
            // dialog.
            box.OpenTinySensor(Sensor_TT20);
        }

        public void lb_TT20_DoubleClick(object sender, EventArgs e)
        {

        }

        public void lb_LampPower_Click(object sender, EventArgs e)
        {
            // Reopens the two-position controller dialog that ResetToStartValues first shows.
            box.OpenTinyTwoPos(TempContr_TC20);
        }

        public void lb_FanSpeed_Click(object sender, EventArgs e)
        {
            // Opens the large relay view for the fan relay, TO-21.
            box.OpenBigRelay(Relay_TO21);
        }

        /// <summary>
        /// Every fan radio button shares this handler, and it can fire for both the button being
        /// unchecked and the one being checked. Each run re-derives FanState from whichever button
        /// is currently checked, so repeated calls give the same result.
        /// </summary>
        private void rBtn_Fan_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtn_Fan_Auto.Checked == true)
            {
                this.FanState = FanStates.Auto;
            }
            if (rBtn_Fan_ON.Checked == true)
            {
                this.FanState = FanStates.On;
            }
            if (rBtn_Fan_OFF.Checked == true)
            {
                this.FanState = FanStates.Off;
            }
            if (rBtn_Fan_Low.Checked == true)
            {
                FanState = FanStates.Low;
            }
            if (rBtn_Fan_Avg.Checked == true)
            {
                FanState = FanStates.Avg;
            }
            if (rBtn_Fan_High.Checked == true)
            {
                FanState = FanStates.High;
            }
            this.UpDateFanSpeed();
        }

        /// <summary>
        /// Does the reverse of rBtn_Fan_CheckedChanged: it checks the button for the current
        /// FanState. Any switch case not listed here leaves the selection unchanged.
        /// </summary>
        private void ApplyFanStateToUI()
        {
            switch (FanState)
            {
                case FanStates.Auto:
                    this.rBtn_Fan_Auto.Checked = true;
                    break;
                case FanStates.On:
                    this.rBtn_Fan_ON.Checked = true;
                    break;
                case FanStates.Off:
                    this.rBtn_Fan_OFF.Checked = true;
                    break;
                case FanStates.Low:
                    this.rBtn_Fan_Low.Checked = true;
                    break;
                case FanStates.Avg:
                    this.rBtn_Fan_Avg.Checked = true;
                    break;
                case FanStates.High:
                    this.rBtn_Fan_High.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Puts the controller in manual mode with full output 100 and reopens its dialog. The lamp
        /// relay picks this up on its next update in RunPID.
        /// </summary>
        private void btn_ForceHeaterON_Click(object sender, EventArgs e)
        {
            this.TempContr_TC20.ManualControl = true;
            this.TempContr_TC20.OutputSignal = 100;
            box.OpenTinyTwoPos.Invoke(TempContr_TC20);
        }

        /// <summary>
        /// Same as forcing on, but sets manual output 0 so the lamp relay turns off.
        /// </summary>
        private void btn_ForceHeaterOFF_Click(object sender, EventArgs e)
        {
            this.TempContr_TC20.ManualControl = true;
            this.TempContr_TC20.OutputSignal = 0;
            box.OpenTinyTwoPos.Invoke(TempContr_TC20);
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the task's embedded process-image PDF resource.
        /// </summary>
        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Resources.TM1_Extern_Lampa_Processbild);
        }
    }
}
