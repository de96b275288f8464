using System;
using System.Collections.Generic;
using Interface.Communication;
using Interface.ConfigModule;
using PlcFileType = PlcCommunication.PlcSession.PlcFileType;

namespace EthercatParamsConfig
{
    /// <summary>
    /// EtherCAT主站配置控制类。配置文件经宿主的 EthercatComm.WriteFileByID/ReadFileByID 收发，
    /// 请求写 EtherCATRequestFile，应答读 EtherCATResponseFile，comm 不用。
    /// </summary>
    public partial class EthercatCtrl
    {
        #region 通讯相关
        /// <summary>
        /// 下载配置：请求头(0x02 下载) + 配置块，写入后读回主站的应答
        /// </summary>
        public bool WriteData(IComm comm, ICfgData cfgData)
        {
            EthercatDevParamsConfigV1 cfg = cfgData as EthercatDevParamsConfigV1;
            if (null == cfg || null == cfg.MasterDev || null == cfg.SlaveDevs)
                return false;
            // 缺少XML描述的占位从站(扫描/上传生成, ID为十进制文本)无法下载
            if (cfg.SlaveDevs.Exists(s => s.Name != null && s.Name.Contains("lack of xml:")))
                return false;

            FileProtocolWriter fp = new FileProtocolWriter();
            EtherCATRequestFile_Native.Create(fp, 0x02, FuncNum.EtherCATConfig, Timeout(cfg).DownloadTimeout, 0);
            EthercatDevParams_Native.Create(fp, new EthercatDevParams { MasterDev = cfg.MasterDev, SlaveDevs = cfg.SlaveDevs });

            byte[] reply;
            return Exchange(fp.TotalBuf(), out reply);
        }

        /// <summary>
        /// 上传配置到新的配置数据
        /// </summary>
        public bool ReadData(IComm comm, out ICfgData cfgData)
        {
            cfgData = new EthercatDevParamsConfigV1
            {
                MasterDev = new EthercatMasterDevParam { GeneralTimeout = new GeneralTimeOut() },
                SlaveDevs = new EthercatSlaveDevParams()
            };
            if (UploadData(comm, ref cfgData))
                return true;
            cfgData = null;
            return false;
        }

        /// <summary>
        /// 上传配置：请求头(0x01 上传)，应答中的配置块解析到给定的配置数据中
        /// </summary>
        public bool UploadData(IComm comm, ref ICfgData cfgData)
        {
            EthercatDevParamsConfigV1 cfg = cfgData as EthercatDevParamsConfigV1;
            if (null == cfg)
                return false;
            if (null == cfg.MasterDev)
                cfg.MasterDev = new EthercatMasterDevParam { GeneralTimeout = new GeneralTimeOut() };
            if (null == cfg.SlaveDevs)
                cfg.SlaveDevs = new EthercatSlaveDevParams();

            FileProtocolWriter fp = new FileProtocolWriter();
            EtherCATRequestFile_Native.Create(fp, 0x01, FuncNum.EtherCATConfig, Timeout(cfg).UploadTimeout, 0);

            byte[] reply;
            if (!Exchange(fp.TotalBuf(), out reply))
                return false;

            using (FileProtocolReader reader = new FileProtocolReader(reply))
            {
                return reader.Parse() &&
                       EthercatDevParams_Native.Parse(reader, new EthercatDevParams { MasterDev = cfg.MasterDev, SlaveDevs = cfg.SlaveDevs });
            }
        }

        /// <summary>
        /// 写请求文件，读回应答文件；应答状态为0时成功
        /// </summary>
        private static bool Exchange(byte[] request, out byte[] reply)
        {
            reply = null;
            if (null == EthercatComm.WriteFileByID || null == EthercatComm.ReadFileByID)
                return false;
            if (EthercatComm.WriteFileByID((ushort)PlcFileType.EtherCATRequestFile, request) != 0 || EthercatComm.ReadFileByID((ushort)PlcFileType.EtherCATResponseFile, out reply) != 0)
                return false;

            byte status, errcode, process;
            return EtherCATResponseFile_Native.GetExcuteResult(reply, out status, out errcode, out process);
        }

        private static GeneralTimeOut Timeout(EthercatDevParamsConfigV1 cfg)
        {
            return cfg.MasterDev.GeneralTimeout ?? new GeneralTimeOut();
        }
        #endregion

        /// <summary>
        /// 各从站(按站号)已分配到SM2/3的映射对象及其映射寄存器
        /// </summary>
        public Dictionary<UInt16, List<PdoCommInfo>> PdoGetList(ICfgData cfgData)
        {
            Dictionary<UInt16, List<PdoCommInfo>> list = new Dictionary<UInt16, List<PdoCommInfo>>();
            EthercatDevParamsConfigV1 cfg = cfgData as EthercatDevParamsConfigV1;
            if (null == cfg || null == cfg.SlaveDevs)
                return list;

            foreach (EthercatSlaveDevParam slave in cfg.SlaveDevs)
            {
                List<PdoCommInfo> infos = new List<PdoCommInfo>();
                List<PdoInfo> pdos = new List<PdoInfo>();
                if (null != slave.AllPdoParams && null != slave.AllPdoParams.RxPdos) pdos.AddRange(slave.AllPdoParams.RxPdos);
                if (null != slave.AllPdoParams && null != slave.AllPdoParams.TxPdos) pdos.AddRange(slave.AllPdoParams.TxPdos);
                foreach (PdoInfo pdo in pdos)
                {
                    if (!pdo.IsAssign || null == pdo.Entrys)
                        continue;
                    foreach (EntryInfo e in pdo.Entrys)
                    {
                        int index = CheckRules.IndexToIntVal(e.Index);
                        // 索引为0的项为填充位
                        if (index == 0)
                            continue;
                        IOMapParam map = null == slave.IOMapParams ? null :
                            slave.IOMapParams.Find(m => CheckRules.IndexToIntVal(m.MainIndex) == index && m.SubIndex == e.SubInx);
                        infos.Add(new PdoCommInfo { Index = (UInt16)index, SubIndex = (Byte)e.SubInx, BitLen = e.BitLen, Addr = null == map ? null : map.Addr });
                    }
                }
                list[(UInt16)slave.DevNum] = infos;
            }
            return list;
        }

        /// <summary>
        /// 载入的配置不带设备描述(XmlIgnore)：按厂商号/产品码/版本号从设备库重新关联
        /// </summary>
        public void ActiveEthDevice(ICfgData cfgData)
        {
            EthercatDevParamsConfigV1 cfg = cfgData as EthercatDevParamsConfigV1;
            if (null == cfg || null == cfg.SlaveDevs)
                return;

            foreach (EthercatSlaveDevParam slave in cfg.SlaveDevs)
            {
                // 缺少xml的占位从站以十进制保存号码，设备库中没有它
                if (null != slave.Device || null == slave.Name || slave.Name.Contains("lack of xml:"))
                    continue;
                EtherCATInfo info = EtherCATInfo.Find(slave.VenderID, slave.ProductCode, slave.RevisionNo);
                if (null != info)
                    slave.Device = info.Descriptions.Devices[0];
            }
        }
    }
}
