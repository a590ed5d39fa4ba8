/*
 * Drives a Windows Forms test page for an external Modbus I/O module. It reads and shows two
 * analog inputs and a pulse register, sets two analog outputs from vertical scroll bars or from
 * sine generators, and switches two AUX outputs on or off. The host calls RunPID to work out the
 * output values, Update_SensorReadings to feed readings into the sensors and PID objects,
 * Update_ModbusQueue to send every queue slot through ExternalIO, and UpdateLabels and
 * PlotChartValues to refresh the display. The queue array, HW and hardwareGeneration are shared
 * state, and RefreshHardwareMappingIfNeeded runs from several of these calls to rescale the output
 * controls whenever HardwareTaskBinding.Refresh reports a change. CreateChartSeries must run after
 * SignalPlot is set and before PlotChartValues, and the Update button reads the module identity
 * asynchronously, cancelled when the form closes.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using OxyPlot.WindowsForms;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regular30.Signal_generators;
using UtilityLibraries;

namespace Regular30.Sandbox
{
	public class Task_H0_IOCheck : Form, ITask, IExternalHardwareTask
	{
		public bool RequiresExternalHardware
		{
			get
			{
				return true;
			}
		}

		public bool ExternalInputsReady
		{
			get
			{
				// The binding is asked with an empty SignalType array, so no particular signal is
				// named as required for this task.
				return Regular30.IO_Modbus.HardwareTaskBinding.InputsReady(this.ExternalIO, this.HW, new SignalType[0]);
			}
		}

		public void RefreshExternalHardware()
		{
			this.RefreshHardwareMappingIfNeeded();
		}

		ChartHandler ITask.SignalPlot
		{
			set
			{
				// The host has to set this before CreateChartSeries, which reads
				// SignalPlot.chartPlotModel.
				this.SignalPlot = value;
			}
		}

		private static readonly string FormTitle = "Extern Hardware";

		private static readonly string SystemTitle_Level = "Extern Hardware";

		private static readonly string SystemUnit = "%";

		private static readonly string PID_xC100_Title = "xC-100";

		private static readonly string PID_xC100_Unit = "%";

		private static readonly string PID_xC101_Title = "xC-101";

		private static readonly string PID_xC101_Unit = "%";

		private static readonly string Sensor_xT100_Title = "xT-100";

		private static readonly string Sensor_xT100_Unit = "%";

		private static readonly string Sensor_xT101_Title = "xT-101";

		private static readonly string Sensor_xT101_Unit = "%";

		private static readonly string Sensor_xT102_Title = "xT-102";

		private static readonly string Sensor_xT102_Unit = "%";

		private static readonly string Extern_IOPort_xO100_Title = "xO-100";

		private static readonly string Extern_IOPort_xO100_Unit = "%";

		private static readonly string Extern_IOPort_xO101_Title = "xO-101";

		private static readonly string Extern_IOPort_xO101_Unit = "%";

		private static readonly string Extern_IOPort_xO102_Title = "xO-102";

		private static readonly string Extern_IOPort_xO102_Unit = "%";

		/// <summary>
		/// Set while Update is awaiting the identity read, so a second click or call returns at
		/// once instead of starting a parallel read.
		/// </summary>
		private bool versionReadRunning;

		/// <summary>
		/// Cancelled by the FormClosed handler registered in the constructor; its token is passed
		/// to the identity read in Update.
		/// </summary>
		private readonly CancellationTokenSource versionReadCancellation = new CancellationTokenSource();

		/// <summary>
		/// Comes from HardwareFactory, is passed by ref to HardwareTaskBinding.Refresh, which may
		/// replace it, and is used for every signal read, format and scale lookup.
		/// </summary>
		private IHardware HW;

		/// <summary>
		/// Handed by ref to HardwareTaskBinding.Refresh; ApplyCurrentHardwareMapping sets it back
		/// to -1 before the refresh it triggers.
		/// </summary>
		private int hardwareGeneration = -1;

		private int hardwareVersionUsed;

		public TableHandler xC100_HomeTable = new TableHandler();

		public TableHandler xC101_HomeTable = new TableHandler();

		public ChartHandler SignalPlot;

		public XY_Serie xC_Plot = new XY_Serie();

		/// <summary>
		/// CreateChartSeries fills seven of the twenty slots, and PlotChartValues reads the same
		/// seven in the same order, so both lists must change together.
		/// </summary>
		private ChartSerie[] HistorySeries = new ChartSerie[20];

		private readonly Converter box;

		public Std_PIDController xC100_PID;

		public Std_PIDController xC101_PID;

		public Sensor xT100_Sensor = new Sensor(Task_H0_IOCheck.Sensor_xT100_Title, Task_H0_IOCheck.Sensor_xT100_Unit);

		public Sensor xT101_Sensor = new Sensor(Task_H0_IOCheck.Sensor_xT101_Title, Task_H0_IOCheck.Sensor_xT101_Unit);

		public Sensor xT102_Sensor = new Sensor(Task_H0_IOCheck.Sensor_xT102_Title, Task_H0_IOCheck.Sensor_xT102_Unit);

		public Extern_IO_Output xV100_Extern_IOPort = new Extern_IO_Output(Task_H0_IOCheck.Extern_IOPort_xO100_Title, Task_H0_IOCheck.Extern_IOPort_xO100_Unit, 0);

		public Extern_IO_Output xV101_Extern_IOPort = new Extern_IO_Output(Task_H0_IOCheck.Extern_IOPort_xO101_Title, Task_H0_IOCheck.Extern_IOPort_xO101_Unit, 0);

		/// <summary>
		/// Twelve slots indexed by ModbusQueueIndex. Load fills every slot with an empty
		/// ModbusQueue, then ResetToStartValues replaces the ten slots the enum names, so slots 10
		/// and 11 keep plain queues and Update_ModbusQueue still sends them.
		/// </summary>
		private ModbusQueue[] ExternHardw_Queue = new ModbusQueue[12];

		/// <summary>
		/// These flags mirror the AUX toggle buttons, and Update_ModbusQueue turns them into 255 or
		/// 0 on every pass.
		/// </summary>
		private bool AUX1_isOn = false;

		private bool AUX2_isOn = false;

		/// <summary>
		/// Static, so all instances of this form share the three generators, and each new instance
		/// replaces them in its constructor.
		/// </summary>
		private static SineWaveGenerator _sineWaveGenerator1;

		private static SineWaveGenerator _sineWaveGenerator2;

		private static SineWaveGenerator _sineWaveGenerator3;

		/// <summary>
		/// Taken from the Converter in the constructor; every port, queue and signal call in this
		/// form goes through it.
		/// </summary>
		private UtilityLibraries.ExternalDevices ExternalIO;

		private IContainer components;

		private Label lb_IOActive;

		private Label lb_IOcom;

		private PictureBox pbox_Power;

		private PictureBox pbox_Comport;

		private PictureBox pbox_Running;

		private RichTextBox IOMsg;

		private RichTextBox MSG_Settings;

		private Button btn_Update;

		private Label label10;

		private GroupBox groupBox1;

		private TextBox tbox_IN3;

		private TextBox tbox_IN2;

		private TextBox tbox_IN1;

		private Label label7;

		private Label label6;

		private Label label5;

		private GroupBox groupBox2;

		private Label label1;

		private RoundedToggleButton tBtn_Aux2;

		private Label label4;

		private RoundedToggleButton tBtn_Aux1;

		private GroupBox groupBox3;

		private TextBox tbox_LED;

		private TextBox tbox_UT2;

		private TextBox tbox_UT1;

		private Label label8;

		private VScrollBar vScroll_LED;

		private Label label3;

		private Label label2;

		private VScrollBar vScroll_OUT2;

		private VScrollBar vScroll_OUT1;

		private GroupBox groupBox4;

		private CheckBox cbox_Sine3;

		private CheckBox cbox_Sine2;

		private CheckBox cbox_Sine1;

		private Label label11;

		private Label lb_Sensor1;

		private Label label9;

		private Label lb_Sensor2;

		/// <summary>
		/// The order matters here. InitializeComponent must create the scroll bars before their
		/// values are set, and the generators must exist before ApplyCurrentHardwareMapping,
		/// because a successful refresh writes their OutputMaximum.
		/// </summary>
		public Task_H0_IOCheck(Converter box)
		{
			this.box = box;
			this.AutoScaleMode = AutoScaleMode.None;
			this.InitializeComponent();
			// Cancelling on close stops a running Update at its awaits, and Update swallows the
			// resulting OperationCanceledException.
			this.FormClosed += (sender, args) => this.versionReadCancellation.Cancel();
			this.xC100_PID = new Std_PIDController(Task_H0_IOCheck.PID_xC100_Title, Task_H0_IOCheck.PID_xC100_Unit);
			this.xC101_PID = new Std_PIDController(Task_H0_IOCheck.PID_xC101_Title, Task_H0_IOCheck.PID_xC101_Unit);
			this.ExternalIO = box.ExternalIO;
			// RunPID reads the scale inverted, so a Value at Maximum means an output of 0.
			this.vScroll_OUT1.Value = this.vScroll_OUT1.Maximum;
			this.vScroll_OUT2.Value = this.vScroll_OUT2.Maximum;
			// Created with 255 and 1.0; RefreshHardwareMappingIfNeeded later overwrites
			// OutputMaximum with the scroll bar maximum.
			Task_H0_IOCheck._sineWaveGenerator1 = new SineWaveGenerator(255, 1.0);
			Task_H0_IOCheck._sineWaveGenerator2 = new SineWaveGenerator(255, 1.0);
			Task_H0_IOCheck._sineWaveGenerator3 = new SineWaveGenerator(255, 1.0);
			this.ApplyCurrentHardwareMapping();
		}

		/// <summary>
		/// Runs after the constructor. RunPID and Update_ModbusQueue dereference queue slots, so
		/// they depend on this handler having filled the array.
		/// </summary>
		private void Task_HardwareCheck_Load(object sender, EventArgs e)
		{
			this.Text = "I/O 3x2 – ADC, DAC, frekvens och AUX";
			this.box.TaskName = "I/O 3x2 (temperatur/SSR finns i I/O, Relä)";
			this.BackColor = this.box.ProcessBGColor;
			this.tBtn_Aux1.BackColor = this.box.ProcessBGColor;
			this.tBtn_Aux2.BackColor = this.box.ProcessBGColor;
			// Syncs the AUX flags with the toggle states, so the first Update_ModbusQueue matches
			// what the user sees.
			this.AUX1_isOn = this.tBtn_Aux1.IsChecked;
			this.AUX2_isOn = this.tBtn_Aux2.IsChecked;
			this.lb_IOcom.BackColor = this.box.ProcessBGColor;
			this.lb_IOActive.BackColor = this.box.ProcessBGColor;
			// Fills all twelve slots first, so the two slots that ResetToStartValues does not
			// cover are not null.
			for (int i = 0; i < this.ExternHardw_Queue.Length; i++)
			{
				this.ExternHardw_Queue[i] = new ModbusQueue();
			}
			this.SetLabelText();
			this.ResetToStartValues();
			this.UpdateGridTable();
			this.UpdateLabels();
			// A negative HW_version is taken to mean that no module has been identified yet.
			if (this.box.dversion.HW_version < 0)
			{
				UI_MSG.MSG(this.MSG_Settings, "Ingen I/O-modul identifierad. Anslut modulen, välj rätt COM-port och klicka på Uppdatera.");
			}
		}

		/// <summary>
		/// Re-initialises SignalManager for the current HW and rebuilds the ten named queue slots:
		/// six reads and four writes, each write starting at 0. It also fixes the sensor and output
		/// names and numbers, copies each sensor's measurement range into its PID setpoint limits,
		/// and paints the three status boxes brown.
		/// </summary>
		private void ResetToStartValues()
		{
			SignalManager.Init(this.HW);
			// The slot index comes from ModbusQueueIndex, and the SignalType must match the enum
			// name, because RunPID and Update_ModbusQueue write NewValue by those indices.
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage1] = SignalManager.CreateReadQueue(SignalType.Input_Voltage1, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Input_Voltage2] = SignalManager.CreateReadQueue(SignalType.Input_Voltage2, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Input_MainVoltage] = SignalManager.CreateReadQueue(SignalType.Input_MainVoltage, this.HW);
			// The RefVoltage slot reads Register_RefVoltage, and the Version slot below reads
			// Register_HardwareVersion.
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Input_RefVoltage] = SignalManager.CreateReadQueue(SignalType.Register_RefVoltage, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Input_Version] = SignalManager.CreateReadQueue(SignalType.Register_HardwareVersion, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Register_Puls1] = SignalManager.CreateReadQueue(SignalType.Register_Puls1, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage1, 0, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2] = SignalManager.CreateWriteQueue(SignalType.Output_Voltage2, 0, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1] = SignalManager.CreateWriteQueue(SignalType.Output_AUX1, 0, this.HW);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2] = SignalManager.CreateWriteQueue(SignalType.Output_AUX2, 0, this.HW);
			this.xT100_Sensor.SensorIsExtern = true;
			this.xT101_Sensor.SensorIsExtern = true;
			this.xT102_Sensor.SensorIsExtern = true;
			this.xT100_Sensor.InputName = "IN(1)";
			this.xT101_Sensor.InputName = "IN(2)";
			this.xT102_Sensor.InputName = "IN(3)";
			this.xT100_Sensor.Sensornbr = 0;
			this.xT101_Sensor.Sensornbr = 1;
			this.xT100_Sensor.HideSelectInput = true;
			this.xT101_Sensor.HideSelectInput = true;
			this.xT100_Sensor.UseNoise = false;
			this.xT101_Sensor.UseNoise = false;
			this.xT102_Sensor.UseNoise = false;
			this.xV100_Extern_IOPort.IOport_nbr = 0;
			this.xV101_Extern_IOPort.IOport_nbr = 1;
			this.xV100_Extern_IOPort.OutputSignal = 0.0;
			this.xV101_Extern_IOPort.OutputSignal = 0.0;
			this.xV100_Extern_IOPort.OutputName = "UT(1)";
			this.xV101_Extern_IOPort.OutputName = "UT(2)";
			// The setpoint limits copy the sensor ranges as they stand now; later changes to the
			// ranges are not carried over.
			this.xC100_PID.MinSetpoint = this.xT100_Sensor.Range_Measurement_Min;
			this.xC100_PID.MaxSetpoint = this.xT100_Sensor.Range_Measurement_Max;
			this.xC101_PID.MinSetpoint = this.xT101_Sensor.Range_Measurement_Min;
			this.xC101_PID.MaxSetpoint = this.xT101_Sensor.Range_Measurement_Max;
			this.pbox_Power.BackColor = Color.Brown;
			this.pbox_Comport.BackColor = Color.Brown;
			this.pbox_Running.BackColor = Color.Brown;
		}

		/// <summary>
		/// Builds a fresh hardware description for device 0, resets the generation marker to -1,
		/// and then runs the refresh with the new HW.
		/// </summary>
		private void ApplyCurrentHardwareMapping()
		{
			this.HW = HardwareFactory.CreateHardware(0, this.ExternalIO);
			this.hardwareGeneration = -1;
			this.RefreshHardwareMappingIfNeeded();
		}

		/// <summary>
		/// Takes the bar's maximum from the hardware's output maximum and moves the thumb to
		/// Maximum, which RunPID reads as an output of 0, so every rescale also resets that output
		/// to zero. The bar is usable only once ExternalIO has a hardware identity.
		/// </summary>
		private void ConfigureOutputScale(VScrollBar scrollBar, SignalType signalType)
		{
			scrollBar.Maximum = SignalManager.GetOutputMaximum(this.HW, signalType);
			scrollBar.Value = scrollBar.Maximum;
			scrollBar.Enabled = this.ExternalIO.HasHardwareIdentity;
		}

		private void RefreshHardwareMappingIfNeeded()
		{
			// Refresh gets HW and hardwareGeneration by ref plus both output ports. A false return
			// leaves the controls untouched.
			if (!Regular30.IO_Modbus.HardwareTaskBinding.Refresh(this.ExternalIO, ref this.HW, ref this.hardwareGeneration, this.ExternHardw_Queue, new Extern_IO_Output[] { this.xV100_Extern_IOPort, this.xV101_Extern_IOPort }))
			{
				return;
			}
			this.ConfigureOutputScale(this.vScroll_OUT1, SignalType.Output_Voltage1);
			this.ConfigureOutputScale(this.vScroll_OUT2, SignalType.Output_Voltage2);
			// Keeps each sine generator inside its bar's new scale, so a sample never exceeds the
			// bar's Maximum.
			Task_H0_IOCheck._sineWaveGenerator1.OutputMaximum = (ushort)this.vScroll_OUT1.Maximum;
			Task_H0_IOCheck._sineWaveGenerator2.OutputMaximum = (ushort)this.vScroll_OUT2.Maximum;
			// Only the UT1 maximum goes into the group title; a maximum of 255 gives the range
			// "0–255".
			this.groupBox3.Text = "Utsignaler (0–" + this.vScroll_OUT1.Maximum.ToString() + ")";
		}

		private void SetLabelText()
		{
			Task_H0_IOCheck.SetLabelTextColor(this, Color.White);
		}

		/// <summary>
		/// Walks the control tree, and each loop recurses into any control with children, so labels
		/// and group boxes at every nesting level get the colour. Other control types are left
		/// unchanged.
		/// </summary>
		public static void SetLabelTextColor(Control parent, Color color)
		{
			foreach (Control control in parent.Controls)
			{
				Label label = control as Label;
				if (label != null)
				{
					label.ForeColor = color;
				}
				if (control.HasChildren)
				{
					Task_H0_IOCheck.SetLabelTextColor(control, color);
				}
			}
			foreach (Control control in parent.Controls)
			{
				GroupBox groupBox = control as GroupBox;
				if (groupBox != null)
				{
					groupBox.ForeColor = color;
				}
				if (control.HasChildren)
				{
					Task_H0_IOCheck.SetLabelTextColor(control, color);
				}
			}
		}

		private void FloatCheck_KeyPress(object sender, KeyPressEventArgs e)
		{
			keyCheck.FloatCheckForNumbersAndSigns(sender, e);
		}

		private void IntCheck_KeyPress(object sender, KeyPressEventArgs e)
		{
			keyCheck.IntCheckForNumbers(sender, e);
		}

		/// <summary>
		/// Works out the two analog output values for this cycle and stores them both in the write
		/// queues and in the output port objects.
		/// </summary>
		public void RunPID()
		{
			this.RefreshHardwareMappingIfNeeded();
			// With the sine box ticked, the next generator sample is used. Otherwise the scroll
			// bar is read upside down: with Maximum 255, a Value of 55 gives 200, and the thumb at
			// the top (Value 0) gives the full 255.
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1].NewValue = this.cbox_Sine1.Checked ? (ushort)Task_H0_IOCheck._sineWaveGenerator1.GetNextValue() : (ushort)(this.vScroll_OUT1.Maximum - this.vScroll_OUT1.Value);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2].NewValue = this.cbox_Sine2.Checked ? (ushort)Task_H0_IOCheck._sineWaveGenerator2.GetNextValue() : (ushort)(this.vScroll_OUT2.Maximum - this.vScroll_OUT2.Value);
			// In sine mode the thumb is moved to Maximum minus the sample, so the bar follows the
			// generated value; a sample of 200 with Maximum 255 puts Value at 55.
			if (this.cbox_Sine1.Checked)
			{
				this.vScroll_OUT1.Value = this.vScroll_OUT1.Maximum - this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1].NewValue;
			}
			if (this.cbox_Sine2.Checked)
			{
				this.vScroll_OUT2.Value = this.vScroll_OUT2.Maximum - this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2].NewValue;
			}
			// UpdateLabels shows these raw values in UT1 and UT2, and PlotChartValues plots them.
			this.xV100_Extern_IOPort.RAW_External_AD_Out = this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage1].NewValue;
			this.xV101_Extern_IOPort.RAW_External_AD_Out = this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_Voltage2].NewValue;
		}

		public void RunSimulation()
		{
		}

		/// <summary>
		/// IN1 and IN2 pass through each sensor's UseExternalReading, while the pulse register goes
		/// into xT102 as read. Only the first two sensors feed a PID, and they do so through
		/// FilterReading.
		/// </summary>
		public void Update_SensorReadings()
		{
			this.xT100_Sensor.Measurement_Value = this.xT100_Sensor.UseExternalReading(this.ExternalIO.GetSignalValue(this.HW, SignalType.Input_Voltage1), false);
			this.xT101_Sensor.Measurement_Value = this.xT101_Sensor.UseExternalReading(this.ExternalIO.GetSignalValue(this.HW, SignalType.Input_Voltage2), false);
			this.xT102_Sensor.Measurement_Value = this.ExternalIO.GetSignalValue(this.HW, SignalType.Register_Puls1);
			this.xC100_PID.PV_ProcessValue = this.xT100_Sensor.FilterReading(this.xT100_Sensor.Measurement_Value);
			this.xC101_PID.PV_ProcessValue = this.xT101_Sensor.FilterReading(this.xT101_Sensor.Measurement_Value);
		}

		/// <summary>
		/// Whatever RunPID last put into the output slots is sent here. All twelve slots go out in
		/// index order on every call, whether or not their values changed.
		/// </summary>
		public void Update_ModbusQueue()
		{
			this.RefreshHardwareMappingIfNeeded();
			// The AUX outputs are all or nothing: 255 when the toggle is on, 0 when it is off.
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX1].NewValue = (ushort)(this.AUX1_isOn ? 255 : 0);
			this.ExternHardw_Queue[(int)ModbusQueueIndex.Output_AUX2].NewValue = (ushort)(this.AUX2_isOn ? 255 : 0);
			for (int i = 0; i < this.ExternHardw_Queue.Length; i++)
			{
				this.ExternalIO.SendMessage(this.ExternHardw_Queue[i]);
			}
		}

		public void UpdateLabels()
		{
			this.tbox_UT1.Text = this.xV100_Extern_IOPort.RAW_External_AD_Out.ToString();
			this.tbox_UT2.Text = this.xV101_Extern_IOPort.RAW_External_AD_Out.ToString();
			// The COM indicator is green only while the port is open and not timed out; the
			// running indicator also needs box.isRunning.
			bool portOk = this.ExternalIO.GetPortIsOpen() && !this.ExternalIO.GetPortIsTimeOut();
			this.pbox_Comport.BackColor = portOk ? Color.Green : Color.Brown;
			this.pbox_Running.BackColor = portOk && this.box.isRunning ? Color.Green : Color.Brown;
			string lastError = this.ExternalIO.GetLastError();
			// Empty text and the success message are filtered out, so only other messages reach
			// IOMsg, each stamped with the current time.
			if (lastError != "" && lastError != "Data written successfully.")
			{
				UI_MSG.MSG(this.IOMsg, string.Format("{0}: {1}", DateTime.Now, lastError));
			}
			// Inputs are formatted with no decimals ("F0") and an empty suffix.
			this.tbox_IN1.Text = this.ExternalIO.FormatSignalValue(this.HW, SignalType.Input_Voltage1, this.ExternalIO.GetSignalValue(this.HW, SignalType.Input_Voltage1), "F0", "");
			this.tbox_IN2.Text = this.ExternalIO.FormatSignalValue(this.HW, SignalType.Input_Voltage2, this.ExternalIO.GetSignalValue(this.HW, SignalType.Input_Voltage2), "F0", "");
			this.tbox_IN3.Text = this.ExternalIO.FormatSignalValue(this.HW, SignalType.Register_Puls1, this.ExternalIO.GetSignalValue(this.HW, SignalType.Register_Puls1), "F0", "");
		}

		public void UpdateGridTable()
		{
		}

		/// <summary>
		/// Adds one point per series at the chart's ChartCnt position. The call order must match
		/// the series order in CreateChartSeries, since serieIndex counts up from 0 in both.
		/// </summary>
		public void PlotChartValues()
		{
			byte serieIndex = 0;
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.ExternalIO.GetSignalValue(this.HW, SignalType.Input_Voltage1), false);
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.ExternalIO.GetSignalValue(this.HW, SignalType.Input_Voltage2), false);
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.ExternalIO.GetSignalValue(this.HW, SignalType.Register_Puls1), false);
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.xV100_Extern_IOPort.RAW_External_AD_Out, false);
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.xV101_Extern_IOPort.RAW_External_AD_Out, false);
			// The last two series plot ExternalIO status values, the send queue counter and the
			// port-open status, next to the signals.
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.ExternalIO.GetSendQueueCounter(), false);
			this.SignalPlot.AddValueToSerie(this.xC_Plot.Parent, this.HistorySeries[serieIndex++].SerieNbr, this.SignalPlot.ChartCnt, this.ExternalIO.GetPortIsOpenStatus(), false);
		}

		/// <summary>
		/// Shares SignalPlot's plot model and titles it with the task name. It indexes Legends[0],
		/// so at least one legend must exist. It ends with a first PlotChartValues call, which
		/// needs the seven series just created.
		/// </summary>
		public void CreateChartSeries(PlotView MainChart)
		{
			new ChartHandler();
			this.xC_Plot.Parent = MainChart;
			this.xC_Plot.chartPlotModel = this.SignalPlot.chartPlotModel;
			this.xC_Plot.chartPlotModel.Title = this.box.TaskName;
			this.xC_Plot.chartPlotModel.Legends[0].Font = "Calibri";
			byte serieIndex = 0;
			this.HistorySeries[serieIndex++] = new ChartSerie(Task_H0_IOCheck.Sensor_xT100_Title + " - Givarsignal", this.xC_Plot.chartPlotModel);
			this.HistorySeries[serieIndex++] = new ChartSerie(Task_H0_IOCheck.Sensor_xT101_Title + " - Givarsignal", this.xC_Plot.chartPlotModel);
			this.HistorySeries[serieIndex++] = new ChartSerie(Task_H0_IOCheck.Sensor_xT102_Title + " - Givarsignal", this.xC_Plot.chartPlotModel);
			this.HistorySeries[serieIndex++] = new ChartSerie(TextToUse.GetShort(this.xV100_Extern_IOPort.ExternalIO_Title, 6) + " - Utsignal", this.xC_Plot.chartPlotModel);
			this.HistorySeries[serieIndex++] = new ChartSerie(TextToUse.GetShort(this.xV101_Extern_IOPort.ExternalIO_Title, 6) + " - Utsignal", this.xC_Plot.chartPlotModel);
			this.HistorySeries[serieIndex++] = new ChartSerie("I/O - Kö", this.xC_Plot.chartPlotModel);
			this.HistorySeries[serieIndex++] = new ChartSerie("I/O - Öppen", this.xC_Plot.chartPlotModel);
			this.PlotChartValues();
		}

		/// <summary>
		/// Only copies the toggle state; the value reaches the hardware on the next
		/// Update_ModbusQueue.
		/// </summary>
		private void tBtn_Aux1_Click(object sender, EventArgs e)
		{
			this.AUX1_isOn = this.tBtn_Aux1.IsChecked;
		}

		private void tBtn_Aux2_Click(object sender, EventArgs e)
		{
			this.AUX2_isOn = this.tBtn_Aux2.IsChecked;
		}

		/// <summary>
		/// Reads the module identity without blocking the UI, using the host's
		/// RefreshHardwareIdentityAsync delegate when it is set and dversion otherwise. Because the
		/// method is async void, every exception is handled inside, and the finally block always
		/// clears versionReadRunning so a later click can start a new read.
		/// </summary>
		private async void Update()
		{
			if (this.versionReadRunning || this.IsDisposed)
			{
				return;
			}
			this.versionReadRunning = true;
			this.btn_Update.Enabled = false;
			this.MSG_Settings.Clear();
			try
			{
				CancellationToken token = this.versionReadCancellation.Token;
				if (this.box.RefreshHardwareIdentityAsync != null)
				{
					await this.box.RefreshHardwareIdentityAsync(token);
				}
				else
				{
					await this.box.dversion.UpdateValueAsync(token);
				}
				// If the form closed during the read, this throws into the silent cancel handler
				// and no UI is touched.
				token.ThrowIfCancellationRequested();
				// The form may have been disposed while awaiting, and touching its controls then
				// would throw ObjectDisposedException.
				if (this.IsDisposed || this.Disposing)
				{
					return;
				}
				// A new identity can change the hardware mapping, so the output scales are
				// refreshed before the version text is shown.
				this.RefreshHardwareMappingIfNeeded();
				UI_MSG.MSG(this.MSG_Settings, this.box.dversion.GetVersionText());
				if (!this.ExternalIO.HasHardwareIdentity)
				{
					UI_MSG.MSG(this.MSG_Settings, "Ingen I/O-modul svarade. Kontrollera anslutningen och vald COM-port.");
				}
			}
			catch (OperationCanceledException)
			{
			}
			catch (Exception ex)
			{
				// Other failures are reported in the settings box unless the form is going away.
				if (!this.IsDisposed && !this.Disposing)
				{
					UI_MSG.MSG(this.MSG_Settings, "Fel vid versionsläsning: " + ex.Message);
				}
			}
			finally
			{
				this.versionReadRunning = false;
				if (!this.IsDisposed && !this.Disposing)
				{
					this.btn_Update.Enabled = true;
				}
			}
		}

		private void btn_Update_Click(object sender, EventArgs e)
		{
			// Disabled at once so a quick second click does nothing; Update re-enables the button
			// in its finally block.
			this.btn_Update.Enabled = false;
			this.Update();
		}

		private void vScroll_OUT1_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void vScroll_OUT2_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void vScroll_LED_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void tBtn_Aux2_Load(object sender, EventArgs e)
		{
		}

		private void tBtn_Aux1_Load(object sender, EventArgs e)
		{
		}

		private void cbox_Sine1_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void cbox_Sine2_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void cbox_Sine3_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void tBtn_Aux1_Load_1(object sender, EventArgs e)
		{
		}

		private void tBtn_Aux2_Load_1(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates every control, sets positions and texts, and wires the Load,
		/// click, scroll and checkbox handlers. The output scroll bars start at Maximum 255 with
		/// LargeChange 1, so the thumb can reach Maximum, and ConfigureOutputScale later replaces
		/// that maximum. The LED controls and the third sine box are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lb_IOActive = new Label();
			this.lb_IOcom = new Label();
			this.pbox_Power = new PictureBox();
			this.pbox_Comport = new PictureBox();
			this.pbox_Running = new PictureBox();
			this.IOMsg = new RichTextBox();
			this.MSG_Settings = new RichTextBox();
			this.btn_Update = new Button();
			this.label10 = new Label();
			this.groupBox1 = new GroupBox();
			this.tbox_IN3 = new TextBox();
			this.tbox_IN2 = new TextBox();
			this.tbox_IN1 = new TextBox();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.groupBox2 = new GroupBox();
			this.label1 = new Label();
			this.tBtn_Aux2 = new RoundedToggleButton();
			this.label4 = new Label();
			this.tBtn_Aux1 = new RoundedToggleButton();
			this.groupBox3 = new GroupBox();
			this.tbox_LED = new TextBox();
			this.tbox_UT2 = new TextBox();
			this.tbox_UT1 = new TextBox();
			this.label8 = new Label();
			this.vScroll_LED = new VScrollBar();
			this.label3 = new Label();
			this.label2 = new Label();
			this.vScroll_OUT2 = new VScrollBar();
			this.vScroll_OUT1 = new VScrollBar();
			this.groupBox4 = new GroupBox();
			this.cbox_Sine3 = new CheckBox();
			this.cbox_Sine2 = new CheckBox();
			this.cbox_Sine1 = new CheckBox();
			this.label11 = new Label();
			this.lb_Sensor1 = new Label();
			this.label9 = new Label();
			this.lb_Sensor2 = new Label();
			((ISupportInitialize)this.pbox_Power).BeginInit();
			((ISupportInitialize)this.pbox_Comport).BeginInit();
			((ISupportInitialize)this.pbox_Running).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// lb_IOActive
			// 
			this.lb_IOActive.AutoSize = true;
			this.lb_IOActive.ForeColor = Color.LemonChiffon;
			this.lb_IOActive.Location = new Point(62, 650);
			this.lb_IOActive.Name = "lb_IOActive";
			this.lb_IOActive.Size = new Size(72, 13);
			this.lb_IOActive.TabIndex = 204;
			this.lb_IOActive.Text = "I/O Port Aktiv";
			// 
			// lb_IOcom
			// 
			this.lb_IOcom.AutoSize = true;
			this.lb_IOcom.ForeColor = Color.LemonChiffon;
			this.lb_IOcom.Location = new Point(62, 620);
			this.lb_IOcom.Name = "lb_IOcom";
			this.lb_IOcom.Size = new Size(148, 13);
			this.lb_IOcom.TabIndex = 203;
			this.lb_IOcom.Text = " USB-kommunikation med I/O";
			// 
			// pbox_Power
			// 
			this.pbox_Power.BackColor = Color.Brown;
			this.pbox_Power.Location = new Point(42, 669);
			this.pbox_Power.Name = "pbox_Power";
			this.pbox_Power.Size = new Size(15, 15);
			this.pbox_Power.TabIndex = 200;
			this.pbox_Power.TabStop = false;
			this.pbox_Power.Visible = false;
			// 
			// pbox_Comport
			// 
			this.pbox_Comport.BackColor = Color.Brown;
			this.pbox_Comport.Location = new Point(41, 618);
			this.pbox_Comport.Name = "pbox_Comport";
			this.pbox_Comport.Size = new Size(15, 15);
			this.pbox_Comport.TabIndex = 201;
			this.pbox_Comport.TabStop = false;
			// 
			// pbox_Running
			// 
			this.pbox_Running.BackColor = Color.Brown;
			this.pbox_Running.Location = new Point(41, 648);
			this.pbox_Running.Name = "pbox_Running";
			this.pbox_Running.Size = new Size(15, 15);
			this.pbox_Running.TabIndex = 202;
			this.pbox_Running.TabStop = false;
			// 
			// IOMsg
			// 
			this.IOMsg.Location = new Point(620, 94);
			this.IOMsg.Name = "IOMsg";
			this.IOMsg.Size = new Size(435, 454);
			this.IOMsg.TabIndex = 209;
			this.IOMsg.Text = "";
			// 
			// MSG_Settings
			// 
			this.MSG_Settings.Location = new Point(41, 401);
			this.MSG_Settings.Name = "MSG_Settings";
			this.MSG_Settings.Size = new Size(253, 147);
			this.MSG_Settings.TabIndex = 224;
			this.MSG_Settings.Text = "";
			// 
			// btn_Update
			// 
			this.btn_Update.Location = new Point(41, 554);
			this.btn_Update.Name = "btn_Update";
			this.btn_Update.Size = new Size(84, 36);
			this.btn_Update.TabIndex = 225;
			this.btn_Update.Text = "Uppdatera";
			this.btn_Update.UseVisualStyleBackColor = true;
			this.btn_Update.Click += new EventHandler(this.btn_Update_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label10.Location = new Point(616, 64);
			this.label10.Name = "label10";
			this.label10.Size = new Size(97, 20);
			this.label10.TabIndex = 223;
			this.label10.Text = "Meddelande";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbox_IN3);
			this.groupBox1.Controls.Add(this.tbox_IN2);
			this.groupBox1.Controls.Add(this.tbox_IN1);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox1.Location = new Point(41, 64);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(251, 127);
			this.groupBox1.TabIndex = 226;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Insignal";
			// 
			// tbox_IN3
			// 
			this.tbox_IN3.Enabled = false;
			this.tbox_IN3.Location = new Point(173, 59);
			this.tbox_IN3.Name = "tbox_IN3";
			this.tbox_IN3.Size = new Size(56, 26);
			this.tbox_IN3.TabIndex = 221;
			// 
			// tbox_IN2
			// 
			this.tbox_IN2.Enabled = false;
			this.tbox_IN2.Location = new Point(94, 59);
			this.tbox_IN2.Name = "tbox_IN2";
			this.tbox_IN2.Size = new Size(56, 26);
			this.tbox_IN2.TabIndex = 222;
			// 
			// tbox_IN1
			// 
			this.tbox_IN1.Enabled = false;
			this.tbox_IN1.Location = new Point(15, 59);
			this.tbox_IN1.Name = "tbox_IN1";
			this.tbox_IN1.Size = new Size(56, 26);
			this.tbox_IN1.TabIndex = 223;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.Location = new Point(171, 40);
			this.label7.Name = "label7";
			this.label7.Size = new Size(34, 18);
			this.label7.TabIndex = 218;
			this.label7.Text = "IN 3";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.Location = new Point(92, 40);
			this.label6.Name = "label6";
			this.label6.Size = new Size(34, 18);
			this.label6.TabIndex = 219;
			this.label6.Text = "IN 2";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.Location = new Point(13, 40);
			this.label5.Name = "label5";
			this.label5.Size = new Size(34, 18);
			this.label5.TabIndex = 220;
			this.label5.Text = "IN 1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.tBtn_Aux2);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.tBtn_Aux1);
			this.groupBox2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox2.Location = new Point(41, 223);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(251, 119);
			this.groupBox2.TabIndex = 227;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Digitala";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.Black;
			this.label1.Location = new Point(98, 41);
			this.label1.Name = "label1";
			this.label1.Size = new Size(53, 17);
			this.label1.TabIndex = 212;
			this.label1.Text = "AUX 2";
			// 
			// tBtn_Aux2
			// 
			this.tBtn_Aux2.BackColor = Color.Gray;
			this.tBtn_Aux2.IsChecked = false;
			this.tBtn_Aux2.Location = new Point(100, 63);
			this.tBtn_Aux2.Name = "tBtn_Aux2";
			this.tBtn_Aux2.Size = new Size(50, 20);
			this.tBtn_Aux2.TabIndex = 211;
			this.tBtn_Aux2.Load += new EventHandler(this.tBtn_Aux2_Load_1);
			this.tBtn_Aux2.Click += new EventHandler(this.tBtn_Aux2_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label4.ForeColor = Color.Black;
			this.label4.Location = new Point(13, 41);
			this.label4.Name = "label4";
			this.label4.Size = new Size(53, 17);
			this.label4.TabIndex = 210;
			this.label4.Text = "AUX 1";
			// 
			// tBtn_Aux1
			// 
			this.tBtn_Aux1.BackColor = Color.Gray;
			this.tBtn_Aux1.IsChecked = false;
			this.tBtn_Aux1.Location = new Point(16, 63);
			this.tBtn_Aux1.Name = "tBtn_Aux1";
			this.tBtn_Aux1.Size = new Size(50, 20);
			this.tBtn_Aux1.TabIndex = 209;
			this.tBtn_Aux1.Load += new EventHandler(this.tBtn_Aux1_Load_1);
			this.tBtn_Aux1.Click += new EventHandler(this.tBtn_Aux1_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbox_LED);
			this.groupBox3.Controls.Add(this.tbox_UT2);
			this.groupBox3.Controls.Add(this.tbox_UT1);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.vScroll_LED);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.vScroll_OUT2);
			this.groupBox3.Controls.Add(this.vScroll_OUT1);
			this.groupBox3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox3.Location = new Point(327, 64);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(250, 361);
			this.groupBox3.TabIndex = 228;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Utsignaler";
			// 
			// tbox_LED
			// 
			this.tbox_LED.Enabled = false;
			this.tbox_LED.Location = new Point(178, 308);
			this.tbox_LED.Name = "tbox_LED";
			this.tbox_LED.Size = new Size(46, 26);
			this.tbox_LED.TabIndex = 229;
			this.tbox_LED.Visible = false;
			// 
			// tbox_UT2
			// 
			this.tbox_UT2.Enabled = false;
			this.tbox_UT2.Location = new Point(104, 308);
			this.tbox_UT2.Name = "tbox_UT2";
			this.tbox_UT2.Size = new Size(46, 26);
			this.tbox_UT2.TabIndex = 230;
			// 
			// tbox_UT1
			// 
			this.tbox_UT1.Enabled = false;
			this.tbox_UT1.Location = new Point(29, 308);
			this.tbox_UT1.Name = "tbox_UT1";
			this.tbox_UT1.Size = new Size(47, 26);
			this.tbox_UT1.TabIndex = 231;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label8.Location = new Point(176, 30);
			this.label8.Name = "label8";
			this.label8.Size = new Size(37, 18);
			this.label8.TabIndex = 228;
			this.label8.Text = "LED";
			this.label8.Visible = false;
			// 
			// vScroll_LED
			// 
			this.vScroll_LED.LargeChange = 1;
			this.vScroll_LED.Location = new Point(178, 52);
			this.vScroll_LED.Maximum = 255;
			this.vScroll_LED.Name = "vScroll_LED";
			this.vScroll_LED.Size = new Size(29, 219);
			this.vScroll_LED.TabIndex = 227;
			this.vScroll_LED.Visible = false;
			this.vScroll_LED.Scroll += new ScrollEventHandler(this.vScroll_LED_Scroll);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(101, 30);
			this.label3.Name = "label3";
			this.label3.Size = new Size(40, 18);
			this.label3.TabIndex = 225;
			this.label3.Text = "UT 2";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(27, 30);
			this.label2.Name = "label2";
			this.label2.Size = new Size(40, 18);
			this.label2.TabIndex = 226;
			this.label2.Text = "UT 1";
			// 
			// vScroll_OUT2
			// 
			this.vScroll_OUT2.LargeChange = 1;
			this.vScroll_OUT2.Location = new Point(103, 52);
			this.vScroll_OUT2.Maximum = 255;
			this.vScroll_OUT2.Name = "vScroll_OUT2";
			this.vScroll_OUT2.Size = new Size(29, 219);
			this.vScroll_OUT2.TabIndex = 224;
			this.vScroll_OUT2.Scroll += new ScrollEventHandler(this.vScroll_OUT2_Scroll);
			// 
			// vScroll_OUT1
			// 
			this.vScroll_OUT1.LargeChange = 1;
			this.vScroll_OUT1.Location = new Point(29, 52);
			this.vScroll_OUT1.Maximum = 255;
			this.vScroll_OUT1.Name = "vScroll_OUT1";
			this.vScroll_OUT1.Size = new Size(29, 219);
			this.vScroll_OUT1.TabIndex = 223;
			this.vScroll_OUT1.Scroll += new ScrollEventHandler(this.vScroll_OUT1_Scroll);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cbox_Sine3);
			this.groupBox4.Controls.Add(this.cbox_Sine2);
			this.groupBox4.Controls.Add(this.cbox_Sine1);
			this.groupBox4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox4.Location = new Point(327, 441);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(250, 107);
			this.groupBox4.TabIndex = 229;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Svep";
			// 
			// cbox_Sine3
			// 
			this.cbox_Sine3.AutoSize = true;
			this.cbox_Sine3.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbox_Sine3.Location = new Point(169, 39);
			this.cbox_Sine3.Name = "cbox_Sine3";
			this.cbox_Sine3.Size = new Size(56, 22);
			this.cbox_Sine3.TabIndex = 224;
			this.cbox_Sine3.Text = "LED";
			this.cbox_Sine3.UseVisualStyleBackColor = true;
			this.cbox_Sine3.Visible = false;
			this.cbox_Sine3.CheckedChanged += new EventHandler(this.cbox_Sine3_CheckedChanged);
			// 
			// cbox_Sine2
			// 
			this.cbox_Sine2.AutoSize = true;
			this.cbox_Sine2.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbox_Sine2.Location = new Point(94, 39);
			this.cbox_Sine2.Name = "cbox_Sine2";
			this.cbox_Sine2.Size = new Size(55, 22);
			this.cbox_Sine2.TabIndex = 225;
			this.cbox_Sine2.Text = "UT2";
			this.cbox_Sine2.UseVisualStyleBackColor = true;
			this.cbox_Sine2.CheckedChanged += new EventHandler(this.cbox_Sine2_CheckedChanged);
			// 
			// cbox_Sine1
			// 
			this.cbox_Sine1.AutoSize = true;
			this.cbox_Sine1.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbox_Sine1.Location = new Point(20, 39);
			this.cbox_Sine1.Name = "cbox_Sine1";
			this.cbox_Sine1.Size = new Size(55, 22);
			this.cbox_Sine1.TabIndex = 226;
			this.cbox_Sine1.Text = "UT1";
			this.cbox_Sine1.UseVisualStyleBackColor = true;
			this.cbox_Sine1.CheckedChanged += new EventHandler(this.cbox_Sine1_CheckedChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label11.Location = new Point(37, 378);
			this.label11.Name = "label11";
			this.label11.Size = new Size(66, 20);
			this.label11.TabIndex = 230;
			this.label11.Text = "Översikt";
			// 
			// lb_Sensor1
			// 
			this.lb_Sensor1.AutoSize = true;
			this.lb_Sensor1.Location = new Point(344, 591);
			this.lb_Sensor1.Name = "lb_Sensor1";
			this.lb_Sensor1.Size = new Size(19, 13);
			this.lb_Sensor1.TabIndex = 231;
			this.lb_Sensor1.Text = "25";
			this.lb_Sensor1.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(556, 354);
			this.label9.Name = "label9";
			this.label9.Size = new Size(19, 13);
			this.label9.TabIndex = 232;
			this.label9.Text = "25";
			this.label9.Visible = false;
			// 
			// lb_Sensor2
			// 
			this.lb_Sensor2.AutoSize = true;
			this.lb_Sensor2.Location = new Point(344, 604);
			this.lb_Sensor2.Name = "lb_Sensor2";
			this.lb_Sensor2.Size = new Size(19, 13);
			this.lb_Sensor2.TabIndex = 231;
			this.lb_Sensor2.Text = "25";
			this.lb_Sensor2.Visible = false;
			// 
			// Task_H0_IOCheck
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1130, 720);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lb_Sensor2);
			this.Controls.Add(this.lb_Sensor1);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btn_Update);
			this.Controls.Add(this.MSG_Settings);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.IOMsg);
			this.Controls.Add(this.lb_IOActive);
			this.Controls.Add(this.lb_IOcom);
			this.Controls.Add(this.pbox_Power);
			this.Controls.Add(this.pbox_Comport);
			this.Controls.Add(this.pbox_Running);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Task_H0_IOCheck";
			this.ShowIcon = false;
			this.Text = "HardwareCheck";
			this.Load += new EventHandler(this.Task_HardwareCheck_Load);
			((ISupportInitialize)this.pbox_Power).EndInit();
			((ISupportInitialize)this.pbox_Comport).EndInit();
			((ISupportInitialize)this.pbox_Running).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Documents the slot layout of ExternHardw_Queue as set up in ResetToStartValues.
		/// </summary>
		private enum ModbusQueueIndex : byte
		{
			/// <summary>
			/// Values run from 0 to 9 in declaration order, which differs from the order
			/// ResetToStartValues fills them. Only the numeric value picks the slot, so reordering
			/// these members moves queues between slots.
			/// </summary>
			Input_Voltage1,
			Input_Voltage2,
			Register_Puls1,
			Output_Voltage1,
			Output_Voltage2,
			Output_AUX1,
			Output_AUX2,
			/// <summary>
			/// Slot 7 holds the read queue for the hardware version register.
			/// </summary>
			Input_Version,
			Input_MainVoltage,
			Input_RefVoltage
		}
	}
}
