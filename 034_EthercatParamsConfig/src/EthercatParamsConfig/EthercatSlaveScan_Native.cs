/*
 * Decodes block-framed replies from the EtherCAT master about the slaves found on a bus scan.
 * ParseScanBufAllSlaves builds one slave entry per 12-byte identity record in the BaseInfo block.
 * ParseSIIBuf and ParseObjectdictBuf each copy the raw payload of a reply's BaseInfo block out as
 * bytes. ParseSingleSlaveBuf turns such a pair into a full slave description and puts it in place
 * of the entry at a given position. It therefore needs a devParams whose MasterDev is set and
 * whose SlaveDevs already has an entry at that index, as ParseScanBufAllSlaves leaves it.
 */
using System;
using System.Runtime.InteropServices;

namespace EthercatParamsConfig
{
    struct EthercatSlaveScan_Native
    {
        /// <summary>
        /// Pack = 1 fixes the record at 12 bytes with no padding, matching the element layout read
        /// from the buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct Info
        {
            public Int32 vendorId;
            public Int32 productCode;
            public Int32 revisionNum;
        }
        /// <summary>
        /// 解析主站给上位机的所有从站信息buf，包含每个从站的三个数据vendorId, productCode, revisionNum;
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="devParams"></param>
        /// <returns></returns>
        public static unsafe bool ParseScanBufAllSlaves(byte[] buf, out EthercatDevParams devParams)
        {
            devParams = new EthercatDevParams();
            FileProtocolReader fpr = new FileProtocolReader(buf);
            if (fpr.Parse() == false)
            {
                return false;
            }


            IndexPointer scanDevInfoHeader = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.BaseInfo);

            // A fresh master parameter set is created here, and its SyncTime is handed to every
            // slave built below.
            devParams.MasterDev = new EthercatMasterDevParam();
            devParams.SlaveDevs = new EthercatSlaveDevParams();

            int slaveCount = (int)fpr.GetArrayCount(scanDevInfoHeader);

            // The loop index i becomes the slave's position passed to GenerateSlaveDevParam.
            for (int i = 0; i < slaveCount; i++)
            {
                
                    Info* oaip = (Info*)fpr.GetArrayItem(scanDevInfoHeader, i);
                    devParams.SlaveDevs.Add(EthercatSlaveDevParam.GenerateSlaveDevParam(i,
                                                    oaip->vendorId,
                                                    oaip->productCode,
                                                    oaip->revisionNum,
                                                    devParams.MasterDev.SyncTime));
            }
            return true;
        }

        #region 解析总线扫描收到的指定从站EEPROM信息espRecvBuf
        /// <summary>
        /// 解析总线扫描收到的指定从站EEPROM信息espRecvBuf
        /// </summary>
        /// <param name="buf">要解析的信息</param>
        /// <param name="resultBuf">解析后的信息</param>
        /// <returns></returns>
        public static unsafe bool ParseSIIBuf(byte[] buf,out byte[] resultBuf)
        {
            resultBuf = new byte[0];
            FileProtocolReader fpr = new FileProtocolReader(buf);
            if (fpr.Parse() == false)
            {
                return false;
            }


            IndexPointer scanDevInfoHeader = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.BaseInfo);
            if (scanDevInfoHeader.BlockIndex == 0)
            {
                return false;
            }
            // The element count is also used as the byte count, so this reads the block as an
            // array of single bytes.
            int count = (int)fpr.GetArrayCount(scanDevInfoHeader);
            resultBuf = new byte[count];
            byte* pbuf = fpr.GetArrayBuf(scanDevInfoHeader);
            Marshal.Copy((IntPtr)pbuf, resultBuf, 0, count);
            return true;
        }
        #endregion

        #region 解析某个从站设备的ObjectDict信息
        /// <summary>
        /// 解析某个从站设备的ObjectDict信息
        /// </summary>
        /// <param name="buf">要解析的信息</param>
        /// <param name="resultBuf">解析后的信息</param>
        /// <returns></returns>
        public static unsafe bool ParseObjectdictBuf(byte[] buf , out byte[] resultBuf)
        {
            resultBuf = new byte[0];
            FileProtocolReader fpr = new FileProtocolReader(buf);
            if (fpr.Parse() == false)
            {
                return false;
            }


            IndexPointer objectDictInfoHeader = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.BaseInfo);

            if (objectDictInfoHeader.BlockIndex == 0)
            {
                return false;
            }

            // The size comes from GetBufSize rather than an element count, so the whole block
            // payload is copied.
            int count = fpr.GetBufSize(objectDictInfoHeader);
            resultBuf = new byte[count];
            byte* pbuf = fpr.GetArrayBuf(objectDictInfoHeader);
            Marshal.Copy((IntPtr)pbuf, resultBuf, 0, count);

            return true;
        }
        #endregion

        public static void ParseSingleSlaveBuf(int stationID, byte[] SIIBuf, byte[] objectDictBuf, EthercatDevParams devParams, int index)
        {
            ESIInformation esip = new ESIInformation();
            EtherCATInfo ei=esip.Parse(SIIBuf , objectDictBuf);
            EthercatSlaveDevParam newSlave = new EthercatSlaveDevParam(stationID, ei, devParams.MasterDev.SyncTime);
            // RemoveAt followed by Insert keeps the new slave at the same position. index must
            // already exist in SlaveDevs, or RemoveAt throws.
            devParams.SlaveDevs.RemoveAt(index);
            devParams.SlaveDevs.Insert(index, newSlave);
        }
        /// <summary>
        /// Returns false only when the framing can't be parsed; otherwise it returns true.
        /// </summary>
        public static unsafe bool ParseDownloadResponseData(byte[] buf)
        {
            FileProtocolReader fpr = new FileProtocolReader(buf);
            if (fpr.Parse() == false)
            {
                return false;
            }

            IndexPointer header = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.BackInfo);
            fpr.GetArrayItem(header, 0);
            return true;
        }
    }
}
