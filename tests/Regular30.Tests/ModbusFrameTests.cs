using Regular30.IO_Modbus;
using Xunit;

namespace Regular30.Tests
{
    public class ModbusFrameTests
    {
        [Fact]
        public void BuiltRequestCarriesAValidCrcLowByteFirst()
        {
            // Read 2 holding registers from slave 1 at address 0: the reference frame ends C4 0B.
            byte[] frame = ModbusMessageBuilder.BuildMessage(1, 3, 0, 2);
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x02, 0xC4, 0x0B }, frame);
            Assert.True(CRCUtil.IsCRCValid(frame, frame.Length));

            frame[3] ^= 1;
            Assert.False(CRCUtil.IsCRCValid(frame, frame.Length));
            Assert.False(CRCUtil.IsCRCValid(frame, 2));
        }
    }
}
