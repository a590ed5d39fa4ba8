/*
 * Builds single-register ModbusQueue requests for a signal from a hardware profile's lookups,
 * using a process-wide default profile set by Init when no profile is passed.
 */
using System;
using UtilityLibraries;

namespace Regular30.IO_Modbus
{
    public static class SignalManager
    {
        private static IHardware _hardware;

        public static void Init(IHardware hardware)
        {
            _hardware = hardware ?? throw new ArgumentNullException(nameof(hardware));
        }

        public static ushort GetOutputMaximum(IHardware hardware, SignalType signalType)
        {
            if (hardware == null) { throw new ArgumentNullException(nameof(hardware)); }
            const byte rawFunctionCode = 0x86;
            // A profile that maps the signal to code 0x86 gets a maximum of 4095; any other code,
            // including 255 for an unmapped signal, gives 255.
            return hardware.GetFunctionCode(signalType) == rawFunctionCode
                ? (ushort)4095
                : (ushort)255;
        }

        public static ModbusQueue CreateReadQueue(SignalType signalType, IHardware hardware = null)
        {
            // Without an explicit profile, Init must have run first; an unmapped signal yields a
            // queue with code and register 255.
            IHardware activeHardware = hardware ?? _hardware;
            return new ModbusQueue
            {
                TransmittType = activeHardware.GetFunctionCode(signalType),
                StartID = activeHardware.GetRegisterId(signalType),
                CountID = 1,
                Signal = signalType,
                HardwareProfile = activeHardware
            };
        }

        public static ModbusQueue CreateWriteQueue(SignalType signalType, ushort value, IHardware hardware = null)
        {
            IHardware activeHardware = hardware ?? _hardware;
            // Writes fill RegisterID and NewValue, where reads fill StartID.
            return new ModbusQueue
            {
                TransmittType = activeHardware.GetFunctionCode(signalType),
                RegisterID = activeHardware.GetRegisterId(signalType),
                NewValue = value,
                CountID = 1,
                Signal = signalType,
                HardwareProfile = activeHardware
            };
        }
    }
}
