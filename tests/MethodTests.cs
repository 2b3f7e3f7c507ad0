using Xunit;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Tests
{
    public class MethodTests
    {
        // The checksum sits in the last slot and covers every byte before it, whatever the slot holds.
        [Fact]
        public void JiaoYan_SumsAllButTheLastByte()
        {
            Assert.Equal(0x12, Method.JiaoYan(new byte[] { 0xff, 0x11, 0x00, 0x01, 0x01, 0x00 }));
            Assert.Equal(0x6d, Method.JiaoYan(new byte[] { 0xff, 0x00, 0x00, 0x01, 0x01, 0x33, 0x47, 0x41, 0x75, 0x64, 0x69, 0x6f, 0x00 }));
            Assert.Equal(0x3d, Method.JiaoYan(new byte[] { 0xff, 0x11, 0x00, 0x2d, 0x00, 0xaa }));
        }
    }
}
