/*
 * EthercatRW carries three public ushort fields, each documented in place, and a ReadNameDownload
 * method that takes a slave's parameters and a timeout and returns a byte array.
 */
using System.Runtime.CompilerServices;
namespace EthercatParamsConfigV2.Ctrl
{
    public class EthercatRW
    {
        /// <summary>
        /// 可读写属性Name
        /// </summary>
        public ushort uReadName;
        /// <summary>
        /// 独立可读性
        /// </summary>
        public ushort uZoneInfo;
        /// <summary>
        /// RPC接口函数的ID
        /// </summary>
        public ushort uRpcName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ReadNameDownload(EthercatSlaveDevParam slaveParam, int timeOut)
        {
            return null;
        }

    }
}
