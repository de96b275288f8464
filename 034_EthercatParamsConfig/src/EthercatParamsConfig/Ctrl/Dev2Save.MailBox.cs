using System;
using System.Runtime.CompilerServices;
using DataSystem.ModuleConfigData.EthercatMasterConfig; 
using EthercatParamsConfig.DeviceLibrary;
using Interface.DataModule.HardwareConfig;
using Ethercat.Enums.DriveTypes;
using Interface.ConfigModule;
using Interface.Common;
using EscRegisterModel;
using EthercatParamsConfig.MailBox.MailBoxExtend;

namespace EthercatParamsConfig.Ctrl
{
    /// <summary>
    /// Copies slave settings in both directions between editing data and saved configuration; the
    /// "Change" methods fill the device from saved data, the "V2" methods fill saved data from the
    /// device.
    /// </summary>
    public class EthercatMasterSaveToCfg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBase(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMes(EthercatSlaveDevSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save1ToCfg(ISaveData srcData,ICfgData desCfg)
        {
            return null;
        }

        //首站从界面拿数据(重载)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave1Change(EthercatSlaveDevParam devSlave, EthercatSlaveDevSaveData vSlave)
        {
            // Device identity fields come from the saved record one by one; the alias and
            // auto-increment address go into the EEPROM data, not the device root.
            devSlave.DevGroup = vSlave.Group;
            devSlave.DevName = vSlave.Name;
            devSlave.DevType = vSlave.Type;
            devSlave.DevStaAddr = vSlave.StaAddr;
            devSlave.EeproConfigData.DevAutoIncAddr = vSlave.AutoIncAddr;
            devSlave.DevSumInFo.VendorID = vSlave.VendorID;
            devSlave.DevSumInFo.ProductCode = vSlave.ProductCode;
            devSlave.DevSumInFo.RevisionNo = vSlave.RevisionNo;
            devSlave.EeproConfigData.DevAlias = vSlave.Alias;
            devSlave.DevSumInFo.EepVersionNo = vSlave.EepVersionNo;
        }
      
        //首站从界面拿数据(重载)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Module1Change(EthercatSlaveDevParam devSlave, EthercatSlaveDevSaveData vSlave)
        {
            //通用基本信息
            devSlave.GeneralInfoData.Description = vSlave.Description;
            devSlave.GeneralInfoData.GroupType = vSlave.GroupType;
            devSlave.GeneralInfoData.Vendor = vSlave.Vendor;
            devSlave.GeneralInfoData.VendorId = vSlave.VendorId;
            // Convert.ToInt32 on the saved value throws on text that is not a whole number or is
            // out of int range, and a null string gives 0.
            devSlave.GeneralInfoData.PhysAddr = Convert.ToInt32(vSlave.PhysAddr);
            //启动邮箱
            devSlave.SlaveTreeNodes.Add(AppSupport.GetObjectByName("Ethercat.Enums.DriveTypes.DriveKindV1.StartMailboxRecv") as EthercatSlaveTreeNode);
            // The same node object is both added and included; keep the two calls in this order so
            // the tree gets the node before it is marked as included.
            devSlave.SlaveTreeNodes.Include(AppSupport.GetObjectByName("Ethercat.Enums.DriveTypes.DriveKindV1.StartMailboxRecv") as EthercatSlaveTreeNode);

            // Each mailbox size and address goes through Convert.ToUInt32, so a negative or
            // non-numeric saved value throws here rather than being stored.
            devSlave.DevICMapData.RxMailboxOutByte=Convert.ToUInt32(vSlave.RxMailboxOutByte);
            devSlave.DevICMapData.RxMailboxStaAddr=Convert.ToUInt32(vSlave.RxMailboxStaAddr);
            devSlave.DevICMapData.TxMailboxInByte=Convert.ToUInt32(vSlave.TxMailboxInByte);
            devSlave.DevICMapData.TxMailboxStaAddr=Convert.ToUInt32(vSlave.TxMailboxStaAddr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillAllDataFromDev(EthercatDevParamsConfigV1 obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillOneSlaveDataFromDev(EthercatSlaveDevParam obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICfgData Save2ToCfg(ISaveData srcData,ICfgData desCfg)
        {
            return null;
        }

        //首站从界面拿数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave2Change(EthercatSlaveDevParam devSlave, ECatSlaveSaveData vSlave)
        {
            // Same field copy as Slave1Change, but reading from the ECatSlaveSaveData form of the
            // saved record.
            devSlave.DevGroup=vSlave.Group;
            devSlave.DevName=vSlave.Name;
            devSlave.DevType=vSlave.Type;
            devSlave.DevStaAddr=vSlave.StaAddr;
            devSlave.EeproConfigData.DevAutoIncAddr=vSlave.AutoIncAddr;
            devSlave.DevSumInFo.VendorID=vSlave.VendorID;
            devSlave.DevSumInFo.ProductCode=vSlave.ProductCode;
            devSlave.DevSumInFo.RevisionNo=vSlave.RevisionNo;
            devSlave.EeproConfigData.DevAlias=vSlave.Alias;
            devSlave.DevSumInFo.EepVersionNo=vSlave.EepVersionNo;
        }

        //首站从界面拿数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Module2Change(EthercatSlaveDevParam devSlave, ECatSlaveSaveData vSlave)
        {
            //通用基本信息
            devSlave.GeneralInfoData.Description = vSlave.Description;
            devSlave.GeneralInfoData.GroupType = vSlave.GroupType;
            devSlave.GeneralInfoData.Vendor = vSlave.Vendor;
            devSlave.GeneralInfoData.VendorId = vSlave.VendorId;
            devSlave.GeneralInfoData.PhysAddr = Convert.ToInt32(vSlave.PhysAddr);
            //启动邮箱
            devSlave.SlaveTreeNodes.Add(AppSupport.GetObjectByName("Ethercat.Enums.DriveTypes.DriveKindV1.StartMailboxRecv") as EthercatSlaveTreeNode);
            devSlave.SlaveTreeNodes.Include(AppSupport.GetObjectByName("Ethercat.Enums.DriveTypes.DriveKindV1.StartMailboxRecv") as EthercatSlaveTreeNode);

            // Here the saved values are assigned directly with no conversion, unlike
            // Module1Change.
            devSlave.DevICMapData.RxMailboxOutByte = vSlave.RxMailboxOutByte;
            devSlave.DevICMapData.RxMailboxStaAddr = vSlave.RxMailboxStaAddr;
            // The transmit mailbox input size is taken from the saved TxMailboxOutByte field.
            devSlave.DevICMapData.TxMailboxInByte = vSlave.TxMailboxOutByte;
            devSlave.DevICMapData.TxMailboxStaAddr = vSlave.TxMailboxStaAddr;
        }

        //首站基本信息保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveBaseV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            // Reverse of Slave2Change: every identity field is copied from the device back into
            // the saved record.
            vSlave.Name=devSlave.DevName;
            vSlave.Group=devSlave.DevGroup;
            vSlave.Type=devSlave.DevType;
            vSlave.StaAddr=devSlave.DevStaAddr;
            vSlave.AutoIncAddr=devSlave.EeproConfigData.DevAutoIncAddr;
            vSlave.VendorID=devSlave.DevSumInFo.VendorID;
            vSlave.ProductCode=devSlave.DevSumInFo.ProductCode;
            vSlave.RevisionNo=devSlave.DevSumInFo.RevisionNo;
            vSlave.Alias=devSlave.EeproConfigData.DevAlias;
            vSlave.EepVersionNo=devSlave.DevSumInFo.EepVersionNo;
        }

        //首站基本信息保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            //通用基本信息
            vSlave.Description = devSlave.GeneralInfoData.Description;
            vSlave.GroupType = devSlave.GeneralInfoData.GroupType;
            vSlave.Vendor = devSlave.GeneralInfoData.Vendor;
            vSlave.VendorId = devSlave.GeneralInfoData.VendorId;
            // The physical address is stored as decimal text, for example 4096 becomes "4096",
            // which Module1Change and Module2Change turn back into a number.
            vSlave.PhysAddr = devSlave.GeneralInfoData.PhysAddr.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartupMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
        
        //首站IO映射保存到配置函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
            //启动邮箱
            devSlave.SlaveTreeNodes.Add(AppSupport.GetObjectByName("Ethercat.Enums.DriveTypes.DriveKindV1.StartMailboxRecv") as EthercatSlaveTreeNode);
            // This method writes into the device from the saved record even though its name says
            // it saves, and it adds the start-mailbox node again on every call.
            devSlave.SlaveTreeNodes.Include(AppSupport.GetObjectByName("Ethercat.Enums.DriveTypes.DriveKindV1.StartMailboxRecv") as EthercatSlaveTreeNode);

            // Mailbox sizes and addresses are copied without conversion, as in Module2Change.
            devSlave.DevICMapData.RxMailboxOutByte = vSlave.RxMailboxOutByte;
            devSlave.DevICMapData.RxMailboxStaAddr = vSlave.RxMailboxStaAddr;
            devSlave.DevICMapData.TxMailboxInByte = vSlave.TxMailboxOutByte;
            devSlave.DevICMapData.TxMailboxStaAddr = vSlave.TxMailboxStaAddr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllPdoMesV2(ECatSlaveSaveData vSlave,EthercatSlaveDevParam devSlave)
        {
        }
    }

    
}
