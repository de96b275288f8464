    /*
     * Converts EtherCAT master and slave configuration objects to and from packed native structs
     * held in a block-based file protocol, and parses raw slave EEPROM PDO records. On the write
     * side, each struct's Create adds its child blocks to the FileProtocolWriter first and then a
     * block holding their IndexPointers, so EthercatDevParams_Native.Create builds a tree whose
     * root is a block of type 1. On the read side, Parse goes the other way: it finds the root by
     * type through FileProtocolReader, casts block items to struct pointers and rebuilds the
     * objects. Most Parse methods treat a pointer whose BlockIndex is 0 as an absent block. Dialog
     * frames use block types 0xFFF0 for requests and 0xFFF1 for responses.
     */
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using EthercatParamsConfig.EthDataRW.EthDevParams;

    namespace EthercatParamsConfig
    {
      namespace EthDataRW
      { //响应结果配置
        /// <summary>
        /// Carries the outcome of a request as public fields (message, raw reply bytes, success
        /// flag and error code) that callers set directly.
        /// </summary>
        public class ResponseResult
        {
            public string errmsg;
            public byte[] buffer;
            public bool bResult;
            public PeltaRo.App.Common.ErrCodeEnum eErrCode;
            /// <summary>
            /// Builds a new instance on every read, so a caller can change the returned object
            /// without affecting later reads; its buffer is null and bResult keeps its default
            /// false.
            /// </summary>
            public static ResponseResult ERROR { get { return new ResponseResult("ERROR", null); } }

            public ResponseResult() { }

            /// <summary>
            /// Leaves bResult false and eErrCode at the enum's default value; only the message and
            /// the buffer are set.
            /// </summary>
            public ResponseResult(string err, byte[] buf)
            {
                this.errmsg = err;
                this.buffer = buf;
            }
        }

        /// <summary>
        /// Pairs a message with a 16-bit value; the fields are public and can be changed after
        /// construction.
        /// </summary>
        public class StateMachineResult
        {
            public string errmsg;
            public ushort value;
            public StateMachineResult(string err, ushort val)
            {
                errmsg = err;
                value = val;
            }
            /// <summary>
            /// Returns a fresh instance each time, with value 0.
            /// </summary>
            public static StateMachineResult None { get { return new StateMachineResult("", 0); } }
        }
      }

        /// <summary>
        /// 写配置文件时-请求
        /// </summary>
        internal struct EtherCATRequestFile_Native
        {  //从主站下载XML或从主站导出XML时,对话帧数据
            byte Type;//0x01: exportxml; 0x02: loadxml; 
            byte FuncNum;
            ushort Timeout;
            ushort SlaveIndex;//下载时:从站站号对下载xml的contrlword偏移  上传时:对相应从站上传XML
            ushort Reserved;//用来4字节对齐

            /// <summary>
            /// Fills a request frame and adds it as a block of type 0xFFF0, returning its pointer.
            /// timeOut is cast to ushort, so values above 65535 wrap (70000 becomes 4464), and
            /// Reserved stays 0.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, byte mode, FuncNum funcNum, int timeOut, ushort slaveIndex)
            {
                var para = new EtherCATRequestFile_Native();
                para.Type = mode;
                para.FuncNum = (byte)funcNum;
                para.Timeout = (ushort)timeOut;
                para.SlaveIndex = slaveIndex;

                return fp.AddWithHead((ushort)0xFFF0, para);
            }
        }

        /// <summary>
        /// 写配置文件时-响应
        /// </summary>
        internal struct EtherCATResponseFile_Native
        {  //主站导出XML 对话帧回应数据
            byte Type;//扫描的状态,True扫描成功,False扫描失败
            byte FuncNum;
            byte ErrorCode;//错误码
            byte Process;//下载、上传文件进度（百分比，0-100）
            ushort SlaveIndex;//下载时:从站站号对下载xml的contrlword偏移  上传时:对相应从站上传XML
            ushort Reserved;//用来4字节对齐

            /// <summary>
            /// Parses a complete reply buffer, reads the first item of the 0xFFF1 block and copies
            /// Type, ErrorCode and Process into the out values. It returns true only when Type is
            /// 0; if the buffer fails to parse, it returns false with all out values left at 0.
            /// </summary>
            public unsafe static bool GetExcuteResult(byte[] buf, out byte status, out byte errcode, out byte process)
            {
                errcode = 0;
                process = 0;
                status = 0;
                bool ret = false;
                var fp = new FileProtocolReader(buf);
                if (!fp.Parse())
                {
                    // The reader is disposed on both paths; the out values are byte copies, so
                    // they don't depend on the pointer into the reader.
                    fp.Dispose();
                    return false;
                }

                var pointer = fp.GetDataPointerByType((ushort)0xFFF1);
                var para = (EtherCATResponseFile_Native*)fp.GetArrayItem(pointer, 0);
                status = para->Type;
                process = para->Process;
                errcode = para->ErrorCode;
                if (para->Type == 0) //扫描成功
                {
                    ret = true;
                }

                fp.Dispose(); //释放资源

                return ret;
            }

            /// <summary>
            /// Unlike GetExcuteResult, this takes a reader the caller has already parsed and leaves
            /// disposing it to the caller; it returns only the progress byte of the first 0xFFF1
            /// item.
            /// </summary>
            public unsafe static byte GetProcess(FileProtocolReader fp)
            {
                var pointer = fp.GetDataPointerByType((ushort)0xFFF1);
                var para = (EtherCATResponseFile_Native*)fp.GetArrayItem(pointer, 0);

                return para->Process;
            }

        }

        /// <summary>
        /// EtherCAT配置下载数据信息
        /// </summary>
        internal struct EthercatDevParams_Native
        {
            /// <summary>
            /// Both pointers must come from the same writer as the root block, because the reader
            /// resolves them inside that file.
            /// </summary>
            public IndexPointer EthercatMasterDevParam_Ptr;
            public IndexPointer EthercatSlaveDevParams_Ptr;

            /// <summary>
            /// Sorts the slaves with SortDev(false, p) before writing, so the order of the slave
            /// array follows that sort, and Parse later matches uploaded slaves to list positions
            /// by that order.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, EthercatDevParams p)
            {
                EthercatParamsConfig.MasterConfig.MasterConifgView.MasterConfigure.SortDev(false, p);
                var para = new EthercatDevParams_Native();
                // The master and slave blocks are added before the type 1 root, because the root
                // stores their pointers.
                para.EthercatMasterDevParam_Ptr = EthercatMasterDevParam_Native.Create(fp, p.MasterDev);
                para.EthercatSlaveDevParams_Ptr = EthercatSlaveDevParam_Native.Create(fp, p.SlaveDevs);

                return fp.AddWithHead((ushort)1, para);
            }

            public unsafe static bool Parse(FileProtocolReader fp, EthercatDevParams p)
            {
                var pointer = fp.GetDataPointerByType((ushort)1);
                // A BlockIndex of 0 means the file has no type 1 block; parsing stops and p is
                // left unchanged.
                if (pointer.BlockIndex == 0)
                {
                    return false;
                }

                var para = (EthercatDevParams_Native*)fp.GetArrayItem(pointer, 0);
                // The master is parsed first because its SyncTime is passed to every generated
                // slave. ret is then overwritten, so the value returned is the slave parse result.
                bool ret = EthercatMasterDevParam_Native.Parse(fp, para->EthercatMasterDevParam_Ptr, p.MasterDev);
                ret = EthercatSlaveDevParam_Native.Parse(fp, para->EthercatSlaveDevParams_Ptr, p.SlaveDevs, p.MasterDev.SyncTime);

                return ret;
            }
        }

        /// <summary>
        /// EthercatMaster设备参数
        /// </summary>
        internal struct EthercatMasterDevParam_Native
        {
            public int SyncTime;  //同步时间，单位：us
            public byte SortByalias; //从站组态排序方式是否为按alias排序, 0:按排序号排序，1：按alias排序

            /// <summary>
            /// SortByalias stores AddressingByalias as 1 or 0. The block has type 0, so it can be
            /// reached only through the pointer returned here.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, EthercatMasterDevParam p)
            {
                var para = new EthercatMasterDevParam_Native();
                para.SyncTime = p.SyncTime;
                para.SortByalias = (p.AddressingByalias) ? (byte)1 : (byte)0;

                return fp.AddWithHead((ushort)0, para);
            }

            /// <summary>
            /// Reads only SyncTime. The stored SortByalias byte is not read, and AddressingByalias
            /// is set to false whatever was written.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer ipointer, EthercatMasterDevParam p)
            {
                if (ipointer.BlockIndex == 0)
                {
                    return false;
                }

                var para = (EthercatMasterDevParam_Native*)fp.GetArrayItem(ipointer, 0);
                p.SyncTime = para->SyncTime;
                p.AddressingByalias = false;

                return true;
            }
        }

        /// <summary>
        /// EthercatSlave设备参数
        /// </summary>
        internal struct EthercatSlaveDevParam_Native
        {
            public ushort FuncMappingNum;
            public ushort FuncModule;
            /// <summary>
            /// VenderId, ProductCode and RevisionNo hold the editor's hex strings, converted with
            /// CheckRules.FromHex and cast to uint.
            /// </summary>
            public uint VenderId;
            public uint ProductCode;
            public uint RevisionNo;
            public IndexPointer GeneralParams_Ptr;
            public IndexPointer RxPdoParams_Ptr;
            public IndexPointer TxPdoParams_Ptr;
            public IndexPointer StartupParams_Ptr;
            public IndexPointer IOMapParams_Ptr;

            public static IndexPointer Create(FileProtocolWriter fp, EthercatSlaveDevParams p)
            {
                // Each slave's general, Rx PDO, Tx PDO, startup and IO map blocks are added inside
                // the lambda. All sub-blocks of every slave are therefore written before the
                // single slave array block that points to them.
                var nativeSlaveDevParams = p.ConvertAll((sp) =>
                {
                    return new EthercatSlaveDevParam_Native()
                    {
                        FuncMappingNum = sp.FuncMappingNum,
                        FuncModule = sp.FuncModeule,
                        VenderId = (uint)CheckRules.FromHex(sp.VenderID),
                        ProductCode = (uint)CheckRules.FromHex(sp.ProductCode),
                        RevisionNo = (uint)CheckRules.FromHex(sp.RevisionNo),
                        GeneralParams_Ptr = GeneralParams_Native.Create(fp, sp.GeneralParams),
                        RxPdoParams_Ptr = PdoParams_Native.Create(fp, sp.AllPdoParams.RxPdos),
                        TxPdoParams_Ptr = PdoParams_Native.Create(fp, sp.AllPdoParams.TxPdos),
                        StartupParams_Ptr = StartupParam_Native.Create(fp, sp.StartupParams),
                        IOMapParams_Ptr = IOMapParam_Native.Create(fp, sp.IOMapParams),
                    };
                });
                return fp.AddWithHead((ushort)0, nativeSlaveDevParams.ToArray());
            }

            /// <summary>
            /// Merges uploaded PDO settings into esp. Rx and Tx PDOs whose Index matches, compared
            /// in lower case, take the uploaded Sm and have their entry lists rebuilt from the
            /// object dictionary roots.
            /// </summary>
            private unsafe static void UpdatePdoParams(List<DictionaryInfoTree.ObjectNode> roots, EthercatSlaveDevParam esp, AllPdoParams pdo)
            {
                // Every Rx PDO is first set to SmVal 4. PDOs with no match in the upload keep that
                // value, and PdoParams_Native.Create writes only SmVal 2 or 3, so they are left
                // out of the next download.
                esp.AllPdoParams.RxPdos.ForEach(it1 => it1.SmVal = 4);

                esp.AllPdoParams.RxPdos.ForEach(it1 =>
                    pdo.RxPdos.ForEach(it2 =>
                    {
                        if (it1.Index.ToLower() == it2.Index.ToLower())
                        {
                            it1.Sm = it2.Sm;
                            // Clearing first makes the uploaded entries replace the generated list
                            // instead of being appended to it.
                            it1.Entrys.Clear();
                            // Each uploaded entry is swapped, through the out argument, for the
                            // dictionary entry found by its index and subindex, and the swapped
                            // entry is what gets added.
                            it2.Entrys.ForEach(entry => { DictionaryInfoTree.FindEntry(roots, CheckRules.IndexToIntVal(entry.Index), CheckRules.SubIndexToIntVal(entry.SubIndex), out entry); it1.Entrys.Add(entry); });
                        }
                    }));

                // The Tx side follows the same reset-then-match steps as the Rx side above.
                esp.AllPdoParams.TxPdos.ForEach(it1 => it1.SmVal = 4);
                esp.AllPdoParams.TxPdos.ForEach(it1 =>
                    pdo.TxPdos.ForEach(it2 =>
                    {
                        if (it1.Index.ToLower() == it2.Index.ToLower())
                        {
                            it1.Sm = it2.Sm;
                            it1.Entrys.Clear();
                            it2.Entrys.ForEach(entry => { DictionaryInfoTree.FindEntry(roots, CheckRules.IndexToIntVal(entry.Index), CheckRules.SubIndexToIntVal(entry.SubIndex), out entry); it1.Entrys.Add(entry); });
                        }
                    }));
            }

            /// <summary>
            /// Rebuilds the slave list from the uploaded array, updating p in place. Uploaded item
            /// i always lands at position i of p, whether it replaces, updates or appends.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer ipointer, EthercatSlaveDevParams p, int syncTime)
            {
                if (ipointer.BlockIndex == 0)
                {
                    return false;
                }

                var ret = true;
                var count = fp.GetArrayCount(ipointer);
                // Trims p down to the uploaded count. For example, with 5 configured slaves and 3
                // uploaded, entries 3 and 4 are removed.
                if (p != null && p.Count > count)
                {
                    p.RemoveRange((int)count, p.Count - (int)count);
                }
                for (int i = 0; i < count; ++i)
                {
                    var para = (EthercatSlaveDevParam_Native*)fp.GetArrayItem(ipointer, i);
                    // Generates a slave description from the uploaded identity codes and the
                    // master SyncTime. A Name containing "lack of xml:" is treated as a failed
                    // generation.
                    var esp = EthercatSlaveDevParam.GenerateSlaveDevParam(i,
                        (int)para->VenderId, (int)para->ProductCode, (int)para->RevisionNo,syncTime);
                    esp.FuncMappingNum = para->FuncMappingNum;
                    esp.FuncModeule = para->FuncModule;
                    // For such a slave, an error naming station i is shown and the generated
                    // object is placed at i. Its sub-blocks are not parsed.
                    if (esp.Name.Contains("lack of xml:"))
                    {
                        UIUtils.ShowErrMsg(Lang.Tr("解析ethercat从站上传信息失败") + Lang.Tr("，站号：") + i.ToString());
                        if (p.Count >= i + 1)
                        {
                            // Removes an existing entry at i before adding the placeholder. The
                            // placeholder is inserted at position i.
                            p.RemoveAt(i);
                        }
                        p.Insert(i, esp);
                    }
                    else
                    {
                        // The dictionary tree built from the generated slave resolves the entries
                        // of the startup and IO map parameters here, and of the PDOs in
                        // UpdatePdoParams.
                        var roots = DictionaryInfoTree.Create(esp.FastDictInfo, DictionaryInfoTree.PdoMapFilter.All);
                        // DevNum is set on the generated object, which only ends up in p if it is
                        // appended below.
                        esp.DevNum = i;

                        GeneralParams generalParams;
                        AllPdoParams allPdoParams = new AllPdoParams();
                        StartupParams startupParams;
                        IOMapParams iOMapParams;

                        // Each call overwrites ret, so the method returns the IO map result of the
                        // last slave that reached this branch.
                        ret = GeneralParams_Native.Parse(fp, para->GeneralParams_Ptr, out generalParams);
                        ret = PdoParams_Native.Parse(fp, para->RxPdoParams_Ptr, out allPdoParams.RxPdos);
                        ret = PdoParams_Native.Parse(fp, para->TxPdoParams_Ptr, out allPdoParams.TxPdos);
                        ret = StartupParam_Native.Parse(fp, para->StartupParams_Ptr, out startupParams, roots);
                        ret = IOMapParam_Native.Parse(fp, para->IOMapParams_Ptr, out iOMapParams, roots);

                        // When p has no slave at i, the generated one is filled in and appended.
                        // Otherwise the existing slave keeps its other settings, and only these
                        // three parameter groups and its PDOs are replaced.
                        if (p.Count < i + 1)
                        {
                            esp.GeneralParams = generalParams;
                            esp.StartupParams = startupParams;
                            esp.IOMapParams = iOMapParams;
                            UpdatePdoParams(roots, esp, allPdoParams);
                            p.Add(esp);
                        }
                        else
                        {
                            p[i].GeneralParams = generalParams;
                            p[i].StartupParams = startupParams;
                            p[i].IOMapParams = iOMapParams;
                            UpdatePdoParams(roots, p[i], allPdoParams);
                        }
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// SlaveDev通用参数
        /// </summary>
        internal struct GeneralParams_Native
        {
            public int ShiftTime;
            public int SmWatchDog;

            /// <summary>
            /// Copies the two timing values into a single type 0 block whose pointer the slave
            /// struct stores.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, GeneralParams p)
            {
                var para = new GeneralParams_Native();
                para.ShiftTime = p.ShiftTime;
                para.SmWatchDog = p.SmWatchDog;

                return fp.AddWithHead((ushort)0, para);
            }

            /// <summary>
            /// p is assigned before the BlockIndex check, so a missing block returns false together
            /// with a default GeneralParams.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer ipointer, out GeneralParams p)
            {
                p = new GeneralParams();
                if (ipointer.BlockIndex == 0)
                {
                    return false;
                }

                var para = (GeneralParams_Native*)fp.GetArrayItem(ipointer, 0);
                p.ShiftTime = para->ShiftTime;
                p.SmWatchDog = para->SmWatchDog;

                return true;
            }
        }

        /// <summary>
        /// 从站Pdo参数
        /// </summary>
        internal struct PdoParams_Native
        {
            /// <summary>
            /// Sm holds the SmVal of the PDO, which Create limits to 2 or 3.
            /// </summary>
            public byte Sm;
            public byte Reserved; //为了4字节对齐
            public UInt16 Index;
            public IndexPointer Entrys;

            /// <summary>
            /// Writes only PDOs assigned to SmVal 2 or 3. Each PDO's entry array is added before
            /// the PDO array that points to it.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, PdoParams p)
            {
                var nativePdos = p.FindAll((item) => { return item.SmVal == 2 || item.SmVal == 3; })
                                  .ConvertAll((pdo) =>
                                  {
                                      return new PdoParams_Native()
                                      {
                                          Sm = (byte)pdo.SmVal,
                                          Index = (UInt16)CheckRules.IndexToIntVal(pdo.Index),
                                          Entrys = EntryInfo_Native.Create(fp, pdo.Entrys),
                                      };
                                  });

                return fp.AddWithHead((ushort)0, nativePdos.ToArray());
            }

            /// <summary>
            /// Index comes back through Utils.DecToHex, and Excludes starts as an empty list. The
            /// result of the entry parse is not checked.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer iPointer, out PdoParams p)
            {
                p = new PdoParams();
                if (iPointer.BlockIndex == 0)
                {
                    return false;
                }
                var count = fp.GetArrayCount(iPointer);
                for (int i = 0; i < count; ++i)
                {
                    var native = (PdoParams_Native*)fp.GetArrayItem(iPointer, i);
                    List<EntryInfo> entrys;
                    EntryInfo_Native.Parse(fp, native->Entrys, out entrys);
                    p.Add(new PdoInfo()
                    {
                        SmVal = native->Sm,
                        Index = Utils.DecToHex(native->Index),
                        Entrys = entrys,
                        Excludes = new List<string>()
                    });
                }
                return true;
            }

            //解析从站EEPROM数据
            public unsafe static void ParseSIIPDOInfo(byte[] buf, out List<PdoInfo> sdata, STRINGDatas stringdatas)
            {
                // Walks raw EEPROM PDO records: an 8-byte header for each PDO, followed by 8 bytes
                // per entry. The loop ends when fewer than 8 bytes remain, so a trailing partial
                // header is ignored.
                sdata = new PdoParams();
                for (int i = 0; i + 8 <= buf.Length;)
                {
                    PdoInfo pdoInfo = new PdoInfo();
                    // Bytes 0 and 1 hold the index, low byte first. BitConverter.ToString gives
                    // two uppercase hex digits per byte, so bytes 0x00, 0x16 become "#x1600".
                    pdoInfo.Index = string.Format("#x{0}{1}", BitConverter.ToString(buf, i + 1, 1), BitConverter.ToString(buf, i + 0, 1));//PDO索引

                    int sm = buf[i + 3];
                    // Byte 3 is the sync manager. 0xFF leaves Sm null; any other value becomes its
                    // decimal string, for example 2 gives "2".
                    pdoInfo.Sm = sm == 0xff ? null : sm.ToString();

                    // Byte 5 is a 1-based index into stringdatas. 0 means no name, and 3 reads
                    // stringdatas[2].
                    pdoInfo.Name = buf[i + 5] > 0 ? stringdatas[buf[i + 5] - 1].Data : string.Empty;//PDO名称

                    // Byte 2 is the entry count, capped at the whole entries left. With a 40-byte
                    // buffer and a header at 0 claiming 6 entries, only (40-0-8)/8 = 4 are read.
                    int PdoEntryCount = Math.Min((int)buf[i + 2], (buf.Length - i - 8) / 8);
                    byte[] entryBuf = new byte[PdoEntryCount * 8];
                    Array.Copy(buf, i + 8, entryBuf, 0, entryBuf.Length);
                    EntryInfo_Native.ParseSIIEntryInfo(entryBuf, PdoEntryCount, out pdoInfo.Entrys, stringdatas);

                    // Advances past the header and the entries actually read. After a capped
                    // count, this puts i at the end of the buffer, which ends the loop.
                    i += 8 + PdoEntryCount * 8;
                    sdata.Add(pdoInfo);
                }
            }

        }

        /// <summary>
        /// Entry参数，这里的Entry指Pdo映射的从站对象实例
        /// </summary>
        internal struct EntryInfo_Native
        {
            public UInt16 Index;
            public byte Reserved; //为了4字节对齐
            public byte SubIndex;
            public byte BitLen;

            /// <summary>
            /// Writes the entries as one array block in list order, with Reserved left at 0.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, List<EntryInfo> p)
            {
                var nativeEntrys = p.ConvertAll((entry) =>
                {
                    return new EntryInfo_Native()
                    {
                        Index = (UInt16)CheckRules.IndexToIntVal(entry.Index),
                        SubIndex = (byte)entry.SubInx,
                        BitLen = (byte)entry.BitLen,
                    };
                });

                return fp.AddWithHead((ushort)0, nativeEntrys.ToArray());
            }

            /// <summary>
            /// Unlike the other Parse methods, this does not test BlockIndex; it reads as many
            /// items as the reader reports and returns true. SubIndex is rebuilt with Utils.ToHex
            /// and Index with Utils.DecToHex.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer iPointer, out List<EntryInfo> p)
            {
                p = new List<EntryInfo>();
                var count = fp.GetArrayCount(iPointer);
                for (int i = 0; i < count; ++i)
                {
                    var native = (EntryInfo_Native*)fp.GetArrayItem(iPointer, i);
                    p.Add(new EntryInfo()
                    {
                        Index = Utils.DecToHex(native->Index),
                        SubIndex = Utils.ToHex(native->SubIndex),
                        BitLen = native->BitLen
                    });
                }
                return true;
            }

            //解析从站EEPROM内原始数据
            public unsafe static void ParseSIIEntryInfo(byte[] buf, int count, out List<EntryInfo> entrydata, STRINGDatas stringdatas)
            {
                // Each 8-byte record holds: bytes 0-1 the index (low byte first), byte 2 the
                // subindex, byte 3 a 1-based name index (0 for none), byte 4 a data type code and
                // byte 5 the bit length. Bytes 6 and 7 are not read.
                entrydata = new List<EntryInfo>();
                // count is capped at the number of complete records in buf, so a 20-byte buffer
                // yields at most 2 entries whatever the header claimed.
                count = Math.Min(count, buf.Length / 8);
                for (int i = 0; i < count; i++)
                {
                    EntryInfo item = new EntryInfo();
                    item.Index = string.Format("#x{0}{1}", BitConverter.ToString(buf, i * 8 + 1, 1), BitConverter.ToString(buf, i * 8 + 0, 1));
                    // SubIndex is two uppercase hex digits with no prefix (0x0A gives "0A"), while
                    // Index gets the "#x" prefix.
                    item.SubIndex = BitConverter.ToString(buf, i * 8 + 2, 1);
                    item.Name = buf[i * 8 + 3] > 0 ? stringdatas[buf[i * 8 + 3] - 1].Data : string.Empty;
                    // DataType is set to the SIIDataType member name only when the code is defined
                    // in that enum; otherwise it keeps its default.
                    if (Enum.IsDefined(typeof(DictionaryData_Native.SIIDataType), (int)buf[i * 8 + 4]))
                        item.DataType = Enum.ToObject(typeof(DictionaryData_Native.SIIDataType), (int)buf[i * 8 + 4]).ToString();
                    item.BitLen = buf[i * 8 + 5];
                    entrydata.Add(item);
                }
            }
        }

        /// <summary>
        /// 启动参数
        /// </summary>
        internal struct StartupParam_Native
        {
            public UInt16 Index;
            public byte SubIndex;
            public byte Reserved; //为了4字节对齐
            public int Val;  //参数值
            public byte BitLen;
            public byte FailureThen;  //失败继续执行(0x00)，失败退出(0x01), 失败跳转指定行号(0x02)
            public UInt16 LineNum; //跳转行号

            /// <summary>
            /// Converts every startup parameter into a packed record and writes them all as one
            /// array block. An exception from any item leaves Create before the block is added.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, StartupParams p)
            {
                var nativeStartupParam = p.ConvertAll((sp) =>
                {
                    // Checks Value against DataType and writes the resulting bytes into sp.DataVal
                    // on the source object; the packing below reads them from there.
                    EntryInfo_Val.CheckValThenConvertToByteArry(sp.Value, sp.DataType, out sp.DataVal);
                    byte bVal = 0;
                    // FailureThenExit takes priority when both flags are set. With neither flag,
                    // FailureThen stays 0x00.
                    if (sp.FailureThenExit)
                    {
                        bVal = 0x01;
                        
                    }
                    else if (sp.FailureThenJumpLine)
                    {
                        bVal = 0x02;
                    }

                    if (sp.SubIndex > 0xFFFF)
                    {
                        throw new Exception(Lang.Tr("索引异常"));
                    }

                    // BitLen and LineNum are range-checked against their byte and UInt16 fields
                    // before being cast.
                    if (sp.BitLen > 0xFF)
                    {
                        throw new Exception(Lang.Tr("位长异常"));
                    }

                    if (sp.LineNum > 0xFFFF)
                    {
                        throw new Exception(Lang.Tr("行号异常"));
                    }

                    // The value bytes are zero-padded to 4 and read as an Int32 in machine byte
                    // order, so on little-endian Windows {0x34, 0x12} becomes 4660. A DataVal
                    // longer than 4 bytes makes Array.Copy throw.
                    int val;
                    byte[] data = new byte[4];
                    Array.Copy(sp.DataVal, data, sp.DataVal.Length);
                    val = BitConverter.ToInt32(data, 0);
                    return new StartupParam_Native()
                    {
                        Index = (UInt16)CheckRules.IndexToIntVal(sp.MainIndex),
                        SubIndex = (byte)sp.SubIndex,
                        Val = val,
                        BitLen = (byte)sp.BitLen,
                        FailureThen = bVal,
                        LineNum = (UInt16)sp.LineNum
                    };
                });

                return fp.AddWithHead((ushort)0, nativeStartupParam.ToArray());
            }

            /// <summary>
            /// Decodes FailureThen, where any value other than 0x01 or 0x02 means neither flag is
            /// set. It then finds the entry by index and subindex in roots and converts the stored
            /// Int32 back to bytes and a display value using the entry's DataType.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer iPointer, out StartupParams p, List<DictionaryInfoTree.ObjectNode> roots)
            {
                p = new StartupParams();
                if (iPointer.BlockIndex == 0)
                {
                    return false;
                }
                var count = fp.GetArrayCount(iPointer);
                for (int i = 0; i < count; ++i)
                {
                    var native = (StartupParam_Native*)fp.GetArrayItem(iPointer, i);
                    bool bFailureThenExit = false;
                    bool bFailureThenJumpline = false;
                    if (native->FailureThen == 0x01)
                    {
                        bFailureThenExit = true;
                    }
                    if (native->FailureThen == 0x02)
                    {
                        bFailureThenJumpline = true;
                    }

                    EntryInfo entry;
                    DictionaryInfoTree.FindEntry(roots, native->Index, native->SubIndex, out entry);
                    // The stored number passes through its decimal string (4660 becomes "4660")
                    // before ValToByteArray converts it for the entry's type.
                    byte[] valBuf = EntryInfo_Val.ValToByteArray(native->Val.ToString(), entry.DataType);
                    // Index, SubIndex and BitLen from the record are not copied directly; the
                    // entry found in the dictionary is stored instead.
                    p.Add(new StartupParam()
                    {
                        DataVal = valBuf,
                        Value = EntryInfo_Val.ByteArrayToVal(valBuf,entry.DataType),
                        LineNum = native->LineNum,
                        FailureThenExit = bFailureThenExit,
                        FailureThenJumpLine = bFailureThenJumpline,
                        Entry = entry
                    });
                }
                return true;
            }
        }

        /// <summary>
        /// 过程映射参数
        /// </summary>
        internal struct IOMapParam_Native
        {
            public UInt16 Index;
            public byte SubIndex;
            public byte Reserved1; //为了4字节对齐
            public UInt16 RegType;
            public byte BitLen;
            public byte Reserved2; //为了4字节对齐
            public UInt32 Offset;

            /// <summary>
            /// Splits Addr with CheckRules.ParseRegAddr into a register type and a 16-bit offset,
            /// which is widened into the 32-bit Offset field. BitLen comes from the mapped Entry.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, IOMapParams p)
            {
                var nativeEntrys = p.ConvertAll((ip) =>
                {

                    if (ip.SubIndex > 0xFFFF)
                    {
                        throw new Exception(Lang.Tr("索引异常"));
                    }

                    UInt16 type = 0;
                    UInt16 offset = 0;
                    CheckRules.ParseRegAddr(ip.Addr, out type, out offset);
                    return new IOMapParam_Native()
                    {
                        Index = (UInt16)CheckRules.IndexToIntVal(ip.MainIndex),
                        SubIndex = (byte)ip.SubIndex,
                        RegType = type,
                        BitLen = (byte)ip.Entry.BitLen,
                        Offset = offset
                    };
                });

                return fp.AddWithHead((ushort)0, nativeEntrys.ToArray());
            }

            /// <summary>
            /// Addr is rebuilt from RegType and Offset with CheckRules.CreateRegAddr, and the entry
            /// is resolved from roots. The stored BitLen is not read back.
            /// </summary>
            public unsafe static bool Parse(FileProtocolReader fp, IndexPointer iPointer, out IOMapParams p, List<DictionaryInfoTree.ObjectNode> roots)
            {
                p = new IOMapParams();
                if (iPointer.BlockIndex == 0)
                {
                    return false;
                }

                var count = fp.GetArrayCount(iPointer);
                for (int i = 0; i < count; ++i)
                {
                    var native = (IOMapParam_Native*)fp.GetArrayItem(iPointer, i);

                    EntryInfo entry;
                    DictionaryInfoTree.FindEntry(roots, native->Index, native->SubIndex, out entry);
                    string addr;
                    CheckRules.CreateRegAddr(native->RegType, native->Offset, out addr);
                    p.Add(new IOMapParam()
                    {
                        MainIndex = Utils.DecToHex(native->Index),
                        SubIndex = native->SubIndex,
                        Addr = addr,
                        Entry = entry
                    });
                }
                return true;
            }
        }

        /// <summary>
        /// 从站组态，在线编辑的私有xml数据
        /// </summary>
        internal struct CoeOnlinePara_Native
        {
            /// <summary>
            /// Adds the identity block and then the item blocks. The pointers from both calls are
            /// discarded, so neither is linked from a parent block here.
            /// </summary>
            public static void Create(FileProtocolWriter fp, string venderID, string productCode, CoeOnlineItems cp, CoeOnlineItems.SupportMode mode)
            {
                CoeOnline_Common_Native.Create(fp, venderID, productCode);
                CoeOnline_Item_Native.Create(fp, cp, mode);
            }
        }

        internal struct CoeOnline_Common_Native
        {
            public UInt32 VenderId;
            public UInt32 ProductCode;

            /// <summary>
            /// Converts the vendor and product hex strings to uints and adds them as a type 3
            /// block, which a reader can locate by type.
            /// </summary>
            public static IndexPointer Create(FileProtocolWriter fp, string venderID, string productCode)
            {
                var nativeCommonInfo = new CoeOnline_Common_Native();
                nativeCommonInfo.VenderId = (UInt32)CheckRules.FromHex(venderID);
                nativeCommonInfo.ProductCode = (UInt32)CheckRules.FromHex(productCode);

                return fp.AddWithHead((ushort)3, nativeCommonInfo);
            }
        }
    }
