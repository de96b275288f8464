/*
 * Converts V2 EtherCAT master save data (EthercatMasterSaveDataV2 with its ECatSlaveSaveData
 * slaves) into the older EthercatMasterSaveData form. MasterSave2ToSave1 copies the master
 * settings and adds one empty EthercatSlaveDevSaveData per source slave. It then runs the
 * per-slave converters on matching indexes in a fixed order: general info, startup commands, IO
 * maps, PDOs, modules, sync managers. The list converters clear or replace their destination lists
 * and then either rebuild them directly or add blank entries and fill them by index.
 * EthercatMasterSaveToCfg.Save2ToCfg calls this class before building the V2 configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfigV2.Data.Zone;
using System.Runtime.CompilerServices;
using EthercatParamsConfigV2.Data.Module;

namespace EthercatParamsConfigV2.Ctrl
{
    public class EthercatMasterChange
    {
        /// <summary>
        /// Copies master-level values field by field, then builds the slave list. Destination slave
        /// i is paired with source slave i by index, which holds only if desSave.m_EtherCatSave
        /// starts empty, because slots are appended rather than replacing existing ones. With 3
        /// source slaves and an empty list, slots 0 to 2 are added and then filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MasterSave2ToSave1(EthercatMasterSaveDataV2 srcSave, EthercatMasterSaveData desSave)
        {
            desSave.m_iBaudrate = srcSave.BaudRate;
            desSave.m_uCycleTime = srcSave.CycleTimeUS;
            desSave.m_iPriority = srcSave.Priority;
            desSave.m_uWarnPortNo = srcSave.WarnPortNo;
            desSave.m_uErrPortNo = srcSave.ErrPortNo;
            desSave.m_uWatchDirectorNo = srcSave.WatchDirectorNo;
            desSave.m_bbTasks = srcSave.TaskSequences;
            desSave.m_bResTask = srcSave.RestartTaskList;

            // The first pass only reserves one empty destination per source slave, so the second
            // loop can index both lists in step.
            foreach(ECatSlaveSaveData slaveSave in srcSave.EtherCatSlaves)
            {
                desSave.m_EtherCatSave.Add(new EthercatSlaveDevSaveData());
            }

            // For each slave the converters run in this order, and FillAllDataFromDev runs last,
            // after every other field group has been written.
            for(int i= 0; i< srcSave.EtherCatSlaves.Count; ++i)
            {
                GeneralChangeV2(srcSave.EtherCatSlaves[i], desSave.m_EtherCatSave[i]);
                StartUpChangeV2(srcSave.EtherCatSlaves[i], desSave.m_EtherCatSave[i]);
                IOMapChangeV2(srcSave.EtherCatSlaves[i], desSave.m_EtherCatSave[i]);
                PdoChangeV2(srcSave.EtherCatSlaves[i], desSave.m_EtherCatSave[i]);
                ModuleSaveV2ToV1(srcSave.EtherCatSlaves[i], desSave.m_EtherCatSave[i]);
                SlaveSaveV2ToV1(srcSave.EtherCatSlaves[i], desSave.m_EtherCatSave[i]);

                FillAllDataFromDev(desSave.m_EtherCatSave[i]);
            }
        }

        /// <summary>
        /// Flat copy of identity and general options. The ids and the PDO and EEPROM sizes come
        /// from GeneralInfoSave, and the remaining GeneralInfoSave values go into the nested m_Info
        /// object. m_Info must already exist on desSave, because it is written into rather than
        /// created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GeneralChangeV2(ECatSlaveSaveData srcSave, EthercatSlaveDevSaveData desSave)
        {
            // Order becomes m_Index, which EthercatMasterSaveToCfg.SlaveBase turns into the
            // slave's DevNum.
            desSave.m_Index = srcSave.Order;
            desSave.m_iNameID = srcSave.NameID;
            desSave.m_sName = srcSave.Name;
            // Product code, revision and vendor id are stored as numbers here;
            // EthercatMasterSaveToCfg.GeneralMes later formats them as hex text.
            desSave.m_uProductCode = srcSave.GeneralInfoSave.ProductCode;
            desSave.m_uRevisionNo = srcSave.GeneralInfoSave.RevisionNo;
            desSave.m_uVenderID = srcSave.GeneralInfoSave.VenderID;
            desSave.m_bShowWoringCounter = srcSave.GeneralInfoSave.ShowWoringCounter;
            desSave.m_bAllowLostFrames = srcSave.GeneralInfoSave.AllowLostFrames;
            desSave.m_uBakOptions = srcSave.GeneralInfoSave.BakOptions;
            desSave.m_uCurrentOptions = srcSave.GeneralInfoSave.CurrentOptions;
            desSave.m_uImgOptions = srcSave.GeneralInfoSave.ImgOptions;
            desSave.m_uMaxPdos = srcSave.GeneralInfoSave.MaxPdos;
            desSave.m_uQueryOptions = srcSave.GeneralInfoSave.QueryOptions;
            // NodeAlias lands in m_bnLabIDAlias, which EthercatMasterSaveToCfg.SlaveBase reads as
            // the slave's AliasNum.
            desSave.m_bnLabIDAlias = srcSave.GeneralInfoSave.NodeAlias;
            desSave.m_uTxPDOSize = srcSave.GeneralInfoSave.TxPDOSize;
            desSave.m_uRxPDOSize = srcSave.GeneralInfoSave.RxPDOSize;
            desSave.m_uEEPROMSize = srcSave.GeneralInfoSave.EEPROMSize;
            desSave.m_bStateMachRequestNone = srcSave.GeneralInfoSave.StateMachRequestNone;

            desSave.m_Info.A17ImageGroup = srcSave.GeneralInfoSave.A17ImageGroup;
            desSave.m_Info.A26ImageGroup = srcSave.GeneralInfoSave.A26ImageGroup;
            desSave.m_Info.EsmBoot = srcSave.GeneralInfoSave.EsmBoot;
            desSave.m_Info.EsmInit = srcSave.GeneralInfoSave.EsmInit;
            desSave.m_Info.EsmPreop = srcSave.GeneralInfoSave.EsmPreop;
            desSave.m_Info.EsmSafeop = srcSave.GeneralInfoSave.EsmSafeop;
            desSave.m_Info.EsmSaveop = srcSave.GeneralInfoSave.EsmSaveop;
            desSave.m_Info.Nad = srcSave.GeneralInfoSave.Nad;
            desSave.m_Info.Physics = srcSave.GeneralInfoSave.Physics;
            desSave.m_Info.SerialNo = srcSave.GeneralInfoSave.SerialNo;
            desSave.m_Info.E2P24VReg = srcSave.GeneralInfoSave.E2P24VReg;
            desSave.m_Info.E2P12VReg = srcSave.GeneralInfoSave.E2P12VReg;
            desSave.m_Info.BitCount = srcSave.GeneralInfoSave.BitCount;
            desSave.m_Info.BitSize = srcSave.GeneralInfoSave.BitSize;
            desSave.m_Info.TypeDescription = srcSave.GeneralInfoSave.TypeDescription;
            desSave.m_Info.TypeName = srcSave.GeneralInfoSave.TypeName;
            desSave.m_Info.Type = srcSave.GeneralInfoSave.DataType;
        }

        /// <summary>
        /// Rebuilds two parallel lists from srcSave.StartUps. The first is the old-form
        /// m_StartUpSave, whose m_ fields EthercatMasterSaveToCfg.StartupMes reads; the second is
        /// m_slaveStartUpV2, which holds the same values as StartUpV2 objects. Both are cleared
        /// first, so after a call each has exactly StartUps.Count entries, and entry i of both
        /// mirrors source command i. With no startup commands both lists end empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartUpChangeV2(ECatSlaveSaveData srcSave, EthercatSlaveDevSaveData desSave)
        {
            desSave.m_StartUpSave.Clear();
            desSave.m_slaveStartUpV2.Clear();
            foreach (StartUpV2 startUp in srcSave.StartUps)
            {
                desSave.m_StartUpSave.Add(new StartUpSave());
                desSave.m_slaveStartUpV2.Add(new StartUpV2());
            }

            for (int i = 0; i < srcSave.StartUps.Count; i++)
            {
                desSave.m_StartUpSave[i].m_bOverride = srcSave.StartUps[i].Override;
                desSave.m_StartUpSave[i].m_uAttribute = srcSave.StartUps[i].Attribute;
                desSave.m_StartUpSave[i].m_uData = srcSave.StartUps[i].Data;
                desSave.m_StartUpSave[i].m_uId = srcSave.StartUps[i].Id;
                desSave.m_StartUpSave[i].m_uLength = srcSave.StartUps[i].Length;
                desSave.m_StartUpSave[i].m_uRW = srcSave.StartUps[i].RW;
                desSave.m_StartUpSave[i].m_uSdoIndex = srcSave.StartUps[i].SdoIndex;
                desSave.m_StartUpSave[i].m_uSdoSubIndex = srcSave.StartUps[i].SdoSubIndex;

                desSave.m_slaveStartUpV2[i].Attribute = srcSave.StartUps[i].Attribute;
                desSave.m_slaveStartUpV2[i].Data = srcSave.StartUps[i].Data;
                desSave.m_slaveStartUpV2[i].Id = srcSave.StartUps[i].Id;
                desSave.m_slaveStartUpV2[i].Length = srcSave.StartUps[i].Length;
                desSave.m_slaveStartUpV2[i].Override = srcSave.StartUps[i].Override;
                desSave.m_slaveStartUpV2[i].RW = srcSave.StartUps[i].RW;
                desSave.m_slaveStartUpV2[i].SdoIndex = srcSave.StartUps[i].SdoIndex;
                desSave.m_slaveStartUpV2[i].SdoSubIndex = srcSave.StartUps[i].SdoSubIndex;
            }
        }

        /// <summary>
        /// Module counterpart with the same clearing and blank-entry pass, but only
        /// m_slaveStartUpV2 receives values. The m_StartUpSave entries stay as freshly constructed
        /// StartUpSave objects, one per command.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartUpChangeV2(EthercatModuleSaveData srcSave, ModuleSave desSave)
        {
            desSave.m_StartUpSave.Clear();
            desSave.m_slaveStartUpV2.Clear();
            foreach (StartUpV2 startUp in srcSave.StartUps)
            {
                desSave.m_StartUpSave.Add(new StartUpSave());
                desSave.m_slaveStartUpV2.Add(new StartUpV2());
            }

            for (int i = 0; i < srcSave.StartUps.Count; i++)
            {
                desSave.m_slaveStartUpV2[i].Attribute = srcSave.StartUps[i].Attribute;
                desSave.m_slaveStartUpV2[i].Data = srcSave.StartUps[i].Data;
                desSave.m_slaveStartUpV2[i].Id = srcSave.StartUps[i].Id;
                desSave.m_slaveStartUpV2[i].Length = srcSave.StartUps[i].Length;
                desSave.m_slaveStartUpV2[i].Override = srcSave.StartUps[i].Override;
                desSave.m_slaveStartUpV2[i].RW = srcSave.StartUps[i].RW;
                desSave.m_slaveStartUpV2[i].SdoIndex = srcSave.StartUps[i].SdoIndex;
                desSave.m_slaveStartUpV2[i].SdoSubIndex = srcSave.StartUps[i].SdoSubIndex;
            }
        }

        /// <summary>
        /// Converts each IOMap into two forms: an IOMapSave in m_IOMapData (old save layout) and an
        /// IOMapParam in IO. The first loop creates both and stores per-map values in parallel
        /// lists. The second loop fills the remaining fields by index, so index i in m_IOMapData,
        /// IO and srcSave.IOMaps refers to the same map. Both destination lists are cleared first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapChangeV2(ECatSlaveSaveData srcSave, EthercatSlaveDevSaveData desSave)
        {
            desSave.m_IOMapData.Clear();
            desSave.IO.Clear();

            List<int> unCounts = new List<int>();
            List<int[]> unmappedArry = new List<int[]>();
            List<string> unmappedIO = new List<string>();
            List<string> bitDefineIO = new List<string>();
            List<string> lablesIO = new List<string>();
            List<string> strDirectionIO = new List<string>();
            List<string> desEntryIO = new List<string>();
            foreach (IOMap ioMap in srcSave.IOMaps)
            {
                IOMapSave iOMap = new IOMapSave()
                {
                    m_bSmAssign = ioMap.GetAssign,
                    m_bbDirection = ioMap.GetDirection,
                    m_bbUnmapped = ioMap.GetUnmapped,
                    m_uMinBitSize = ioMap.BitSize,
                    m_uOffset = ioMap.Offset,
                    m_uSmType = ioMap.SmType,
                    m_strDesc = ioMap.DataName,
                    m_strName = ioMap.Name,
                    m_uDataType = (uint)ioMap.DataType
                };
                // Reading UnmappedArry.Length requires a non-null array on every IOMap; a null one
                // throws NullReferenceException here. For an array of 3 entries, m_uUnmappedSize
                // becomes 3.
                unCounts.Add(ioMap.UnmappedArry.Length);
                unmappedArry.Add(ioMap.UnmappedArry);
                unmappedIO.Add(ioMap.UnmappedIO);
                bitDefineIO.Add(ioMap.BitDefine);
                lablesIO.Add(ioMap.Labels);
                strDirectionIO.Add(ioMap.StrDirection);
                desEntryIO.Add(ioMap.DesEntry);

                desSave.m_IOMapData.Add(iOMap);
                desSave.IO.Add(new IOMapParam());
            }

            for (int i = 0; i < srcSave.IOMaps.Count; i++)
            {
                desSave.m_IOMapData[i].m_uUnmappedSize = (uint)unCounts[i];
                // m_btArrUnmapped and IO[i].UnmappedArry receive the same array instance as the
                // source IOMap, not a copy. A change to its elements through one object is
                // therefore visible through the others.
                desSave.m_IOMapData[i].m_btArrUnmapped = unmappedArry[i];

                desSave.IO[i].BitSize = srcSave.IOMaps[i].BitSize;
                desSave.IO[i].Offset = srcSave.IOMaps[i].Offset;
                desSave.IO[i].SmType = srcSave.IOMaps[i].SmType;
                desSave.IO[i].UnmappedArry = srcSave.IOMaps[i].UnmappedArry;
                desSave.IO[i].Assign = srcSave.IOMaps[i].GetAssign;
                desSave.IO[i].Direction = srcSave.IOMaps[i].GetDirection;
                desSave.IO[i].Unmapped = srcSave.IOMaps[i].GetUnmapped;
                desSave.IO[i].DataName = srcSave.IOMaps[i].DataName;
                desSave.IO[i].Name = srcSave.IOMaps[i].Name;
                desSave.IO[i].DataType = srcSave.IOMaps[i].DataType;
                // The text fields UnmappedIO, BitDefine, Labels, StrDirection and DesEntry are
                // carried into IO only; the m_IOMapData entries do not receive them here.
                desSave.IO[i].UnmappedIO = unmappedIO[i];
                desSave.IO[i].BitDefine = bitDefineIO[i];
                desSave.IO[i].Labels = lablesIO[i];
                desSave.IO[i].StrDirection = strDirectionIO[i];
                desSave.IO[i].DesEntry = desEntryIO[i];
            }
        }

        /// <summary>
        /// Same conversion for a module's IO maps into a ModuleSave, with the same clearing, the
        /// same pairing by index and the same shared unmapped arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IOMapChangeV2(EthercatModuleSaveData srcSave, ModuleSave desSave)
        {
            desSave.m_IOMapData.Clear();
            desSave.IO.Clear();

            List<int> unCounts = new List<int>();
            List<int[]> unmappedArry = new List<int[]>();
            List<string> unmappedIO = new List<string>();
            List<string> bitDefineIO = new List<string>();
            List<string> lablesIO = new List<string>();
            List<string> strDirectionIO = new List<string>();
            List<string> desEntryIO = new List<string>();
            foreach (IOMap ioMap in srcSave.IOMaps)
            {
                IOMapSave iOMap = new IOMapSave()
                {
                    m_bSmAssign = ioMap.GetAssign,
                    m_bbDirection = ioMap.GetDirection,
                    m_bbUnmapped = ioMap.GetUnmapped,
                    m_uMinBitSize = ioMap.BitSize,
                    m_uOffset = ioMap.Offset,
                    m_uSmType = ioMap.SmType,
                    m_strDesc = ioMap.DataName,
                    m_strName = ioMap.Name,
                    m_uDataType = (uint)ioMap.DataType
                };
                unCounts.Add(ioMap.UnmappedArry.Length);
                unmappedArry.Add(ioMap.UnmappedArry);
                unmappedIO.Add(ioMap.UnmappedIO);
                bitDefineIO.Add(ioMap.BitDefine);
                lablesIO.Add(ioMap.Labels);
                strDirectionIO.Add(ioMap.StrDirection);
                desEntryIO.Add(ioMap.DesEntry);

                desSave.m_IOMapData.Add(iOMap);
                desSave.IO.Add(new IOMapParam());
            }

            for (int i = 0; i < srcSave.IOMaps.Count; i++)
            {
                desSave.m_IOMapData[i].m_uUnmappedSize = (uint)unCounts[i];
                desSave.m_IOMapData[i].m_btArrUnmapped = unmappedArry[i];

                desSave.IO[i].BitSize = srcSave.IOMaps[i].BitSize;
                desSave.IO[i].Offset = srcSave.IOMaps[i].Offset;
                desSave.IO[i].SmType = srcSave.IOMaps[i].SmType;
                desSave.IO[i].UnmappedArry = srcSave.IOMaps[i].UnmappedArry;
                desSave.IO[i].Assign = srcSave.IOMaps[i].GetAssign;
                desSave.IO[i].Direction = srcSave.IOMaps[i].GetDirection;
                desSave.IO[i].Unmapped = srcSave.IOMaps[i].GetUnmapped;
                desSave.IO[i].DataName = srcSave.IOMaps[i].DataName;
                desSave.IO[i].Name = srcSave.IOMaps[i].Name;
                desSave.IO[i].DataType = srcSave.IOMaps[i].DataType;
                desSave.IO[i].UnmappedIO = unmappedIO[i];
                desSave.IO[i].BitDefine = bitDefineIO[i];
                desSave.IO[i].Labels = lablesIO[i];
                desSave.IO[i].StrDirection = strDirectionIO[i];
                desSave.IO[i].DesEntry = desEntryIO[i];
            }
        }

        /// <summary>
        /// Copies the slave's dictionary entries from GeneralInfo.Entrys into m_EntrySave in source
        /// order, each with its list of named values. It then keeps one Rx PDO and one Tx PDO.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PdoChangeV2(ECatSlaveSaveData srcSave, EthercatSlaveDevSaveData desSave)
        {
            desSave.m_EntrySave.Clear();
            foreach(EntryInfo entry in srcSave.GeneralInfo.Entrys)
            {
                EntryInfoSave entryInfoSave = new EntryInfoSave()
                {
                    Index = entry.Index,
                    SubIndex = entry.SubIndex,
                    BitLen = entry.BitLen,
                    DefaultValue = entry.DefaultValue,
                    Name = entry.Name,
                    GroupType = (uint)entry.DataGroupType,
                    DataType = entry.DataType,
                    ObjAcess = entry.ObjAcess,
                    UnitType = entry.UnitType,
                    UnitTypeName = entry.UnitTypeName,
                    StateRead = entry.StateRead,
                    MaxVal = entry.MaxVal,
                    MinVal = entry.MinVal,
                };
                // ValItems is cleared before it is filled. Any items a new EntryInfoSave starts
                // with are dropped, so the result lists exactly entry.Val, in order.
                entryInfoSave.ValItems.Clear();
                foreach(EntryInfo_Val entry_Val in entry.Val)
                {
                    EntryInfoSave.EntryInfo_ValSave entry_ValSave = new EntryInfoSave.EntryInfo_ValSave()
                    {
                        NameVal = entry_Val.NameVal,
                        Value = entry_Val.Value
                    };

                    entryInfoSave.ValItems.Add(entry_ValSave);
                }

                desSave.m_EntrySave.Add(entryInfoSave);
            }

            // The Tx slot is taken from the PDO typed "OutPut" and the Rx slot from "Input". If
            // either is absent, Find returns null and that slot keeps an empty PdoInfoSave.
            PdoInfo PdoTypeTx = srcSave.GeneralInfo.Pdos.Find(p => p.Type == "OutPut");
            PdoInfo PdoTypeRx = srcSave.GeneralInfo.Pdos.Find(p => p.Type == "Input");

            // After this, index 0 of PdosTypeRx and of PdosTypeTx exists in every case, holding an
            // empty PdoInfoSave when no matching PDO was found. EthercatMasterSaveToCfg.AllPdoMes
            // reads [0] of both without checking the count. m_bFlagTypeRx and m_bFlagTypeTx are
            // appended to and not cleared, so each call adds one more false to each.
            desSave.PdosTypeRx.Clear();
            desSave.PdosTypeTx.Clear();
            desSave.PdosTypeRx.Add(new PdoInfoSave());
            desSave.m_bFlagTypeRx.Add(false);

            desSave.PdosTypeTx.Add(new PdoInfoSave());
            desSave.m_bFlagTypeTx.Add(false);


            if (PdoTypeRx != null)
            {
                // The placeholder is replaced by a new PdoInfoSave that carries the PDO's index,
                // name, sync and type. FillPdoEntries then rebuilds its entries.
                desSave.PdosTypeRx[0] = new PdoInfoSave { Index = PdoTypeRx.Index, Name = PdoTypeRx.Name, Sync = PdoTypeRx.Sync, Type = PdoTypeRx.Type };
                FillPdoEntries(desSave.PdosTypeRx[0], PdoTypeRx, null, null, 0);
            }
            if (PdoTypeTx != null)
            {
                desSave.PdosTypeTx[0] = new PdoInfoSave { Index = PdoTypeTx.Index, Name = PdoTypeTx.Name, Sync = PdoTypeTx.Sync, Type = PdoTypeTx.Type };
                FillPdoEntries(desSave.PdosTypeTx[0], PdoTypeTx, null, null, 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PdoChangeV2(EthercatModuleSaveData srcSave, ModuleSave desSave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ModuleSaveV2ToV1(ECatSlaveSaveData srcSave, EthercatSlaveDevSaveData desSave)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveSaveV2ToV1(ECatSlaveSaveData srcSave, EthercatSlaveDevSaveData desSave)
        {
            // m_smSave becomes a new list holding the elements of srcSave.SMs, so later additions
            // or removals on either side do not affect the other. A null SMs makes the List
            // constructor throw ArgumentNullException. SmMes later reads m_uSMStart, m_uSMLength,
            // m_strCode and m_strFlags from these items.
            desSave.m_smSave = new List<SmSave>(srcSave.SMs);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillAllDataFromDev(EthercatSlaveDevSaveData obj)
        {
        }

        /// <summary>
        /// Replaces pdoSave.Entrys with one EntryInfoSave per entry of pdoInfo, copying the same
        /// fields and named values as the entry copy in PdoChangeV2. GroupType stores DataGroupType
        /// as uint, and ToEntryInfo in EthercatMasterSaveToCfg casts it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FillPdoEntries(PdoInfoSave pdoSave, PdoInfo pdoInfo, List<EntryContracts.NodeTraversal.DictionaryNode> nodes, Module module, int index)
        {
            pdoSave.Entrys.Clear();
            foreach (EntryInfo entry in pdoInfo.Entrys)
            {
                EntryInfoSave entryInfoSave = new EntryInfoSave()
                {
                    Index = entry.Index,
                    SubIndex = entry.SubIndex,
                    BitLen = entry.BitLen,
                    DefaultValue = entry.DefaultValue,
                    Name = entry.Name,
                    GroupType = (uint)entry.DataGroupType,
                    DataType = entry.DataType,
                    ObjAcess = entry.ObjAcess,
                    UnitType = entry.UnitType,
                    UnitTypeName = entry.UnitTypeName,
                    StateRead = entry.StateRead,
                    MaxVal = entry.MaxVal,
                    MinVal = entry.MinVal,
                };
                entryInfoSave.ValItems.Clear();
                foreach (EntryInfo_Val entry_Val in entry.Val)
                {
                    EntryInfoSave.EntryInfo_ValSave entry_ValSave = new EntryInfoSave.EntryInfo_ValSave()
                    {
                        NameVal = entry_Val.NameVal,
                        Value = entry_Val.Value
                    };

                    entryInfoSave.ValItems.Add(entry_ValSave);
                }

                pdoSave.Entrys.Add(entryInfoSave);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FillModuleInfo(ModuleSave moduleSave, Module module, int productIndex, DeviceInfo deviceInfo)
        {
        }
    }
}
