/*
 * Holds the signal-to-register table this hardware profile uses: for each SignalType, the register
 * address and Modbus function code a request must use. Compared with HW01, it adds serial number,
 * build date, reference voltage, temperature sensors and pulse inputs. It also moves AUX1 and
 * Status to registers 0x03 and 0x04. Callers ask GetRegisterId and GetFunctionCode per signal;
 * anything missing from the table, such as maxSpeed or Timeout, yields 255 from both. The table is
 * static, built once and shared by all instances.
 */
using Regular30.Equipment;
using System;
using System.Collections.Generic;
using System.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace Regular30.IO_Modbus
{
    internal class HW14 : IHardware
    {
        /// <summary>
        /// A register address alone does not identify a target. For example, 0x02 appears under FC
        /// 3 (Register_Puls1), FC 4 (Input_MainVoltage) and FC 2 (Input_Puls1), so the pair must be
        /// used together. Duplicate keys would make the static initializer throw.
        /// </summary>
        private static readonly Dictionary<SignalType, Tuple<byte, byte>> _map = new Dictionary<SignalType, Tuple<byte, byte>>
        {
            // Register Read  (FC = Read Holding Registers = 0x03)
            { SignalType.Register_HardwareVersion,      Tuple.Create((byte)0, (byte)0x03) },  // 0x00
            { SignalType.Register_SoftwareVersion,      Tuple.Create((byte)1, (byte)0x03) },  // 0x01
            { SignalType.Register_SerialNumber,         Tuple.Create((byte)4, (byte)0x03) },  // 0x04
            { SignalType.Register_BuildYear,            Tuple.Create((byte)5, (byte)0x03) },  // 0x05
            { SignalType.Register_BuildDay,             Tuple.Create((byte)6, (byte)0x03) },  // 0x06
            { SignalType.Register_RefVoltage,           Tuple.Create((byte)7, (byte)0x03) },  // 0x07
            { SignalType.Register_MainVoltage,          Tuple.Create((byte)3, (byte)0x03) },  // 0x03
            { SignalType.Register_Puls1,                Tuple.Create((byte)2, (byte)0x03) },  // 0x02

            // Input Read  (FC = Read Input Registers = 0x04)
            { SignalType.Input_Voltage1,                Tuple.Create((byte)0x00, (byte)0x04) },
            { SignalType.Input_Voltage2,                Tuple.Create((byte)0x01, (byte)0x04) },
            { SignalType.Input_TempSensor1,             Tuple.Create((byte)0x04, (byte)0x04) },
            { SignalType.Input_TempSensor2,             Tuple.Create((byte)0x05, (byte)0x04) },
            { SignalType.Input_MainVoltage,             Tuple.Create((byte)0x02, (byte)0x04) },
            { SignalType.Input_Version,                 Tuple.Create((byte)0x03, (byte)0x04) },

            // Input Read using FC 0x02
            { SignalType.Input_Puls1,                   Tuple.Create((byte)0x02, (byte)0x02) },
            { SignalType.Input_Puls2,                   Tuple.Create((byte)0x05, (byte)0x02) },

            // Output Write (FC = Write Single Register = 0x06)
            { SignalType.Output_Voltage1,               Tuple.Create((byte)0x05, (byte)0x06) },
            { SignalType.Output_Voltage2,               Tuple.Create((byte)0x06, (byte)0x06) },
            { SignalType.Output_SSR1,                   Tuple.Create((byte)0x09, (byte)0x06) },
            { SignalType.Output_SSR2,                   Tuple.Create((byte)0x0A, (byte)0x06) },
            { SignalType.Output_SSR1_LOW,               Tuple.Create((byte)50,   (byte)0x06) },  // 0x32
            { SignalType.Output_SSR2_LOW,               Tuple.Create((byte)51,   (byte)0x06) },  // 0x33
            { SignalType.Output_AUX1,                   Tuple.Create((byte)0x03,   (byte)0x06) },
            { SignalType.Output_AUX2,                   Tuple.Create((byte)0x0B, (byte)0x06) },
            { SignalType.Output_Status,                 Tuple.Create((byte)0x04, (byte)0x06) },
        };

        public byte GetRegisterId(SignalType signalType)
        {
            // TryGetValue does one lookup, and a miss falls through to the 255 marker rather than
            // throwing.
            if (_map.TryGetValue(signalType, out var value))
                return value.Item1;
            return 255; // Invalid register
        }

        /// <summary>
        /// Function codes come back as raw bytes, e.g. 0x02 for the pulse inputs and 0x06 for every
        /// output in this table.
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
            sb.AppendLine("=== HW Signal Mapping ===");

            foreach (var kvp in _map)
            {
                SignalType signal = kvp.Key;
                byte id = kvp.Value.Item1;
                byte funcCode = kvp.Value.Item2;

                sb.AppendLine($"{signal,-30} → ID: {id,2}  FuncCode: {funcCode}");
            }

            // MessageBox.Show is modal and blocks the calling thread until dismissed.
            System.Windows.Forms.MessageBox.Show(sb.ToString(), "Signal Mapping Debug");
        }
    }
}
