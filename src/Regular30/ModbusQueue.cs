using Regular30.IO_Modbus;

namespace Regular30
{
    public class ModbusQueue
    {
        public ushort TransmittType { get; set; }
        public ushort StartID { get; set; }
        public ushort CountID { get; set; }
        public byte RegisterID { get; set; }
        public ushort NewValue { get; set; }

        // Identifierar värdet vilket pekar på hårdvaruversionen.
        public int HardwareGeneration { get; set; } = -1;

        // Identifierar vilken signal som avses
        public SignalType? Signal { get; set; }

        // Hårdvaruprofil
        public IHardware HardwareProfile { get; set; }

        /// <summary>
        /// False unless the command is explicitly marked as an identification request.
        /// </summary>
        public bool IsIdentification { get; set; } = false; // Default om inget annat anges

        public bool IsStopCommand { get; set; }
    }
}
