/*
 * Value structs for throughput, theoretical versus actual pps, and a monitored variable's status
 * result.
 */
namespace EipScanner.Model.DataMonitor
{
    //通过统计数据
    public struct EIPThroughputInfo
    {
        public int TheoryPPS;//理论pps
        public int RealPPS;//实际pps
    }
}
namespace EipScanner.Model
{
    //监控 变量 Status
    public struct MonitorValStatusEip
    {
        public bool IsOK;
        public string Val;
        public string ErrStr;
        /// <summary>
        /// Copies of this struct share one array.
        /// </summary>
        public byte[] ValBytes;
    }
}
