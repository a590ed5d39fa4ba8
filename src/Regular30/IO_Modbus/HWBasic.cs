/*
 * Fallback register table with only the five identity reads (hardware and software version, serial
 * number, build year and build day), all via FC 3. HardwareFactory returns it for versions above
 * 16 and for identifications it does not support. Any output or measurement signal therefore
 * yields 255 from both getters.
 */
using Regular30.Equipment;
using System;
using System.Collections.Generic;
using System.Text;

namespace Regular30.IO_Modbus
{
    public class HWBasic : IHardware
    {
        /// <summary>
        /// Registers 0x02 and 0x03 are skipped, and 0x04 to 0x06 match the identity registers in
        /// the HW14, HW15 and HW16 tables.
        /// </summary>
        private static readonly Dictionary<SignalType, Tuple<byte, byte>> _map = new Dictionary<SignalType, Tuple<byte, byte>>
        {
            // Register Read  → Read Holding Registers (FC 3)
            { SignalType.Register_HardwareVersion,  Tuple.Create((byte)0x00, (byte)0x03) },
            { SignalType.Register_SoftwareVersion,  Tuple.Create((byte)0x01, (byte)0x03) },
            { SignalType.Register_SerialNumber,     Tuple.Create((byte)0x04, (byte)0x03) },
            { SignalType.Register_BuildYear,        Tuple.Create((byte)0x05, (byte)0x03) },
            { SignalType.Register_BuildDay,         Tuple.Create((byte)0x06, (byte)0x03) },
        };

        public byte GetRegisterId(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var value))
                return value.Item1;
            return 255; // Invalid register
        }

        public byte GetFunctionCode(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var value))
                return value.Item2;
            return 255; // Invalid function code
        }

        public void DebugPrintMap()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("=== Basic Signal Mapping ===");

            foreach (var kvp in _map)
            {
                SignalType signal = kvp.Key;
                byte id = kvp.Value.Item1;
                byte funcCode = kvp.Value.Item2;

                // Same layout as the other tables: 30-column name, decimal bytes.
                sb.AppendLine($"{signal,-30} → ID: {id,2}  FuncCode: {funcCode}");
            }

            System.Windows.Forms.MessageBox.Show(sb.ToString(), "Signal Mapping Debug");
        }
    }
}
