using System;

namespace Regular30.IO_Modbus
{
    /// <summary>
    /// Builds the 8-byte Modbus RTU request: 6 header bytes followed by the CRC.
    /// </summary>
    public static class ModbusMessageBuilder
    {
        /// <summary>
        /// Skapar ett Modbus RTU-meddelande med CRC.
        /// </summary>
        /// <param name="slaveAddress">Enhets-ID (oftast 1)</param>
        /// <param name="functionCode">Funktionskod (01–06 etc.)</param>
        /// <param name="startId">Startadress för registret/bitfältet</param>
        /// <param name="count">Antal register eller 1 vid skrivning</param>
        public static byte[] BuildMessage(byte slaveAddress, byte functionCode, ushort startId, ushort count)
        {
            //Build the message

            byte[] message = new byte[6];
            // Message layout: address, function, start hi/lo, count hi/lo. Example: start 258 →
            // 0x01, 0x02.
            message[0] = slaveAddress;                // Slave ID
            message[1] = functionCode;                // Function Code
            message[2] = (byte)(startId >> 8);        // Start Address High Byte
            message[3] = (byte)(startId & 0xFF);      // Start Address Low Byte
            message[4] = (byte)(count >> 8);          // Read Count High Byte
            message[5] = (byte)(count & 0xFF);        // Read Count Low Byte

            // Add CRC
            ushort crcSum = CRCUtil.CalculateCRC(message, message.Length);
            // The CRC covers only the first 6 bytes and is added afterwards, so it is never
            // computed over itself.
            byte[] fullMessage = new byte[message.Length + 2];
            Buffer.BlockCopy(message, 0, fullMessage, 0, message.Length);
            // Modbus RTU sends the CRC low byte first, unlike the big-endian address and count
            // fields.
            fullMessage[message.Length] = (byte)(crcSum & 0xFF); // Lo
            fullMessage[message.Length + 1] = (byte)(crcSum >> 8); // Hi

            return fullMessage;
        }
    }
}
