using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Regular30.Equipment;
using Regular30.IO_Modbus;
using Regular30.Properties;
using Regular30.Tasks;
using Regular30.Tasks.Sandbox;
using UtilityLibraries;
using Xunit;

namespace Regular30.Tests
{
    /// <summary>
    /// socat's pseudo-terminal pair with the I/O module stand-in (stubs/IOModule) on one end.
    /// </summary>
    public sealed class ModuleOnPty : IDisposable
    {
        // Each fixture its own link names, so no old pair or port is taken for the next one.
        private static int fixtures;
        public readonly string Com;
        private readonly string module;
        private readonly Process socat, standIn;

        [DllImport("__Internal")]
        private static extern void mono_config_parse_memory(string xml);

        /// <summary>
        /// Mono's SerialPort sets DTR/RTS and parity when it opens, which a pty refuses; answer both
        /// as done (the entries start.sh puts in MONO_CONFIG). Mono binds these calls at the first
        /// port opened in the process, so this must run before any port opens, Main's included
        /// (Main opens the first system port at start).
        /// </summary>
        internal static void AnswerLineCallsAsDone()
        {
            if (mapped) return;
            mapped = true;
            mono_config_parse_memory("<configuration><dllmap dll=\"MonoPosixHelper\"><dllentry dll=\"libc.so.6\" name=\"set_signal\" target=\"isatty\"/>" +
                "<dllentry dll=\"libc.so.6\" name=\"set_attributes\" target=\"isatty\"/></dllmap>" +
                "<dllmap dll=\"MonoPosixHelper\" target=\"$mono_libdir/libMonoPosixHelper.so\"/></configuration>");
        }
        private static bool mapped;

        public ModuleOnPty()
        {
            AnswerLineCallsAsDone();
            string link = Path.Combine(Path.GetTempPath(), "r30test-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref fixtures));
            Com = link + "-com";
            module = link + "-module";
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={module} pty,raw,echo=0,link={Com}") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(module) && File.Exists(Com)); i++) Thread.Sleep(50);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IOModule.exe");
            standIn = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {module}") { UseShellExecute = false, RedirectStandardOutput = true });
            standIn.StandardOutput.ReadLine(); // its start line: it has the pty open
        }

        public void Dispose()
        {
            foreach (var p in new[] { standIn, socat })
                if (!p.HasExited) { p.Kill(); p.WaitForExit(2000); }
            File.Delete(module);
            File.Delete(Com);
        }
    }

    public class ModbusModuleTests : IClassFixture<ModuleOnPty>, IDisposable
    {
        private readonly ExternalDevices io;
        private readonly IOVersionChecker version;

        public ModbusModuleTests(ModuleOnPty pty)
        {
            var port = new SerialPort { PortName = pty.Com };
            io = new ExternalDevices(ref port) { Comport = pty.Com };
            version = new IOVersionChecker(io); // opens the port and identifies the module
        }

        public void Dispose()
        {
            io.StopAndCloseOutputs();
            io.Dispose();
        }

