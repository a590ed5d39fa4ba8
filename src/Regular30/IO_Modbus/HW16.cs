/*
 * Supplies the signal-to-register table used by this hardware profile and, through HW15Modern, by
 * version-15 boards on software 9 or later. Each SignalType maps to a register address and a
 * Modbus function code. It differs from HW15 in the outputs: the SSR outputs are written with FC 6
 * at 0x09 and 0x0A, and the voltage outputs use code 0x86 at registers 20 and 21. Unmapped signals
 * give 255 from both getters.
 */
using System;
using System.Collections.Generic;
using Regular30.Equipment;

namespace Regular30.IO_Modbus
{
    internal class HW16 : IHardware
    {
        /// <summary>
        /// Output_Voltage1 and Output_SSR1_LOW map to the same pair (20, 0x86), as do
        /// Output_Voltage2 and Output_SSR2_LOW (21, 0x86). A write for either signal of a pair
        /// lands on the same register.
        /// </summary>
        private static readonly Dictionary<SignalType, Tuple<byte, byte>> _map = new Dictionary<SignalType, Tuple<byte, byte>>
        {
            // Register Read (FC = Read Holding Registers = 0x03)
            { SignalType.Register_HardwareVersion,     Tuple.Create((byte)0, (byte)0x03) },
            { SignalType.Register_SoftwareVersion,     Tuple.Create((byte)1, (byte)0x03) },
            { SignalType.Register_Puls1,               Tuple.Create((byte)2, (byte)0x03) },
            { SignalType.Register_MainVoltage,         Tuple.Create((byte)3, (byte)0x03) },
            { SignalType.Register_SerialNumber,        Tuple.Create((byte)4, (byte)0x03) },
            { SignalType.Register_BuildYear,           Tuple.Create((byte)5, (byte)0x03) },
            { SignalType.Register_BuildDay,            Tuple.Create((byte)6, (byte)0x03) },
            { SignalType.Register_RefVoltage,          Tuple.Create((byte)7, (byte)0x03) },

            // Input Read (FC = Read Input Registers = 0x04)
            { SignalType.Input_Voltage1,               Tuple.Create((byte)0x00, (byte)0x04) },
            { SignalType.Input_Voltage2,               Tuple.Create((byte)0x01, (byte)0x04) },
            { SignalType.Input_MainVoltage,            Tuple.Create((byte)0x02, (byte)0x04) },
            { SignalType.Input_Version,                Tuple.Create((byte)0x03, (byte)0x04) },
            { SignalType.Input_TempSensor1,            Tuple.Create((byte)0x04, (byte)0x04) },
            { SignalType.Input_TempSensor2,            Tuple.Create((byte)0x05, (byte)0x04) },

            { SignalType.Input_Puls1,                  Tuple.Create((byte)0x02, (byte)0x02) },
            { SignalType.Input_Puls2,                  Tuple.Create((byte)0x05, (byte)0x02) },

            // Output Write
            { SignalType.Output_AUX1,                  Tuple.Create((byte)0x03, (byte)0x06) },
            { SignalType.Output_Status,                Tuple.Create((byte)0x04, (byte)0x06) },
            { SignalType.Output_AUX2,                  Tuple.Create((byte)0x05, (byte)0x06) },
            { SignalType.Output_Voltage1,              Tuple.Create((byte)20, (byte)0x86) },
            { SignalType.Output_Voltage2,              Tuple.Create((byte)21, (byte)0x86) },
            { SignalType.Output_SSR1,                  Tuple.Create((byte)0x09, (byte)0x06) },
            { SignalType.Output_SSR2,                  Tuple.Create((byte)0x0A, (byte)0x06) },
            { SignalType.Output_SSR1_LOW,              Tuple.Create((byte)20,   (byte)0x86) },
            { SignalType.Output_SSR2_LOW,              Tuple.Create((byte)21,   (byte)0x86) },
        };

        /// <summary>
        /// ContainsKey followed by the indexer does two lookups but gives the same result as
        /// TryGetValue: the tuple's first byte, or 255 when the signal is absent.
        /// </summary>
        public byte GetRegisterId(SignalType signalType) => _map.ContainsKey(signalType) ? _map[signalType].Item1 : (byte)255;
        /// <summary>
        /// Returns 0x86 (134) for the voltage and _LOW outputs, which HardwareTaskBinding.Refresh
        /// classifies as writes.
        /// </summary>
        public byte GetFunctionCode(SignalType signalType) => _map.ContainsKey(signalType) ? _map[signalType].Item2 : (byte)255;

        public void DebugPrintMap()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("=== HW16 Signal Mapping ===");

            foreach (var kvp in _map)
            {
                SignalType signal = kvp.Key;
                byte id = kvp.Value.Item1;
                byte funcCode = kvp.Value.Item2;

                // Names are padded to 30 columns and bytes print in decimal, so 0x86 shows as 134.
                sb.AppendLine($"{signal,-30} -> ID: {id,2}  FuncCode: {funcCode}");
            }

            System.Windows.Forms.MessageBox.Show(sb.ToString(), "Signal Mapping Debug");
        }
    }
}
