/*
 * Computes and checks the standard Modbus RTU CRC-16 over the first length bytes of a buffer. It
 * starts at 0xFFFF and uses the reflected polynomial 0xA001.
 */
namespace Regular30.IO_Modbus
{
    public static class CRCUtil
    {
        public static ushort CalculateCRC(byte[] buffer, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= buffer[i];
                for (int j = 0; j < 8; j++)
                {
                    bool carry = (crc & 1) == 1;
                    crc >>= 1;
                    if (carry) crc ^= 0xA001;
                }
            }
            return crc;
        }

        public static bool IsCRCValid(byte[] buffer, int length)
        {
            if (length < 3) return false;

            ushort calc = CalculateCRC(buffer, length - 2);
            // The frame carries the CRC low byte first, so the last byte is the high half.
            ushort recv = (ushort)((buffer[length - 1] << 8) | buffer[length - 2]);

            return calc == recv;
        }
    }

}
