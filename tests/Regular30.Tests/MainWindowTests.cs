/*
 * Runs the main window as the program opens it and drives it through its private handlers and
 * fields, found by name through reflection. WithMain shows the window around each test and closes
 * it afterwards. Field and Call are internal so the settings window tests use them too. Tick
 * stands in for the two timers. Plot reads the chart handler, and a rise in its ChartCnt is taken
 * as the sign that a task runs.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OxyPlot.Series;
using Regular30.Help_functions;
using Regular30.IO_Modbus;
using Regular30.Properties;
using Xunit;

namespace Regular30.Tests
{
    /// <summary>
    /// Main as Program creates it, driven through its own handlers.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Instance and static, public and non-public, so a handler or field is found whatever its
        /// access.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// A field is tried first, then a property of that name; a name that is neither throws,
        /// because GetProperty then returns null.
        /// </summary>
        internal static object Field(Main main, string name) =>
            typeof(Main).GetField(name, Any)?.GetValue(main) ?? typeof(Main).GetProperty(name, Any).GetValue(main);

        /// <summary>
        /// Takes the first method with this name and as many parameters as arguments, so overloads
        /// are told apart only by count; an exception thrown inside it comes back wrapped in a
        /// TargetInvocationException.
        /// </summary>
        internal static object Call(Main main, string name, params object[] args) =>
            typeof(Main).GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(main, args);

        /// <summary>
        /// Opens Main as Program.Main does, without the start guide's modal window, runs the test
        /// and closes it as the user does (closing also closes its I/O, which is shared).
        /// </summary>
        internal static void WithMain(Action<Main> test)
        {
            Settings.Default.ShowHelp = false;
            ModuleOnPty.AnswerLineCallsAsDone();
            var main = new Main();
            main.Show();
            // The finally closes the window even when an assertion fails, so no window or shared
            // I/O is left open for the next test.
            try { test(main); }
            finally { main.Close(); }
        }

        /// <summary>
        /// Each tick runs the main timer's handler, then the Modbus timer's, with a null sender, so
        /// the test decides exactly how many steps run.
        /// </summary>
        static void Tick(Main main, int ticks)
        {
            for (int i = 0; i < ticks; i++)
            {
                Call(main, "MainTimer_Tick", null, EventArgs.Empty);
                Call(main, "Timer_Modbus_Tick", null, EventArgs.Empty);
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        static ChartHandler Plot(Main main) => (ChartHandler)Field(main, "SignalPlot");

        [Fact]
        public void StartsWithTheStartTaskAsADemoUser()
        {
            WithMain(main =>
            {
                Assert.Equal(TaskToRun.eTask_T1_Level, Field(main, "ActiveTask"));
                Assert.IsType<Task_T1_Level>(Field(main, "currentTask"));
                var demo = (Label)main.Controls.Find("lb_Demo", true)[0];
                Assert.Equal("Demo version", demo.Text);
                // A demo user's menus: the Basic menu stays hidden.
                var menu = (MenuStrip)Field(main, "MainMenu");
                // A missing menuBasic counts as hidden, since FirstOrDefault then gives null and
                // ?? gives false.
                Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Available);
                Assert.False(menu.Items.Find("menuBasic", true).FirstOrDefault()?.Available ?? false);
            });
        }

        [Fact]
        public void EveryMenuTaskOpensAndRunsWithStartPressed()
        {
            WithMain(main =>
            {
                // The keys of the task table decide which tasks are tried, so a task added to that
                // table is covered here too.
                var tasks = ((IDictionary)Field(main, "taskConfigs")).Keys.Cast<TaskToRun>().ToList();
                foreach (var task in tasks)
                {
                    Call(main, "LoadTaskFromDictionary", task);
                    Assert.Equal(task, Field(main, "ActiveTask"));
                    var current = Field(main, "currentTask");
                    Assert.NotNull(current);
                    bool external = current is IExternalHardwareTask hw && hw.RequiresExternalHardware;
                    // Without a module an external task may not start: it waits for fresh inputs.
                    if (!external)
                        Call(main, "Btn_StartStop_Click", null, EventArgs.Empty);
                    int before = Plot(main).ChartCnt;
                    Tick(main, 5);
                    // After five ticks an external task must have added nothing to the chart, and
                    // any other task something; the task name is the failure message.
                    Assert.True(external ? Plot(main).ChartCnt == before : Plot(main).ChartCnt > before, task.ToString());
                    // A task still running is stopped, so each task in the loop is loaded from the
                    // stopped state.
                    if ((bool)Field(main, "run"))
                        Call(main, "Btn_StartStop_Click", null, EventArgs.Empty);
                }
                // The temperature entries: "Kvot" is the duty cycle, "Tvåläges" the two-point one.
                Call(main, "tempKvotToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(TaskToRun.eTask_R1_Temp_Dutycycle, Field(main, "ActiveTask"));
                Call(main, "tempTvålägesToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(TaskToRun.eTask_R0_Temp_TwoPoint, Field(main, "ActiveTask"));
            });
        }

        [Fact]
        public void RelayTaskFillsTheProcessTabAndAStatusCellOpensItsSettings()
        {
            WithMain(main =>
            {
                Call(main, "LoadTaskFromDictionary", TaskToRun.eTask_R0_Temp_TwoPoint);
                var task = (Form)Field(main, "currentTask");
                var tab = (Control)Field(main, "ProcessWindow");
                // The task form's four edges must lie at or beyond the tab's client area, so that
                // it fills the tab.
                Assert.True(task.Left <= 0 && task.Top <= 0 && task.Right >= tab.ClientSize.Width && task.Bottom >= tab.ClientSize.Height, task.Bounds.ToString());
                // A click on TT-20's value cell does what a click on the table does: the sensor window opens.
                var table = (Control)task.GetType().GetField("sTable_TT20", Any).GetValue(task);
                var cell = table.Controls.Cast<Control>().Last();
                // OnClick is protected on Control, so it is invoked by reflection to raise Click
                // on the cell.
                typeof(Control).GetMethod("OnClick", Any).Invoke(cell, new object[] { EventArgs.Empty });
                Assert.IsType<TinySensor>(Field(main, "TinyActiveForm"));
            });
        }

        [Fact]
        public void SpeedMenuSetsTheSimulationSpeedAndTheTimer()
        {
            WithMain(main =>
            {
                // 50x sets the interval from SimulationSpeed.MainSpeed and a factor of 10; 2x sets
                // 500 ms and a factor of 1.
                Call(main, "Hast50xToolStripMenuItem_Click", null, EventArgs.Empty);
                var timer = (Timer)Field(main, "MainTimer");
                Assert.Equal(SimulationSpeed.MainSpeed, timer.Interval);
                Assert.Equal(10, SimulationSpeed.BaseTimerSpeedFactor);
                Call(main, "Hast2xToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(500, timer.Interval);
                Assert.Equal(1, SimulationSpeed.BaseTimerSpeedFactor);
            });
        }

        [Fact]
        public void CtrlSOnTheChartWritesTheCsvOfThePlottedSeries()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            int series = 0;
            WithMain(main =>
            {
                Call(main, "Btn_StartStop_Click", null, EventArgs.Empty);
                Tick(main, 3);
                // Counted before saving, so the CSV header can be checked for one column per line
                // series.
                series = Plot(main).chartPlotModel.Series.OfType<LineSeries>().Count();
                // The save dialog is answered as a user would: the file name typed, then OK.
                var answer = new Timer { Interval = 200 };
                // The test expects the key handler not to return while the dialog is open; this
                // WinForms timer keeps ticking in the dialog's message loop, on the UI thread, and
                // answers it there.
                answer.Tick += (s, e) =>
                {
                    // Until the dialog is up, no visible form other than main is found and the
                    // tick waits for the next; once it is found, the timer stops, so the dialog is
                    // answered only once.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible);
                    if (dialog == null) return;
                    answer.Stop();
                    var all = Descendants(dialog).ToList();
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    // The mnemonic & is dropped before comparing, so a button shown as &Save
                    // matches.
                    all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                answer.Start();
                Call(main, "MainChart_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.S));
                answer.Dispose();
            });
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // A time column plus one per series gives series + 1 fields; more than three lines
            // means a header and at least three rows.
            Assert.StartsWith("Tid;", lines[0]);
            Assert.Equal(series + 1, lines[0].Split(';').Length);
            Assert.True(lines.Length > 3);
        }
    }
}
