/*
 * Holds the register and function-code table for a second hardware profile and answers the same
 * IHardware lookups as HW12, with 255 for any signal not listed. Compared with HW12 it adds
 * temperature inputs and SSR outputs, moves several outputs to other registers, reads the
 * reference voltage with FC03 instead of FC04, and has no 0x64 entries, so maxSpeed and Timeout
 * are unmapped here. No entry uses 0x86, so SignalManager.GetOutputMaximum gives 255 for this
 * profile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Regular30.IO_Modbus
{
    public class HW13 : IHardware
    {
        private static readonly Dictionary<SignalType, Tuple<byte, byte>> _map = new Dictionary<SignalType, Tuple<byte, byte>>
        {
            // Registers (FC03 read / FC06 write)
            { SignalType.Register_HardwareVersion, Tuple.Create((byte)0, (byte)0x03) },
            { SignalType.Register_SoftwareVersion, Tuple.Create((byte)1, (byte)0x03) },
            { SignalType.Register_SerialNumber,    Tuple.Create((byte)4, (byte)0x03) },
            { SignalType.Register_BuildYear,       Tuple.Create((byte)5, (byte)0x03) },
            { SignalType.Register_BuildDay,        Tuple.Create((byte)6, (byte)0x03) },
            { SignalType.Register_RefVoltage,      Tuple.Create((byte)7, (byte)0x03) },
            { SignalType.Register_MainVoltage,     Tuple.Create((byte)3, (byte)0x03) },
            { SignalType.Register_Puls1,           Tuple.Create((byte)2, (byte)0x03) },

            // Inputs (FC04 read)
            { SignalType.Input_Voltage1,           Tuple.Create((byte)0, (byte)0x04) },
            { SignalType.Input_Voltage2,           Tuple.Create((byte)1, (byte)0x04) },
            { SignalType.Input_TempSensor1,        Tuple.Create((byte)4, (byte)0x04) },
            { SignalType.Input_TempSensor2,        Tuple.Create((byte)5, (byte)0x04) },

            // Inputs (FC04 read)
            { SignalType.Input_MainVoltage,        Tuple.Create((byte)2, (byte)0x04) },
            { SignalType.Input_Version,            Tuple.Create((byte)3, (byte)0x04) },

            // Puls (FC02 read)
            { SignalType.Input_Puls1,              Tuple.Create((byte)2, (byte)0x02) },
            { SignalType.Input_Puls2,              Tuple.Create((byte)5, (byte)0x02) },

            // Outputs (FC06 write)
            { SignalType.Output_Voltage1,          Tuple.Create((byte)9,  (byte)0x06) },
            { SignalType.Output_Voltage2,          Tuple.Create((byte)10, (byte)0x06) },
            { SignalType.Output_SSR1,              Tuple.Create((byte)5,  (byte)0x06) },
            { SignalType.Output_SSR2,              Tuple.Create((byte)6,  (byte)0x06) },
            { SignalType.Output_AUX1,              Tuple.Create((byte)3,  (byte)0x06) },
            { SignalType.Output_AUX2,              Tuple.Create((byte)11, (byte)0x06) },
            { SignalType.Output_Status,            Tuple.Create((byte)4,  (byte)0x06) },
        };

        /// <summary>
        /// Register numbers repeat under different function codes, for example 5 is a temperature
        /// input under FC04, a pulse input under FC02 and an SSR output under FC06; the signal key
        /// keeps them apart.
        /// </summary>
        public byte GetRegisterId(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var tuple))
                return tuple.Item1;

            // 255 is the shared marker for an unmapped signal in both lookups.
            return 255;
        }

        public byte GetFunctionCode(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var tuple))
                return tuple.Item2;

            return 255;
        }

        /// <summary>
        /// Shows the table in a modal message box with the function code in decimal, so
        /// Output_Voltage1 is listed with ID 9 and FuncCode 6.
        /// </summary>
        public void DebugPrintMap()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("=== HW13 Signal Mapping ===");

            foreach (var kv in _map)
            {
                var signal = kv.Key;
                byte reg = kv.Value.Item1;
                byte fc = kv.Value.Item2;

                sb.AppendLine($"{signal,-30} → ID: {reg,2}  FuncCode: {fc}");
            }

            MessageBox.Show(sb.ToString(), "Signal Mapping Debug");
        }
    }
}
