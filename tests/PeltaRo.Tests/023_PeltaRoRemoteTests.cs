using System.Collections.Generic;
using PeltaRo.App.XCPLC;
using Xunit;

namespace PeltaRo.Tests
{
    public class PeltaRoRemoteTests
    {
        [Fact]
        public void RemoteSettingsSaveToThePlcAndLoadBack()
        {
            XNetStandIn.Ensure();
            new EthernetRemoteConfig { Data_SLP = new XNet_SLP_Config { EnableRemote = true, RemoteCommNum = 2, SaveMode = 4, UserName = "u", UserPsw = "p", DevPsw = "d", EnableUsers = new List<string> { "a", "b" }, ServerIP = "10.0.0.1", ServerDomainName = "" } }.Save();

            // No save mode selected: nothing reaches the PLC.
            new EthernetRemoteConfig { Data_SLP = new XNet_SLP_Config { SaveMode = 0, UserName = "x", UserPsw = "", DevPsw = "", EnableUsers = new List<string>(), ServerIP = "", ServerDomainName = "" } }.Save();

            var back = new EthernetRemoteConfig { Data_SLP = new XNet_SLP_Config() };
            back.Load();
            var s = back.Data_SLP;
            Assert.Equal((true, 2, 4, "u", "p", "d", "10.0.0.1"), (s.EnableRemote, s.RemoteCommNum, s.SaveMode, s.UserName, s.UserPsw, s.DevPsw, s.ServerIP));
            Assert.Equal(new[] { "a", "b" }, s.EnableUsers);
        }
    }
}
