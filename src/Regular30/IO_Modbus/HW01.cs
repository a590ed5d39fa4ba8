/*
 * Maps each SignalType this profile understands to two bytes: the register address and the Modbus
 * function code used to reach it. Lookups of signals not in the table return 255 for both, so 255
 * means "unsupported" rather than an address. The table is static and built once, shared by every
 * instance, and DebugPrintMap dumps it in a message box for inspection.
 */
using Regular30.Equipment;
using System;
using System.Collections.Generic;
using System.Text;

namespace Regular30.IO_Modbus
{
    public class HW01 : IHardware
    {
        /// <summary>
        /// Item1 is the register and Item2 the function code. Keys must be unique or building the
        /// type fails. The same register number may appear under different function codes, as 0x00
        /// does for FC 3 and FC 4.
        /// </summary>
        private static readonly Dictionary<SignalType, Tuple<byte, byte>> _map = new Dictionary<SignalType, Tuple<byte, byte>>
        {
            // Register Read  → Read Holding Registers (FC 3)
            { SignalType.Register_HardwareVersion,  Tuple.Create((byte)0x00, (byte)0x03) },
            { SignalType.Register_SoftwareVersion,  Tuple.Create((byte)0x01, (byte)0x03) },
            { SignalType.Register_Puls1,            Tuple.Create((byte)0x02, (byte)0x03) },

            // Input Read  → Read Input Registers (FC 4)
            { SignalType.Input_Voltage1,            Tuple.Create((byte)0x00, (byte)0x04) },
            { SignalType.Input_Voltage2,            Tuple.Create((byte)0x01, (byte)0x04) },
            { SignalType.Input_MainVoltage,         Tuple.Create((byte)0x02, (byte)0x04) },

            // Output Write → Write Single Register (FC 6)
            { SignalType.Output_Voltage1,           Tuple.Create((byte)0x05, (byte)0x06) },
            { SignalType.Output_Voltage2,           Tuple.Create((byte)0x06, (byte)0x06) },
            { SignalType.Output_AUX1,               Tuple.Create((byte)0x09, (byte)0x06) },
            { SignalType.Output_AUX2,               Tuple.Create((byte)0x0A, (byte)0x06) },
            { SignalType.Output_Status,             Tuple.Create((byte)0x0B, (byte)0x06) },

            // Timing and PWM
            { SignalType.maxSpeed,                  Tuple.Create((byte)0x0A, (byte)0x64) }, // 10   → 0x64
            { SignalType.Timeout,                   Tuple.Create((byte)0x64, (byte)0x64) }  // 100  → 0x64
        };

        public byte GetRegisterId(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var value))
                return value.Item1;
            return 255; // Invalid register
        }

        /// <summary>
        /// Returns the second tuple item. For maxSpeed and Timeout that is 0x64 (100), and unmapped
        /// signals give 255.
        /// </summary>
        public byte GetFunctionCode(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var value))
                return value.Item2;
            return 255; // Invalid function code
        }

        public void DebugPrintMap()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("=== HW01 Signal Mapping ===");

            foreach (var kvp in _map)
            {
                SignalType signal = kvp.Key;
                byte id = kvp.Value.Item1;
                byte funcCode = kvp.Value.Item2;

                // Signal names are left-aligned in 30 columns, and both bytes print in decimal.
                sb.AppendLine($"{signal,-30} → ID: {id,2}  FuncCode: {funcCode}");
            }

            System.Windows.Forms.MessageBox.Show(sb.ToString(), "Signal Mapping Debug");
        }
    }
}
