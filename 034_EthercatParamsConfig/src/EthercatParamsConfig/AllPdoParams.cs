using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 全部映射参数的集合
    /// </summary>
    [Serializable]
    public partial class AllPdoParams
    {
        /// <summary>
        /// 接收映射参数集合
        /// </summary>
        public PdoParams RxPdos;
        /// <summary>
        /// 发送映射参数集合
        /// </summary>
        public PdoParams TxPdos;

        /// <summary>
        /// Parameterless constructor for serialization; RxPdos and TxPdos stay null until assigned.
        /// </summary>
        public AllPdoParams() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        public AllPdoParams(DeviceInfo info, bool InitDev)
        {
            // 复制设备描述中的映射，编辑时不改动设备库
            RxPdos = new PdoParams(Utils.Clone(info.RxPdos ?? new List<PdoInfo>()));
            TxPdos = new PdoParams(Utils.Clone(info.TxPdos ?? new List<PdoInfo>()));
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        public AllPdoParams(DeviceLibrary.Module info, bool InitDev)
        {
        }

        /// <summary>
        /// 查询当前所有映射排除
        /// </summary>
        /// <param name="pdo"></param>
        /// <param name="rxExcludes"></param>
        /// <param name="txExcludes"></param>
        public void GetExcludes(PdoInfo pdo, out List<string> rxExcludes, out List<string> txExcludes)
        {
            // Out parameters must be assigned on every path, so both start as empty lists.
            rxExcludes = new List<string>();
            txExcludes = new List<string>();
        }

        /// <summary>
        /// 得到一条映射的完整列表
        /// </summary>
        /// <param name="pdo"></param>
        /// <returns></returns>
        public PdoParams GetPdoList(PdoInfo pdo)
        {
            return GetPdoType(pdo) == SlavePDOType.Rx ? RxPdos : TxPdos;
        }

        /// <summary>
        /// 得到与它相反的映射类型的映射集
        /// </summary>
        /// <param name="pdo"></param>
        /// <returns></returns>
        public PdoParams GetOppositePdoList(PdoInfo pdo)
        {
            return GetPdoType(pdo) == SlavePDOType.Rx ? TxPdos : RxPdos;
        }

        public SlavePDOType GetPdoType(PdoInfo pdo)
        {
            return RxPdos != null && RxPdos.Contains(pdo) ? SlavePDOType.Rx : SlavePDOType.Tx;
        }
    }
}
