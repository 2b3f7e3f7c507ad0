using Xunit;
using 专业数字影院音频处理器.Pages;

namespace 专业数字影院音频处理器.Tests
{
    public class SettingsPagesTests
    {
        // Deleting a saved IP removes the whole entry, never part of a longer address.
        [Fact]
        public void Shanchu_RemovesWholeEntries()
        {
            Assert.Equal("10.0.0.5#192.168.0.10", IpLiebiao.Shanchu("10.0.0.5#192.168.0.1#192.168.0.10", "192.168.0.1"));
            // The last entry leaves "", which Page_Loaded reads as no saved list.
            Assert.Equal("", IpLiebiao.Shanchu("192.168.0.1", "192.168.0.1"));
        }
    }
}
