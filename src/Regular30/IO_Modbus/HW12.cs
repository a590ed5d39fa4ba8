/*
 * Maps each supported SignalType to a register number and a Modbus function code for one I/O
 * hardware profile, and answers the two lookups SignalManager uses to build read and write queues.
 * The table is static and read-only, so every HW12 instance shares it. A signal missing from the
 * table makes both lookups return 255, which IOVersionChecker treats as not available.
 * DebugPrintMap lists the whole table in a message box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Regular30.IO_Modbus
{
    public class HW12 : IHardware
    {
        /// <summary>
        /// Mapping: SignalType → (RegisterID, FunctionCode)
        /// </summary>
        private static readonly Dictionary<SignalType, Tuple<byte, byte>> _map = new Dictionary<SignalType, Tuple<byte, byte>>
        {
            // REGISTERS (FC03 read / FC06 write)
            { SignalType.Register_HardwareVersion, Tuple.Create((byte)0, (byte)0x03) },
            { SignalType.Register_SoftwareVersion, Tuple.Create((byte)1, (byte)0x03) },
            { SignalType.Register_Puls1,           Tuple.Create((byte)2, (byte)0x03) },
            { SignalType.Register_MainVoltage,     Tuple.Create((byte)3, (byte)0x03) },
            { SignalType.Register_SerialNumber,    Tuple.Create((byte)4, (byte)0x03) },
            { SignalType.Register_BuildYear,       Tuple.Create((byte)5, (byte)0x03) },
            { SignalType.Register_BuildDay,        Tuple.Create((byte)6, (byte)0x03) },

            // INPUTS (FC04 read) – inga skrivfunktioner
            { SignalType.Input_Voltage1,           Tuple.Create((byte)0, (byte)0x04) },
            { SignalType.Input_Voltage2,           Tuple.Create((byte)1, (byte)0x04) },
            { SignalType.Input_MainVoltage,        Tuple.Create((byte)2, (byte)0x04) },
            { SignalType.Input_Version,            Tuple.Create((byte)3, (byte)0x04) },
            { SignalType.Register_RefVoltage,      Tuple.Create((byte)7, (byte)0x04) }, // read-only capability

            // INPUTS (FC02 read) – endast pulsstatus
            { SignalType.Input_Puls1,              Tuple.Create((byte)2, (byte)0x02) },
            { SignalType.Input_Puls2,              Tuple.Create((byte)3, (byte)0x02) },

            // OUTPUTS (FC06 write)
            { SignalType.Output_Voltage1,          Tuple.Create((byte)5, (byte)0x06) },
            { SignalType.Output_Voltage2,          Tuple.Create((byte)6, (byte)0x06) },
            { SignalType.Output_AUX1,              Tuple.Create((byte)9, (byte)0x06) },
            { SignalType.Output_AUX2,              Tuple.Create((byte)10, (byte)0x06) },
            { SignalType.Output_Status,            Tuple.Create((byte)11, (byte)0x06) },
            
            // Virtuella funktioner (FC 100/0x64)
            { SignalType.maxSpeed,                 Tuple.Create((byte)10,   (byte)0x64) },
            { SignalType.Timeout,                  Tuple.Create((byte)100,  (byte)0x64) },
        };


        /// <summary>
        /// Slår upp registertal för signaltypen.
        /// </summary>
        public byte GetRegisterId(SignalType signalType)
        {
            // Lookups key on the signal, not the register, so one register number can appear under
            // several function codes without clashing, as register 2 does for FC03, FC04 and FC02.
            if (_map.TryGetValue(signalType, out var tuple))
                return tuple.Item1;

            // 255 marks an unmapped signal; no entry in this table uses it as a register, so
            // callers can test for it.
            return 255;
        }

        /// <summary>
        /// Slår upp funktionskod för signaltypen.
        /// </summary>
        public byte GetFunctionCode(SignalType signalType)
        {
            if (_map.TryGetValue(signalType, out var tuple))
                return tuple.Item2;

            // Paired with 255 from GetRegisterId for the same unmapped signal, so either value
            // alone reveals a missing entry.
            return 255;
        }

        /// <summary>
        /// Visar en debugkarta med signaltyp → registertal, funktionskod.
        /// Används för att verifiera korrekt mappning mot hårdvaruspecifikationen.
        /// </summary>
        public void DebugPrintMap()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("=== HW12 Signal Mapping ===");

            foreach (var kv in _map)
            {
                var signal = kv.Key;
                byte reg = kv.Value.Item1;
                byte fc = kv.Value.Item2;

                // Signal names are left-aligned in 30 characters and registers right-aligned in 2;
                // the function code prints in decimal, so 0x06 shows as 6 and 0x64 as 100.
                sb.AppendLine($"{signal,-30} → ID: {reg,2}  FuncCode: {fc}");
            }
            // The message box is modal and blocks the calling thread until it is closed.
            MessageBox.Show(sb.ToString(), "Signal Mapping Debug");
        }
    }
}
