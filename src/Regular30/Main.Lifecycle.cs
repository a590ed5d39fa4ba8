/*
 * Runs the main window's life cycle for the process simulator. The constructor builds the shared
 * `box` Converter, which carries the form-opening delegates, colours, serial port and I/O objects
 * that tasks use. Load sets the title, loads the starting task and the COM port list. Each timer
 * tick refreshes external hardware and, while running with usable inputs, steps the current task's
 * simulation, control and chart. `run` is changed through StartStopLoop, which mirrors it into
 * `box.isRunning`; ResetGUI returns the window to idle, and closing cancels pending port work and
 * disposes ExternalIO.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regular30.Licensing;
using Regular30.PopUp_and_Info;
using UtilityLibraries;


namespace Regular30
{
    public partial class Main : Form
    {
        /// <summary>
        /// Static and set by each constructor call, so it refers to the most recently built Main.
        /// </summary>
        public static Main Instance { get; private set; }
        /// <summary>
        /// Change only through StartStopLoop, so that `box.isRunning`, the button text and the
        /// external-input latches stay in step.
        /// </summary>
        private bool run { get; set; }
        private bool keepIOportAlive { get; set; }

        /// <summary>
        /// Initial and maximum count of 1, so at most one holder at a time.
        /// </summary>
        private readonly SemaphoreSlim _ioUiGate = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Cancelled in Main_FormClosing, so anything observing its token sees cancellation when
        /// the window closes.
        /// </summary>
        private CancellationTokenSource _ioPortChangeCancellation = new CancellationTokenSource();

        public ChartHandler SignalPlot = new ChartHandler();
        public XY_Serie XY_Plot = new XY_Serie();

        /// <summary>
        /// These start as empty placeholder forms, so the Hide, Close and WindowState calls below
        /// have an object before any real form is assigned.
        /// </summary>
        Form ProcessActiveinForm = new Form();
        Form BigActiveForm = new Form();
        Form TinyActiveForm = new Form();
        private readonly Stopwatch MainStopwatch = new Stopwatch();

   
        public Main()
        {
            // Set before InitializeComponent, so anything reaching Main.Instance during designer
            // setup already gets this form.
            Instance = this;

            InitializeComponent();
            InitializeTaskConfigurations();

          

            // Must follow InitializeComponent, which creates serialPort1; ExternalIO takes it by
            // ref and the version checker wraps ExternalIO.
            ExternalIO = new ExternalDevices(ref serialPort1);
            dversion = new IOVersionChecker(ExternalIO);

            // isRunning, PortIsOpen and MainTimeStamp are copied at construction (run is still
            // false here); StartStopLoop and MainTimer_Tick write isRunning and MainTimeStamp
            // again later.
            box = new Converter
            {
                OpenTinyPID = OpenTiny_PIDForm,
                OpenTinyCntPID = OpenTinyCnt_PIDForm,
                OpenBigPID = OpenBig_PIDForm,
                OpenTinyTwoPos = OpenTiny_TwoPosForm,
                OpenTinyValve = OpenTinyValveForm,
                OpenBigValve = OpenBigValveForm,
                OpenBigRelay = OpenBigRelayForm,
                OpenTinyPump = OpenTinyPumpForm,
                OpenBigPump = OpenBigPumpForm,
                OpenTinySensor = OpenTinySensorForm,
                OpenBigSensor = OpenBigSensorForm,
                OpenTinySensorSetting = OpenTinySensorForm,
                OpenBigSensorSetting = OpenBigSensorForm,
                OpenExtTinySensor = OpenExtTinySensorForm,
                OpenExtBigSensor = OpenExtBigSensorForm,
                OpenExtTinyOutputForm = OpenExtTinyOutputForm,
                OpenExtBigOutput = OpenExtBigOutputForm,
                OpenTinyTQ_Function = OpenTinyTQForm,
                OpenBigTQ_Function = OpenBigTQForm,
                OpenTinyFX_Function = OpenTinyFXForm,
                OpenBigFX_Function = OpenBigFXForm,

                ProcessBGColor = UI_Setup.ProcessBGColor,
                SettingsBGColor = UI_Setup.SettingsBGColor,
                SettingsValveLableColor = UI_Setup.SettingsValveLableColor,
                BaseTimerSpeedFactor = SimulationSpeed.BaseTimerSpeedFactor,

                MainTimeStamp = regularTimeStamp,

                isRunning = run,
                PortIsOpen = serialPort1.IsOpen,

               

                SerialPort = serialPort1,
                ExternalIO = ExternalIO,
                dversion = this.dversion,

                RefreshHardwareIdentityAsync = RefreshHardwareIdentityAsync
            };
            // A lambda, so the chart image is captured when printing happens, not when the window
            // is built.
            this.chartPrinter = new PrintChart(() => this.SignalPlot.GetChartAsImageHighRes());
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += OnUserPreferenceChanged;

            MenuLicenseSetup.TagMenuClaims(MainMenu);
            ClaimMenues();
        }

        private void OnUserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
            // Only window-category preference changes reset the font to Arial 10 regular; other
            // categories leave it unchanged.
            if (e.Category == Microsoft.Win32.UserPreferenceCategory.Window)
            {
                Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            Text = Version;
            Text += " - Licens för: " + LockPicker.GetOwner() + " ";

            tabStart.BackColor = UI_Setup.ProcessBGColor;

            // On the first start after ShortVersion changes, the new version is recorded and files
            // matching *.pdf are removed via SearchAndRemoveAllFiles.
            if (Properties.Settings.Default.LastVersion != ShortVersion)
            {
                Properties.Settings.Default.LastVersion = ShortVersion;
                SearchAndRemoveAllFiles("*.pdf");
            }
            ChartLineText.AddTextToChartTips(rBox_Tips);
            ChartLineText.AddTextToChartInfo(rBox_Info);
            // Task_One is created only when the license policy is not restricted.
            if (!He3BallLicensePolicy.IsRestricted())
            {
                Task_One = new Task_T1_Level(box);
            }
            SignalPlot.InitChartCompontent(MainChart);
            ResetGUI();
            // Tab 1 is shown while the task loads; tab 0 is selected again at the end of Load.
            SerialData.SelectedTab = SerialData.TabPages[1];

            {
               
                // A restricted license gets the test variant of task 26, otherwise the start
                // variant.
                LoadTaskFromDictionary(He3BallLicensePolicy.IsRestricted() ? TaskToRun.Task26_He3_test : TaskToRun.Task26_He3_start);
            }
            if (LockPicker.GetUnlockHE3Ball())
            {
                UpdateWindowTitle(LockPicker.GetCurrentUserFeatures());
            }

            // The menu is filled first, because its Text is then used as the port name for both
            // serialPort1 and ExternalIO.
            CompHandler.LoadComports(subMenuSettings_Comports);
            CompHandler.SetComportName(
                subMenuSettings_Comports.Text,
                serialPort1,
                ExternalIO);

            SerialData.SelectedTab = SerialData.TabPages[0];

            GetVersions();

        }
        private void MainTimer_Tick(object sender, EventArgs e)
        {
            // The counter is an int copied into box, so box must be updated again on every tick.
            regularTimeStamp++;
            box.MainTimeStamp = regularTimeStamp;
            TStrip_DateTime.Text = DateTime.Now.ToString();

            // With no task loaded, only the clock and status text update; everything below is
            // skipped.
            if (currentTask == null)
            {
                TStrip_Status.Text = "Ingen uppgift laddad";
                return;
            }

            // External hardware is refreshed on every tick, including while paused.
            if (currentTask is IExternalHardwareTask externalTask)
            {
                externalTask.RefreshExternalHardware();
            }

            // A latch separates inputs that never arrived from inputs that were lost. For example,
            // tick 1 is ready and sets the latch; tick 2 is not ready, so the loop stops, outputs
            // close and the fault is flagged. Because StartStopLoop(false) clears the latch, this
            // fires once per run.
            if (run && currentTask is IExternalHardwareTask requiredExternalTask && requiredExternalTask.RequiresExternalHardware)
            {
                if (requiredExternalTask.ExternalInputsReady)
                {
                    _externalInputsWereReady = true;
                }
                else if (_externalInputsWereReady)
                {
                    StartStopLoop(false);
                    ExternalIO.StopAndCloseOutputs();
                    _externalDataFault = true;
                    TStrip_Status.Text = "I/O-data saknas eller är för gamla. Kontrollera modulen och starta på nytt.";
                }
            }

            // Steps only while running and when the task needs no hardware or its inputs are
            // ready; after a fault in this tick run is already false, so no step follows.
            if (run &&
                (!(currentTask is IExternalHardwareTask taskRequiringHardware) ||
                 !taskRequiringHardware.RequiresExternalHardware ||
                 taskRequiringHardware.ExternalInputsReady))
            {
                // Each pass does four simulation steps per sensor update, PID run and plotted
                // point. With factor 3, one tick gives 12 simulation steps, 3 PID runs and raises
                // ChartCnt by 3.
                for (int i = 0; i < SimulationSpeed.BaseTimerSpeedFactor; i++)
                {
                    currentTask.RunSimulation();
                    currentTask.RunSimulation();
                    currentTask.RunSimulation();
                    currentTask.RunSimulation();
                    currentTask.Update_SensorReadings();
                    currentTask.RunPID();
                    SignalPlot.ChartCnt++;
                    currentTask.PlotChartValues();
                }

                TStrip_Status.Text = "Kör process";
            }
            else
            {
                // The fault message takes priority, then waiting for I/O while running, then
                // waiting for the user.
                TStrip_Status.Text = _externalDataFault ? "I/O-data saknas eller är för gamla. Kontrollera modulen och starta på nytt." : run ? "Väntar på aktuella I/O-mätvärden" : "Väntar på användare";
            }
           
            // Labels, grid and chart scaling refresh every tick even when nothing was stepped.
            currentTask.UpdateLabels();
            currentTask.UpdateGridTable();
            SignalPlot.ScaleChart(MainChart, SignalPlot.ChartCnt, sbar_ChartMax.Value);

        }

        private void LoadTaskWindow(Form Newtask)
        {
            currentTask.SignalPlot = SignalPlot;
            SerialData.SelectedTab = SerialData.TabPages[1];
            // DoEvents lets queued messages run, which may load a different task; the check below
            // then abandons this stale load.
            Application.DoEvents();

            if (currentTask != Newtask)
            { return; }

            Newtask.Visible = true;
            ProcessWindow.Visible = false;
            // Only one task form stays visible in ProcessWindow; the previous one is hidden, not
            // closed.
            if (ProcessActiveinForm != null && ProcessActiveinForm != Newtask)
            { ProcessActiveinForm.Hide(); }
            ProcessActiveinForm = Newtask;

            // A Form must stop being top-level before it can be added as a child control; WinForms
            // rejects adding a top-level form.
            Newtask.TopLevel = false;
            Newtask.AutoScroll = true;
            ProcessWindow.Controls.Add(Newtask);
            Newtask.Visible = true;
            ProcessWindow.Visible = true;
            FinishLoadTask();

        }

        public static void MyErrorMethod(string category)
        {

            if (generalSwitch.TraceError)
            {
            }

            if (generalSwitch.TraceVerbose)
            {
            }

        }

  



        private void ResetGUI(bool preserveLicenseDialog = false)
        {
            // Outputs are closed before the loop is stopped, and keepIOportAlive is cleared.
            SetStartSpeed();
            subMenuSettings_Speed.Enabled = true;
            ExternalIO.StopAndCloseOutputs();
            StartStopLoop(false);
            keepIOportAlive = false;
            SafeClose(BigActiveForm);
            SafeClose(TinyActiveForm);
            ShowOrHideAllTinyQuickButtons(false);
            btn_Load_Tiny1.Enabled = true;
            btn_Load_Tiny2.Enabled = true;
            btn_Load_Tiny3.Enabled = true;
 

            MyErrorMethod("Rest MMG");

            // Runs backwards because each Close removes the form from OpenForms, and a forward
            // index would skip the next form. Forms are matched by Name to keep this window.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form openForm = Application.OpenForms[i];
                // With preserveLicenseDialog set, LockPicker windows survive the reset.
                if (openForm.Name != Name && !(preserveLicenseDialog && openForm is LockPicker))
                {
                    openForm.Close();
                }
            }
            showMarkers = false;
            SignalPlot.ClearChart(MainChart);
            SignalPlot.chartPlotModel.ResetAllAxes();
            SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
            SignalPlot.ChartCnt = 0;
            // The chart window returns to 250 and is rescaled from ChartCnt 0.
            sbar_ChartMax.Value = 250;
            SignalPlot.ScaleChart(MainChart, SignalPlot.ChartCnt, sbar_ChartMax.Value);
        }

        private void SafeClose(Form f)
        {
            // Closing a disposed form throws ObjectDisposedException, so disposed or null forms
            // are skipped.
            if (f != null && !f.IsDisposed)
                f.Close();
        }

        #pragma warning disable CS0611
        private void ShowOrHideAllTinyQuickButtons(bool ShowQuick = false)
        {
            // Disconnect from tasks
            RemoveTinyConnections();
            btn_Load_Tiny1.Visible = ShowQuick;
            btn_Load_Tiny2.Visible = ShowQuick;
            btn_Load_Tiny3.Visible = ShowQuick;
        }

        private void RemoveTinyConnections()
        {
            // Disconnect from tasks
            RemoveClickEvent(btn_Load_Tiny1);
            RemoveClickEvent(btn_Load_Tiny2);
            RemoveClickEvent(btn_Load_Tiny3);
        }
        
        /// <summary>
        /// Uses reflection to read Control's private static Click key (whose field name differs
        /// between .NET Framework and Mono) and the protected Events list. It then removes the
        /// single combined delegate stored under that key, which drops every Click subscriber at
        /// once. If any lookup fails it returns silently and leaves the handlers in place.
        /// </summary>
        private void RemoveClickEvent(Button b)
        {
            if (b == null)
                return;

            FieldInfo f1 = typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                ?? typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic); // Mono's name
            if (f1 == null)
                return;
            object obj = f1.GetValue(b);
            if (obj == null)
                return;

            PropertyInfo pi = b.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            if (pi == null)
                return;

            EventHandlerList list = pi.GetValue(b, null) as EventHandlerList;
            if (list == null)
                return;

            Delegate d = list[obj];
            if (d != null)
            {
                list.RemoveHandler(obj, d);
            }
        }
        #pragma warning restore CS0611

        private void CListBox_ShowSerie_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // CurrentValue is the state before the click, so negating it gives the state being
            // applied; Indeterminate converts to true like Checked.
            SignalPlot.HideSerie(SignalPlot, e.Index, !Convert.ToBoolean(e.CurrentValue));
            MainChart.InvalidatePlot(true);
        }

        private void StartStopLoop(bool StartStop)
        {
            run = StartStop;
            if (run == false)
            {
                // Stopping clears the ready latch, so a new run does not report a fault until its
                // inputs have been ready once.
                _externalInputsWereReady = false;
            }
            else
            {
                // Starting clears a previous fault so the status text can move on from the fault
                // message.
                _externalDataFault = false;
            }
            box.isRunning = run;

            if (run == true)
            {
                Btn_startStop.Text = "Pausa";
            }
            else
            {
                Btn_startStop.Text = "Starta";
            }
        }

        private void FinishLoadTask()
        {
            AddSeriesToMainChart();
            currentTask.UpdateLabels();
            // Runs after the form is embedded; ProcessActiveinForm is already the new task form
            // here.
            StripTaskName.Text = box.TaskName;
            SerialData.SelectedTab = SerialData.TabPages[1];
            ProcessActiveinForm.WindowState = FormWindowState.Maximized;
            // Mono raises Load again once the form is a child; a Load that sets FormBorderStyle then
            // drops the child's window manager and Maximized does not stick, so the form fills the tab by docking.
            if (ProcessActiveinForm.WindowState != FormWindowState.Maximized) ProcessActiveinForm.Dock = DockStyle.Fill;
        }


        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void tabStart_Enter(object sender, EventArgs e)
        {
            TinyActiveForm.Close();
        }

        private void btn_NoiseIN_Click(object sender, EventArgs e)
        {
        }

        private void Solution_Level_DutyCycle_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_5_Level_DutyCycle_Answer_A);
        }

        private void tankNivåToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_1_Extern_Tank_Level_facit);
        }

        private void tankFlödeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_2_Extern_Tank_FLOW_facit);
        }

        private void tankMotorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_3_Extern_Tank_SPEED_facit);
        }

        private void fläktHöjdToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_4_AirBall_Facit);
        }

        private void temperaturTermostatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TM1_Basic_TwoPoint_Temp_FACIT);
        }

        private void temperaturPulskvotToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TM1_Basic_Dutycycle_Temp_FACIT);
        }

        private void tempTermostatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.ext_TM1_Basic_TwoPoint_Temp_FACIT);
        }

        private void tempPulskvotToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.ext_TM1_Basic_Dutycycle_Temp_FACIT);
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending port-change work is cancelled first, and outputs are stopped before
            // ExternalIO is disposed.
            _ioPortChangeCancellation.Cancel();
            ExternalIO.StopAndCloseOutputs();
            ExternalIO.Dispose();
        }


        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        private void pPABokToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.PPA);
        }

        private void pPABokDemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.PPA_bok_DEMO_version);
        }

        private void tvålägesregleringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TwoPointController);
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Hjälp_Graf);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the components container is released only on an explicit dispose,
            // not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