        private static bool WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done()) { if (watch.ElapsedMilliseconds > 3000) return false; Thread.Sleep(20); }
            return true;
        }

        [Fact]
        public void IdentifiesTheModuleAndTakesItsRegisterMap()
        {
            Assert.True(io.HasHardwareIdentity);
            Assert.Equal(15, version.HW_version);
            Assert.Equal(8, version.SW_version);
            Assert.Equal(2025, version.BuildYear);
            Assert.Equal("HW15", io.HardwareProfile.GetType().Name);
        }

        [Fact]
        public void ReadsAThermistorInputRegister()
        {
            IHardware hw = io.HardwareProfile;
            io.SendMessage(SignalManager.CreateReadQueue(SignalType.Input_TempSensor1, hw));
            Assert.True(WaitFor(() => io.IsSignalFresh(hw, SignalType.Input_TempSensor1)));
            // The lamp is off: the sensor reads the room.
            Assert.Equal(22.0, Thermistor10K_Scaler.Scale(io.GetSignalValue(hw, SignalType.Input_TempSensor1)), 0);
        }

        [Fact]
        public void WritesACoilOnlyOnceOutputsAreEnabled()
        {
            IHardware hw = io.HardwareProfile;
            Func<ushort> pulseInput = () =>
            {
                io.SendMessage(SignalManager.CreateReadQueue(SignalType.Input_Puls2, hw));
                Thread.Sleep(200);
                return io.GetSignalValue(hw, SignalType.Input_Puls2);
            };
            // The stand-in loops coil 10 (SSR2, the fan) back to discrete input 5 (Puls2).
            io.SendMessage(SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 1, hw));
            Assert.Equal(0, pulseInput());

            io.EnableOutputs();
            io.SendMessage(SignalManager.CreateWriteQueue(SignalType.Output_SSR2, 1, hw));
            Assert.Equal(1, pulseInput());
        }

        /// <summary>
        /// Starts the task as Start does, then drives it as Main's timers do: the Modbus tick queues
        /// its requests, with outputs held back until its inputs are fresh, and the main tick runs
        /// it only while they are.
        /// </summary>
        private void Drive(ITask task, double seconds)
        {
            var hw = (IExternalHardwareTask)task;
            hw.RefreshExternalHardware();
            io.EnableOutputs();
            for (var watch = Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < seconds; Thread.Sleep(250))
            {
                io.SetControlInputsReady(hw.ExternalInputsReady);
                task.Update_ModbusQueue();
                if (!hw.ExternalInputsReady) continue;
                for (int k = 0; k < 4; k++) task.RunSimulation();
                task.Update_SensorReadings();
                task.RunPID();
            }
        }

        // The box as Main builds it for an external task, with the window openers left empty.
        private Converter Box() => new Converter { ExternalIO = io, OpenTinyCntPID = p => { }, OpenTinySensor = s => { } };

        [Fact]
        public void HE2ReadsTheModuleAndItsPumpOutputReachesIt()
        {
            using (var he2 = new Task_HE2_Flow(Box()))
            {
                he2.Show();
                // Nothing read yet: the task waits and its pump output is held back.
                Assert.False(he2.ExternalInputsReady);
                he2.PID1_controller.OutputSignal = 60; // manual output, as typed in the controller window
                Drive(he2, 6);
                Assert.True(he2.ExternalInputsReady);
                // The stand-in's input 1 follows the pump's output 1: the level reading rises.
                Assert.InRange(he2.Sensor1_Level.Measurement_Value, 10, 20);
            }
        }

        [Fact]
        public void G1ReadsTheModuleAndItsControllerOutputReachesIt()
        {
            using (var g1 = new Task_G1_6x4_Extern_IO(Box()))
            {
                g1.Show();
                Assert.False(g1.ExternalInputsReady);
                g1.xC100_PID.OutputSignal = 40;
                Drive(g1, 6);
                Assert.True(g1.ExternalInputsReady);
                // Output 1 drives the stand-in's input 1, which the PID reads back.
                Assert.InRange(g1.xC100_PID.PV_ProcessValue, 30, 41);
            }
        }
    }

    /// <summary>
    /// Main with the module on the port typed into its COM-port box, an external exercise started.
    /// </summary>
    public class MainOnModuleTests : IClassFixture<ModuleOnPty>
    {
        private readonly ModuleOnPty pty;

        public MainOnModuleTests(ModuleOnPty pty) { this.pty = pty; }

        [Fact]
        public void ExternalTankLevelRunsOnTheModuleWithStartPressed()
        {
            MainWindowTests.WithMain(main =>
            {
                ((ToolStripComboBox)MainWindowTests.Field(main, "subMenuSettings_Comports")).Text = pty.Com;
                MainWindowTests.Call(main, "toolStripComport_TextUpdate", null, EventArgs.Empty);
                MainWindowTests.Call(main, "LoadTaskFromDictionary", TaskToRun.eTask_HE1_Level);
                var he1 = (Task_HE1_level)MainWindowTests.Field(main, "currentTask");
                he1.PID1_controller.OutputSignal = 60;
                // Started as the tank's 3 s port watchdog nears its end after the task's identification.
                for (var w = Stopwatch.StartNew(); w.ElapsedMilliseconds < 2900;) Application.DoEvents();
                MainWindowTests.Call(main, "Btn_StartStop_Click", null, EventArgs.Empty);
                // Main's own timers run while the message loop is pumped.
                for (var w = Stopwatch.StartNew(); w.ElapsedMilliseconds < 15000 && he1.PID1_controller.PV_ProcessValue < 10;) Application.DoEvents();
                Assert.Equal("Kör process", ((ToolStripStatusLabel)MainWindowTests.Field(main, "TStrip_Status")).Text);
                Assert.InRange(he1.PID1_controller.PV_ProcessValue, 10, 20);
            });
        }
    }
}
