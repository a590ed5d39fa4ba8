namespace Regular30
{
    /// <summary>
    /// Modbus function codes plus the coil values used with them.
    /// </summary>
    public static class ModbusDataTypes
    {
        // Read-only dataTypes - used as inputs for PLC functions.
        public const byte ReadCoils = 0x01;
        public const byte ReadDiscreteInputs = 0x02;

        /////////////////////////////////////////////////
        // Mainly used Read types & Hardware setting
        /////////////////////////////////////////////////
        public const byte ReadRegisters = 0x03;
        public const byte ReadInputRegisters = 0x04;

        // Read/write dataTypes - used as outputs from PLC functions.
        public const byte WriteSingleCoil = 0x05;

        /////////////////////////////////////////////////
        // Mainly used Write & Read/Write types
        /////////////////////////////////////////////////

        // Read holding register and ensure that the raw hex 16 value requested by Host software is used and not scaled into 32 type in SSN firmware
        public const byte WriteSingleRegister = 0x06;
        /// <summary>
        /// High bit set on top of 0x06, marking the raw-register variant.
        /// </summary>
        public const byte WriteSingleRegisterRaw = 0x86;

        /////////////////////////////////////////////////
        // Read/Write status types 
        /////////////////////////////////////////////////
        public const byte ReadStatus = 0x07;

        // [0x05,0x0F]=[coil,HEX], function code = 0x05, starts at 0X0F
        public const byte HardwareSetting = 0x64; // 100 in decimal

        // Usage for Write/WriteSingleCoil
        public const ushort SetHIGH = 0xFF00; // used in 0x05
        public const ushort SetLOW = 0x0000;
    }
}
