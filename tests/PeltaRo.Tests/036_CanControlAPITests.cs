using CanControlAPI.Model;
using Xunit;
using Utility = CanOpen_V2.Utility.Utility;

namespace PeltaRo.Tests
{
    public class CanControlAPITests
    {
        [Fact]
        public void CacheBitCodesMapBothWays()
        {
            var modes = new[]
            {
                CanBusCacheBitApiData.FIFO_500k_1M_MerryCache, CanBusCacheBitApiData.FIFO_125k_250k_MerryCache,
                CanBusCacheBitApiData.FIFO_125kCache, CanBusCacheBitApiData.FIFO_250kCache, CanBusCacheBitApiData.FIFO_500kCache,
                CanBusCacheBitApiData.FIFO_1MCache, CanBusCacheBitApiData.FIFO_CanFDCache
            };
            for (int code = 0; code < modes.Length; code++)
            {
                Assert.Equal(modes[code], Utility.ConvertCanBusCacheBit(code));
                Assert.Equal(code, Utility.ConvertCanBusCacheBit(modes[code]));
            }
            Assert.Equal(CanBusCacheBitApiData.FIFO_500k_1M_MerryCache, Utility.ConvertCanBusCacheBit(7));
        }
    }
}
