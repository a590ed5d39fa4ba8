using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using Regular30.Equipment;
using UtilityLibraries;

namespace Regular30
{
    /// <summary>
    /// The shared "box" that Main builds once and hands to every task and settings window: the
    /// Open* delegates lead back to Main's window handlers, the other members carry the colours,
    /// speed, time stamp and run and port state that all tasks read.
    /// </summary>
    public partial class Converter
    {
        // Fönster som tasken öppnar via Main
        public Action<Std_PIDController> OpenTinyPID { get; set; }
        public Action<Std_PIDController> OpenTinyCntPID { get; set; }
        public Action<Std_PIDController> OpenBigPID { get; set; }
        public Action<TwoPosController> OpenTinyTwoPos { get; set; }
        public Action<Valve, bool> OpenTinyValve { get; set; }
        public Action<Valve, bool> OpenBigValve { get; set; }
        public Action<RelayOutput> OpenBigRelay { get; set; }
        public Action<CirkulationPump, bool> OpenTinyPump { get; set; }
        public Action<CirkulationPump, bool> OpenBigPump { get; set; }
        public Action<SensorFilter, NoiseGenerator> OpenTinySensorSetting { get; set; }
        public Action<SensorFilter, NoiseGenerator> OpenBigSensorSetting { get; set; }
        public Action<TQ_Function> OpenTinyTQ_Function { get; set; }
        public Action<TQ_Function> OpenBigTQ_Function { get; set; }
        public Action<FX_Function> OpenTinyFX_Function { get; set; }
        public Action<FX_Function> OpenBigFX_Function { get; set; }

        // Utseende och hastighet
        public Color ProcessBGColor { get; set; }
        public Color SettingsBGColor { get; set; }
        public Color SettingsValveLableColor { get; set; }
        public int BaseTimerSpeedFactor { get; set; }

        // Tillstånd som Main håller aktuellt
        public ulong MainTimeStamp { get; set; }
        public bool isRunning { get; set; }
        public bool PortIsOpen { get; set; }
        public SerialPort SerialPort { get; set; }
        public Func<CancellationToken, Task> RefreshHardwareIdentityAsync { get; set; }
        public bool AllowPID { get; set; }
        public string TaskName { get; set; }
    }
}
