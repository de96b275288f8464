using EipExplicit.Crtl;
using EipExplicit.Ctrl;
using EipExplicit.Model;
using Xunit;

namespace PeltaRo.Tests
{
    public class EipExplicitTests
    {
        [Fact]
        public void ParseIpTurnsDottedTextIntoANumberAndBack()
        {
            Assert.True(ToolHelper.ParseIp("10.0.0.1", out uint ip));
            Assert.Equal(0x0A000001u, ip);
            Assert.True(ToolHelper.ParseIp("010.0.0.1", out ip));
            Assert.Equal(0x0A000001u, ip);
            Assert.True(ToolHelper.ParseIp("192.168.1.20", out ip));
            Assert.Equal(0xC0A80114u, ip);
            Assert.Equal("192.168.1.20", ToolHelper.PraseIp(ip));
            Assert.False(ToolHelper.ParseIp("abc", out ip));
            Assert.Equal(0u, ip);
        }

        [Fact]
        public void ErrorMessagesComeFromTheLanguageHook()
        {
            Assert.Equal("有冲突的 IP 地址分配", ErrorMsgCtrl.GetMessage((ErrorCode)23));
            Assert.Equal("I：PA.2", ErrorMsgCtrl.GetMessage((ErrorCode)4));
            Assert.Equal("I：PA.2", ErrorMsgCtrl.GetMessage((ErrorCode)14));
            Assert.Equal("", ErrorMsgCtrl.GetMessage((ErrorCode)99));
        }

        [Fact]
        public void HelpersDoTheAdaptersWork()
        {
            var tool = new IPTool("10.0.0.255");
            tool.IPAdd();
            Assert.Equal("10.0.1.0", tool.ToString());
            Assert.True(ToolHelper.IsIP("10.0.0.1"));
            Assert.False(ToolHelper.ValidateIPAddress("10.0.0.256"));
            var dev = new EipExptDevCfg();
            Assert.NotSame(dev, ToolHelper.DeepCopyByXml(dev));
        }
    }
}
