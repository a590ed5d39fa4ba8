using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using Regular30.Equipment;
using Regular30.IO_Modbus;
using UtilityLibraries;
using Xunit;

namespace Regular30.Tests
{
    /// <summary>
    /// socat's pseudo-terminal pair with the I/O module stand-in (stubs/IOModule) on one end.
    /// </summary>
    public sealed class ModuleOnPty : IDisposable
    {
        public readonly string Com = Path.Combine(Path.GetTempPath(), "r30test-" + Process.GetCurrentProcess().Id + "-com");
        private readonly string module = Path.Combine(Path.GetTempPath(), "r30test-" + Process.GetCurrentProcess().Id + "-module");
        private readonly Process socat, standIn;

        [DllImport("__Internal")]
        private static extern void mono_config_parse_memory(string xml);

        public ModuleOnPty()
        {
            // Mono's SerialPort sets DTR/RTS and parity when it opens, which a pty refuses; answer both
            // as done (the entries start.sh puts in MONO_CONFIG). Entries added later are looked up first.
            mono_config_parse_memory("<configuration><dllmap dll=\"MonoPosixHelper\"><dllentry dll=\"libc.so.6\" name=\"set_signal\" target=\"isatty\"/>" +
                "<dllentry dll=\"libc.so.6\" name=\"set_attributes\" target=\"isatty\"/></dllmap>" +
                "<dllmap dll=\"MonoPosixHelper\" target=\"$mono_libdir/libMonoPosixHelper.so\"/></configuration>");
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
    }
}
