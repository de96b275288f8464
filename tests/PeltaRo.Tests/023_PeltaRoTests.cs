using PeltaRo.App;
using Xunit;

namespace PeltaRo.Tests
{
    public class PeltaRoTests
    {
        [Fact]
        public void OperatorDescriptorParseSplitsInstructionAndParameters()
        {
            var d = OperatorDescriptor.Parse("LD X0");
            Assert.Equal("LD", d.MethodName);
            Assert.Equal("LD X0", d.Operator);
            Assert.Equal(new[] { "X0" }, d.Params);
            Assert.Equal("LD X0", d.ToString());
        }
    }
}
