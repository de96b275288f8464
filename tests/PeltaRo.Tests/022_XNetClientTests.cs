using System;
using MetadataAccess;
using XNetClient;
using Xunit;

namespace PeltaRo.Tests
{
    public class XNetClientTests
    {
        [Fact]
        public void DeviceCoilAndRegisterCodesKeepTheirValues()
        {
            Assert.Equal(18, (int)XNetCoils.SEM);
            Assert.Equal(0xF0, (int)XNetRegs.Transmit);
            Assert.Equal(6, (int)XNetDevice.CanOpenConfig);
        }

        [Fact]
        public void MetadataTokensResolveToTypeAndFieldHandles()
        {
            Assert.Equal(typeof(MetadataHandles), Type.GetTypeFromHandle(MetadataHandles.GetTypeHandleFromToken(typeof(MetadataHandles).MetadataToken)));
            var field = typeof(MetadataHandles).GetField("ModuleHandle", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            Assert.Equal(field, System.Reflection.FieldInfo.GetFieldFromHandle(MetadataHandles.GetFieldHandleFromToken(field.MetadataToken)));
        }
    }
}
