/*
 * Holds the project's global variable tables as a list of GVT items and answers name lookups
 * against them for monitoring, variable info, comments and constant values. Most lookups enter
 * through GetGlobalVarInfo, which converts the user's expression with VarExpConverter.
 * FindGlobalVarInfo then splits off any member access or index and searches the tables in list
 * order through FindGlobalVar. The DataInfo it builds carries one VarMap entry copied from the
 * matched variable, plus either a member descriptor or a parsed DataMap address. The monitor,
 * variable-info and comment paths read that first entry and the DataMap to fill their result
 * structs. Because the tables are the list's own items, their order decides which of two
 * same-named variables a lookup returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Support.InstInfoNS;
using Support.POUInfoNS;
using POUInfoNS = Support.POUInfoNS;
using TypeSystem.TypeInfoNS;
using AnonAddress.Core;

namespace GlobalVariableTable
{
    [Serializable]
    public partial class GlobalVarTableManager : List<GVT>
    {
        #region 属性

        /// <summary>
        /// 全局变量列表
        /// </summary>
        [NonSerialized]
        internal List<VarDataInfo> PendingGlobalVars;
        [NonSerialized]
        public Common.DLLConfig.DefineDelegate.Func<int, InternalRegTypeEnum> GetSystemRegCount = null; //获取系统寄存器数量

        private AnonAddrManager mAnonAddrManager;
        private RuleCheck.RuleChecker mRuleChecker;

        #endregion

        #region 构造方法
        /// <summary>
        /// The base list starts empty, so every lookup fails until tables are added. The address
        /// manager is stored for later use and is not checked for null here.
        /// </summary>
        public GlobalVarTableManager(AnonAddrManager anonAddrManager)
            : base()
        {
            mAnonAddrManager = anonAddrManager;
        }
        #endregion

        #region 公有属性方法

        #region 打开关闭清空用处
        public void Close()
        {

        }
        public void ClearGVT()
        {
        }
        #endregion
        #region 添加
        public GVT NewGVT()
        {
            return null;
        }

        public void AddGVT(GVT table, GVT curGvt = null)
        {

        }

        public void InitGVTDelegate(GVT g)
        {

        }


        #endregion
        #region 删除
        public bool RenameGVT(string newName, GVT gvt)
        {
            return true;
        }

        public bool CheckUserTypeTableName(string newName)
        {
            return true;
        }

        public bool DeleteGVT(GVT gvt)
        {
            return true;
        }

        private void RemoveTableVars(GVT table)
        {

        }
        public void AddSysGTV(GVT g, int index)
        {
        }

        public static void ClearAxisVar(GlobalVarTableManager GVTs, string TypeName)
        {
        }

        /// <summary>
        /// 刷新轴关联的系统变量
        /// </summary>
        /// <param name="TypeName">修改之前的KW轴名称</param>
        /// <param name="BasicVarName">修改之后的KW基本名称</param>
        /// <param name="Names">要修改的系统变量名称</param>
        public static void RefreshAxisVar(GlobalVarTableManager GVTs, string TypeName, string BasicVarName, ref List<string> Names)
        {
        }

        /// <summary>
        /// 添加系统变量
        /// </summary>
        /// <param name="gvtClaasify">所属系统变量表类别</param>
        /// <param name="TypeName">轴类别名（KWxxx系统变量表）</param>
        /// <param name="IsForbid">禁止添加变量表，则要真正存在该变量</param>
        /// <param name="PrevName">按照“1#123”方式添加，1是轴序号，先计算轴序号，补全Name中缺失的轴序号，并去除”1#”</param>
        /// <param name="VarNames">实际签名</param>
        /// <returns>false时，表示添加了新变量</returns>
        public static bool AddSysVars(GlobalVarTableManager GVTs, POUInfoNS.GVTClassify gvtClaasify, List<string> Names, string TypeName, bool IsForbid, string PrevName, out List<string> VarNames)
        {
            VarNames = null;
            return true;
        }

        public static void DeleteSysVars(GlobalVarTableManager GVTs, POUInfoNS.GVTClassify gvtClaasify, List<string> Names)
        {
        }

        public static void DeleteSysVars(GlobalVarTableManager GVTs, POUInfoNS.GVTClassify gvtClaasify, POUInfoNS.SYSGVTClassify sysGVTClassify, List<string> Names)
        {
        }

        public static bool RenameAxisVar(GlobalVarTableManager GVTs, string OldName, string NewName)
        {
            return true;
        }

        private static bool RenameAxisVarInTable(GlobalVarTableManager gvts, GVT table, string oldName, ref string newName)
        {
            return true;
        }

        internal static PouModel.PouDescriptor GetSysTableDescriptor(POUInfoNS.GVTClassify classify, POUInfoNS.SYSGVTClassify sysClassify)
        {
            return null;
        }

        public bool ExistAxisVar(string Name)
        {
            return true;
        }

        private string GetAxisVarSuffix(string name)
        {
            return null;
        }

        #endregion
        #region 刷新
        public static void UpDataEipSysVar(GlobalVarTableManager GVTs, ushort currentVersion, ushort targetVersion)
        {
         return;
        }

        /// <summary>
        /// The caller's list is cleared before anything else, so whatever it held before the call
        /// is gone. The modification list is a new empty list, so callers always receive a non-null
        /// output.
        /// </summary>
        public void LoadVarTableListFromLib(List<GVT> tableLst, out List<ModifyInfoStruct> varsModifyInfo)
        {
            tableLst.Clear();

            varsModifyInfo = new List<ModifyInfoStruct>();

            return;
        }

        private void ReloadLibTables()
        {

        }

        /// <summary>
        /// Like the load path, this clears the caller's list and returns a fresh empty modification
        /// list, so both outputs can be used without a null check.
        /// </summary>
        public void UnLoadVarTableListFromLib(List<GVT> tableLst, out List<ModifyInfoStruct> varsModifyInfo)
        {
            varsModifyInfo = new List<ModifyInfoStruct>();
            tableLst.Clear();

            return;
        }

        public void HideAllForm()
        {

        }

        public void CloseAllForm()
        {
        }

        public void RefreshAllForm()
        {
        }
        #endregion

        #region 获取变量类型，对周边模块的干扰比较大
        /// <summary>
        /// 根据变量名取得变量类型（该接口兼容老的地址定义方式，慎用）
        /// </summary>
        /// <param name="input">变量名; 如 "%IX0.0.0", "%IW0.0", "bMyBool" 等</param>
        /// <param name="regInfo">地址对象的info</param>
        /// <param name="length">长度，按Byte计算</param>
        /// <param name="type">Int, Bool, Word</param>
        public bool GetVarInfo(string input, out POUInfoNS.RegInfoStruct regInfo, out int length, out string type)
        {
            length = -1;
            regInfo = new POUInfoNS.RegInfoStruct();
            type = "";
            return true;
        }

        /// <summary>
        /// 检查的变量类型是否是监控变量的类型，监控变量类型必须是：
        /// 1.局部变量,局部变量表, 地址
        /// 2.系统变量，用户变量
        /// </summary>
        public bool GetMonitorVarInfo(string input, out POUInfoNS.MonitorVarInfoStruct monitorVarInfo, bool isCCode = false)
        {
            // The struct is reset first so that it holds defined values before the overload below
            // replaces it.
            monitorVarInfo = new POUInfoNS.MonitorVarInfoStruct();
            monitorVarInfo.Reset();
            //首先获取变量的表达式
            string inputexp = VarExpConverter.InputExp2InnerExp(input, out _);
            return this.GetMonitorVarInfo(input, POUInfoNS.DataInfo.CreateTempMonitor(DataInfo.eTableType.TempTable, inputexp), out monitorVarInfo, isCCode);
        }

        /// <summary>
        /// 检查的变量类型是否是监控变量的类型，监控变量类型必须是：
        /// 1.局部变量,局部变量表, 地址
        /// 2.系统变量，用户变量
        /// </summary>
        public bool GetMonitorVarInfo(string input, POUInfoNS.DataInfo varInfo, out POUInfoNS.MonitorVarInfoStruct monitorVarInfo, bool isCCode = false)
        {
            monitorVarInfo = new POUInfoNS.MonitorVarInfoStruct();
            monitorVarInfo.Reset();
            var ok = true;

            var map = varInfo;

            // Two cases are handled. A DataInfo whose type is not Base is treated as an array or
            // plain variable and resolved to a register address. A Base one goes down the FB or
            // STRUCT member path. FindGlobalVarInfo sets MyType to Base when the name contains a
            // member access such as "a.b".
            if (map.GetMYTYPE() != POUInfoNS.DataTypeMYTYPE.Base)
            {
                //数组回溯
                if (!POUInfoNS.ParamNodeInfo.CheckArrayIndexTypeValid(varInfo, out var errMsg))
                {
                    ok = false;
                    return false;
                }
                map = varInfo.GetRealDataInfo();
                // A real info that is missing, or whose extra data did not parse, gives no monitor
                // result. In that case the reset struct from the top of the method is what the
                // caller receives.
                if (map == null || map.ExtraDataParseOK == false)
                {
                    return false;
                }

                // GetRegInfo turns a null DataMap into an empty address string, so
                // GetGvtMonitorInfo always receives a non-null address.
                var regInfo = GetRegInfo(map.DataMap);

                var monitor = this.GetGvtMonitorInfo(map, regInfo.AddrString, ok, false, false, isCCode);
                if (monitor != null)
                {
                    monitorVarInfo = monitor;
                }

                // ok can only be true at this point, because the one place that sets it to false
                // returns at once.
                return ok;
            }
            else  //FB or STRUCT
            {
                var name = map.Name;
                //FB or STRUCT，叶子节点变量引用
                if (!POUInfoNS.ParamNodeInfo.CheckStructMemberParamNode(map.DataType, name, out int end))
                {
                    // The pattern variable captures the result so that a null member result can be
                    // told apart and mapped to false.
                    if (this.GetStructMemberMonitorInfo(map.DataType, name, ok, false, false) is var tempMonitorVarInfo && tempMonitorVarInfo != null)
                    {
                        monitorVarInfo = tempMonitorVarInfo;
                        return true;
                    }else
                    {
                        return false;
                    }
                }
                else
                {
                    //语法不合法，如a.b仅仅a.b#c合法
                    return false;
                }
            }
        }

        /// <summary>
        /// Copies the name and address into a reset struct. The data type is taken from the first
        /// VarMap entry's type name when that name matches an IECBaseTypeEnum member, ignoring
        /// case.
        /// </summary>
        private POUInfoNS.MonitorVarInfoStruct GetGvtMonitorInfo(POUInfoNS.DataInfo dataInfo, string addr, bool ok, bool checkType, bool checkArea, bool isCCode = false)  // 获取GVT中变量的信息，用来监控
        {
            var monitor = new POUInfoNS.MonitorVarInfoStruct();
            monitor.Reset();
            monitor.Name = dataInfo.Name;
            monitor.Address = addr;
            POUInfoNS.IECBaseTypeEnum baseType;
            string typeName = dataInfo.VarMap.Count > 0 ? dataInfo.VarMap[0].TypeName : null;
            // An empty VarMap, or a type name that is not a base type (for example a struct type
            // name), leaves DataType at the value Reset gave it.
            if (typeName != null && Enum.TryParse(typeName, true, out baseType))
                monitor.DataType = baseType;
            return monitor;
        }

        private void FillMonitorTypeInfo(POUInfoNS.DataTypeCacheStruct typeCache, bool ok, ref POUInfoNS.MonitorVarInfoStruct monitorInfo)
        {
        }

        private POUInfoNS.MonitorVarInfoStruct GetStructMemberMonitorInfo(POUInfoNS.MemberInfoStruct member, string name, bool ok, bool checkType, bool checkArea)  // 处理结构体回溯
        {
            return null;
        }

        /// <summary>
        /// A null map gives a struct in which only AddrString is set, to an empty string. Otherwise
        /// RegType, Offset and BitIndex are copied, and the map's ToString text is used as the
        /// address.
        /// </summary>
        private POUInfoNS.RegInfoStruct GetRegInfo(POUInfoNS.DataMapInfo dataMap)
        {
            if (dataMap == null)
                return new POUInfoNS.RegInfoStruct { AddrString = "" };
            return new POUInfoNS.RegInfoStruct { RegType = dataMap.RegType, Offset = dataMap.Offset, BitIndex = dataMap.BitIndex, AddrString = dataMap.ToString() };
        }
        #endregion

        #region 获取变量类型(Struct类型)
        /// <summary>
        /// 根据变量名取得变量类型
        /// </summary>
        /// <param name="input">变量名; 如 "%IX0.0.0", "%IW0.0", "bMyBool" 等</param>
        public bool GetGlobalVarInfoStruct(string input, POUInfoNS.POUType pouType, POUInfoNS.POULanguage language, out POUInfoNS.VarInfoStruct monitorVarInfo)
        {
            monitorVarInfo = new POUInfoNS.VarInfoStruct();
            monitorVarInfo.Reset();
            //监控是用代码，变量表才是用变量全名,如果监控这里用变量名，会搜索不全
            var ok = GetGlobalVarInfo(input, out var glbDataInfo);
            if (ok)
            {
                return this.GetPouVarInfoStruct(input, glbDataInfo, pouType, language, out monitorVarInfo);
            }
            // When the lookup fails, the result is false and monitorVarInfo stays as the reset
            // struct.
            return ok;
        }

        /// <summary>
        /// 该接口目前主要用在QOI监控功能
        /// </summary>
        public bool GetPouVarInfoStruct(string input, POUInfoNS.DataInfo varDataInfo, POUInfoNS.POUType pouType, POUInfoNS.POULanguage language, out POUInfoNS.VarInfoStruct monitorVarInfo)
        {
            monitorVarInfo = new POUInfoNS.VarInfoStruct();
            monitorVarInfo.Reset();
            var ok = true;

            // The real data info is resolved first, and the struct is filled only when it exists
            // and its extra data parsed.
            var realInfo = varDataInfo.GetRealDataInfo();
            if (realInfo != null && realInfo.ExtraDataParseOK == true)
            {
                var info = this.GetGvtVarInfo(realInfo, input, pouType, language);

                monitorVarInfo = info;
            }
            // ok is never changed, so this returns true whether or not the struct was filled. An
            // unresolved or unparsed real info leaves the Reset struct in place.
            return ok;
        }

        /// <summary>
        /// The Name field is set from the name argument, not from dataInfo.Name. This is how the
        /// caller's input text reaches the result.
        /// </summary>
        private POUInfoNS.VarInfoStruct GetGvtVarInfo(POUInfoNS.DataInfo dataInfo, string name, POUInfoNS.POUType pouType, POUInfoNS.POULanguage language)   // 根据GVT中的变量获取变量info
        {
            var info = new POUInfoNS.VarInfoStruct();
            info.Reset();
            info.Name = name;
            // Type name and comment come only from the first VarMap entry. FindGlobalVarInfo adds
            // exactly one entry for a variable it finds.
            if (dataInfo.VarMap.Count > 0)
            {
                info.TypeName = dataInfo.VarMap[0].TypeName;
                info.Comment = dataInfo.VarMap[0].Comment;
            }
            // Without a DataMap, for example for a member access such as "a.b", the address keeps
            // its reset value.
            if (dataInfo.DataMap != null)
                info.Address = dataInfo.DataMap.ToString();
            return info;
        }

        private void FillVarTypeInfo(POUInfoNS.DataTypeCacheStruct typeCache, ref POUInfoNS.VarInfoStruct varInfo, POUInfoNS.POUType pouType, POUInfoNS.POULanguage language)
        {
        }

        private static void ApplyTypeKind(POUInfoNS.DataTypeKindEnum kind, ref POUInfoNS.VarInfoStruct varInfo, POUInfoNS.POULanguage language, string name)
        {
        }

        private POUInfoNS.VarInfoStruct GetStructMemberVarInfo(POUInfoNS.MemberInfoStruct member, string name, bool ok, POUInfoNS.POUType pouType, POUInfoNS.POULanguage language)  // 处理结构体回溯
        {
            return null;
        }
        #endregion

        #region 获取变量注释
        public bool GetVarComment(string input, out string comment)
        {
            comment = "";
            // The checks short-circuit in order: the lookup must succeed, then info and VarMap
            // must be non-null, and only then is the first entry read. Index 0 is present for any
            // variable found by FindGlobalVarInfo, because it adds that entry.
            return GetGlobalVarInfo(input, out var info) == true && info != null && info.VarMap != null && GetVarCommentCore(info.Name, info.VarMap[0], out comment) == true;
        }
        public bool GetPouVarInfo(string input, POUInfoNS.POUInfo pouInfo, out POUInfoNS.VarInfoStruct varInfo)
        {
            varInfo = new POUInfoNS.VarInfoStruct();
            return true;
        }

        public bool GetPouVarComment(string input, POUInfoNS.POUInfo pouInfo, out string comment)
        {
            comment = "";
            return false;
        }

        private bool GetVarCommentCore(string name, POUInfoNS.VarInfoStruct varInfo, out string comment)
        {
            comment = "";
            // A null entry gives false with an empty comment. A null comment on a real entry
            // becomes an empty string and still counts as found.
            if (varInfo == null)
                return false;
            comment = varInfo.Comment ?? "";
            return true;
        }
        #endregion

        #region 根据变量名获取变量信息
        public bool GetGlobalVarInfo(string input, out POUInfoNS.DataInfo info, bool GetForbid = false)
        {
            // This temporary info is replaced by the out value of FindGlobalVarInfo, which sets it
            // to null and then rebuilds it.
            info = POUInfoNS.DataInfo.CreateTempMonitor(POUInfoNS.DataInfo.eTableType.TempTable, input);

            string varExp;
            //截取'左边的内容
            input = VarExpConverter.InputExp2InnerExp(input, out varExp);
            return FindGlobalVarInfo(input, out info, GetForbid);
        }

        /// <summary>
        /// Resolves a name the same way as the overload above. VarErrorInfo is set to null and is
        /// not changed afterward.
        /// </summary>
        public bool GetGlobalVarInfo(string input, out POUInfoNS.DataInfo info, out POUInfoNS.RuleCheckErrResult VarErrorInfo, bool GetForbid = false)
        {
            VarErrorInfo = null;
            info = POUInfoNS.DataInfo.CreateTempMonitor(POUInfoNS.DataInfo.eTableType.TempTable, input);
            string varExp;
            //截取'左边的内容
            input = VarExpConverter.InputExp2InnerExp(input, out varExp);
            return FindGlobalVarInfo(input, out info, GetForbid);
        }

        private bool FindGlobalVarInfo(string name, out POUInfoNS.DataInfo info, bool getForbid = false)  // 获取变量定义信息的基础函数
        {
            info = null;
            // A null or empty name fails at once, leaving info null.
            if (string.IsNullOrEmpty(name))
                return false;
            // The variable is the part before a member access or an index: "a.b" and "a[1]" both look up "a".
            int end = name.IndexOfAny(new[] { '.', '[' });
            // The first '.' or '[' decides where the variable name ends. For "a[1].x", '[' is at
            // index 1, so "a" is looked up and the name takes the index path, not the member path.
            string varName = end < 0 ? name : name.Substring(0, end);
            POUInfoNS.VarDataInfo varData;
            if (!FindGlobalVar(varName, out varData))
                return false;
            // The DataInfo keeps the full input name, such as "a.b", while the VarMap entry
            // carries the matched variable's own name, type, address and comment.
            info = new POUInfoNS.DataInfo { TableType = POUInfoNS.DataInfo.eTableType.GlobalTable, Name = name };
            info.VarMap.Add(new POUInfoNS.VarInfoStruct { Name = varData.Name, TypeName = varData.DataType, Address = varData.Address, Comment = varData.Comment ?? "" });
            // For a member access, the part after the dot becomes the member name: for
            // "motor.speed" that is "speed". Its type and comment are copied from the parent
            // variable.
            if (end >= 0 && name[end] == '.')
            {
                info.MyType = POUInfoNS.DataTypeMYTYPE.Base;
                info.DataType = new POUInfoNS.MemberInfoStruct { Name = name.Substring(end + 1), TypeName = varData.DataType, Comment = varData.Comment };
            }
            else
            {
                POUInfoNS.DataMapInfo map;
                // A plain or indexed variable gets a DataMap only if its address text parses.
                // Otherwise DataMap stays as the initializer left it, and GetRegInfo later treats
                // a null map as an empty address.
                if (POUInfoNS.DataMapInfo.TryParse(varData.Address, out map))
                    info.DataMap = map;
            }
            return true;
        }

        private bool FindGlobalVar(string name, out POUInfoNS.VarDataInfo varData)
        {
            varData = null;
            // Tables are searched in list order and the first match wins. If tables A and B both
            // hold "Motor", A's variable is returned. Null tables, null GlobalVars lists and null
            // entries are skipped.
            foreach (GVT table in this)
            {
                // Names are compared with ordinal case-insensitive equality, so "MOTOR" finds
                // "Motor".
                varData = table?.GlobalVars?.Find(v => v != null && string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));
                if (varData != null)
                    return true;
            }
            return false;
        }

        private bool FindGlobalVarAndTable(string name, out GVT table, out POUInfoNS.VarDataInfo varData)
        {
            table = null;
            varData = null;
            return true;
        }

        private bool ResolveRefNode(POUInfoNS.ParamNodeInfo node, POUInfoNS.DataInfo baseInfo, out POUInfoNS.DataInfo nodeInfo)  // baseInfo是引用到的图模块变量地址，node引用节点的定义信息，nodeInfo是得到的引用节点的地址信息
        {
            nodeInfo = null;
            return true;
        }

        public bool QuickRegistrateVar(string inputName, string typeName, out POUInfoNS.DataInfo @var, out string errMsg)
        {
            @var = null;
            errMsg = null;
            return false;
        }

        private VarDataInfo BuildRefNode(string name, POUInfoNS.TypeInfo typeInfo)  // 构建引用节点
        {
            return null;
        }


        #endregion

        #region 获取全局变量
        /// <summary>
        /// 获取工程中的所有全局变量
        /// </summary>
        public List<VarDataInfo> GetGlobalVars()
        {
            return null;
        }

        public List<VarDataInfo> GetPIDGlobalVars()
        {
            return null;
        }
        /// <summary>
        /// 获取GVT中的全局变量, 和工程是否打开有关，主要是为了. 工程未打开的情况下，只有global_variables等系统变量是真正存在的，所以不能取中间这些变量
        /// </summary>
        public List<VarDataInfo> GetGlobalVars(bool isOpenPrj)
        {
            return null;
        }

        public List<VarDataInfo> GetGlobalVarList()
        {
            return null;
        }

        #endregion

        #region 获取常数值，内存初始化时需要用
        public bool GetConstantValue(string input, out POUInfoNS.IECBaseTypeEnum baseType, out string valueString)
        {
            // These defaults are what the caller receives on failure: DBYTEBIT and the unchanged
            // input string.
            baseType = POUInfoNS.IECBaseTypeEnum.DBYTEBIT;
            valueString = input;
            // A constant is a global variable declared constant with a base type; its value is its initial value.
            POUInfoNS.VarDataInfo varData;
            POUInfoNS.IECBaseTypeEnum type;
            // The converted expression is passed to FindGlobalVar whole, without splitting at '.'
            // or '[', so only a plain variable name can match. The variable must also be constant
            // and have a type name that parses as an IECBaseTypeEnum member.
            if (!FindGlobalVar(VarExpConverter.InputExp2InnerExp(input, out _), out varData) || !varData.IsConstant
                || varData.DataType == null || !Enum.TryParse(varData.DataType, true, out type))
                return false;
            baseType = type;
            // The constant's value is its initial value as text. A constant with InitValue "10"
            // returns "10" together with its parsed base type.
            valueString = varData.InitValue;
            return true;
        }

        public void WriteRegAreaVarIniValToPLC(UserTypeManager UserTypeModule)
        {

        }

        public List<VarDataInfo> GetSystemInstance(int onlineVer)
        {
            return null;
        }

        private List<VarDataInfo> GetSystemInstanceByVersion(int onlineVer)
        {
            return null;
        }

        private List<VarDataInfo> GetDefaultSystemInstance()
        {
            return null;
        }
        #endregion

        #region 程序调用功能模块时，需要把对应的功能模块的实例变量加到全局变量列表(先调用GetGlobalVars取得原始数据)
        /// <summary>
        /// 向GVT中增加输入输出指令的变量
        /// ladder.constructor获取到输入输出指令对应的内部教研变量后，调用该接口向变量列表添加
        /// </summary>
        public void UpdateEdgeCommandInstanceInfo(List<POUInfoNS.Base.EdgeCommandInfo> EdgeCommandInfoLst)
        {
        }
        #endregion

        #region 刷新
        /// <summary>
        /// 内存类型中的定义发生改变
        /// </summary>
        internal void OnPouModified(POUInfoNS.IECPOUSenderEnum sender, ModifyEventArgs e)
        {
        }
        /// <summary>
        /// 变量列表修改的时候会调用这个函数，同时这个函数也会调用所有POU包括梯形图的刷新接口，用来刷新POU
        /// </summary>
        public void Refresh(POUInfoNS.IECPOUSenderEnum sender, ModifyEventArgs e, List<ModifyInfoStruct> typeModifyInfoToPOU, out List<ModifyInfoStruct> varModifyInfoToLad, out List<POUInfoNS.ModifyInfoStruct> varModifyInfoToMoni)
        {
            // Both outputs are created as new lists, so callers can iterate them without a null
            // check.
            varModifyInfoToLad = new List<ModifyInfoStruct>();
            varModifyInfoToMoni = new List<ModifyInfoStruct>(); 
        }

        public void UpdateGlobalVarComment(string globalVarName, string comment)
        {

        }

        public void UpdateGlobalVarComment(List<string> varList, List<string> commentList)
        {

        }

        private bool IsRefreshSender(POUInfoNS.IECPOUSenderEnum sender)
        {
            return true;
        }

        private void RefreshGlobalVars(IECPOUSenderEnum sender, ModifyEventArgs e, List<POUInfoNS.ModifyInfoStruct> typeModifyInfo, out List<ModifyInfoStruct> varModifyInfo)
        {
            // The modification list is created empty here, so callers of RefreshGlobalVars always
            // receive a usable list.
            varModifyInfo = new List<ModifyInfoStruct>();
        }


        private void BuildLadModifyInfo(List<VarDataInfo> vars, List<POUInfoNS.ModifyInfoStruct> modifyInfo, out List<POUInfoNS.ModifyInfoStruct> ladModifyInfo)
        {
            ladModifyInfo = new List<POUInfoNS.ModifyInfoStruct>();
        }

        private void BuildMonitorModifyInfo(List<VarDataInfo> vars, List<ModifyInfoStruct> modifyInfo, out List<ModifyInfoStruct> monitorModifyInfo)
        {
            monitorModifyInfo = new List<ModifyInfoStruct>();
        }

        private void CheckGlobalVars(out List<ModifyInfoStruct> modifyInfo)
        {
            modifyInfo = new List<ModifyInfoStruct>();
        }

        public void RefreshAndCheckVar(bool isOpenPrj, out List<ModifyInfoStruct> varModifyInfo)
        {
            varModifyInfo = new List<ModifyInfoStruct>();
        }

        private void NotifyPous(IECPOUSenderEnum sender, ModifyEventArgs e, List<POUInfoNS.ModifyInfoStruct> ladModifyInfo, List<POUInfoNS.ModifyInfoStruct> monitorModifyInfo)
        {
        }
        #endregion

        /// <summary>
        /// 非逆向变化的情况下，输入类型的变量名应该是唯一的。然而IO类型的变量在POU中引用时，也是一样的名称，会造成IO条件下多个变量名称相同。
        /// 因此，相同名称输入类型变量可能存在多个。碰到用输入类型变量的地方，应该取第一个。因此输入类型变量不该检查重名，IO类型变量应该检查重名。
        /// According IEC61131-3 standard, when we refer IO variables in POU body, we can only use IO pin name only。At that time, the variable info we can get is
        /// out type var, but these variable is generated by IO pin. for this reason, may be more than one variable names are the same
        /// </summary>
        private static bool NeedCheckDuplicateName(GVT table)
        {

            return true;
        }

        private static bool IsCheckTable(GVT table)
        {

            return true;
        }

        #region 新函数
        /// <summary>
        /// 是否通讯区
        /// </summary>
        private static bool IsCommTable(GVT table)
        {

            return true;
        }

        /// <summary>
        /// 是否用户变量
        /// </summary>
        private static bool IsUserTable(GVT table)
        {
            return true;
        }
        /// <summary>
        /// 是否系统变量
        /// </summary>
        private static bool IsSysTable(GVT table)
        {
            return true;
        }

        /// <summary>
        /// 所有可能会相互引用的变量
        /// </summary>
        private static bool IsReferableVar(POUInfoNS.VarDataInfo varData)
        {
            return true;
        }
        /// <summary>
        /// 用户变量
        /// </summary>
        private static bool IsUserVar(POUInfoNS.VarDataInfo varData)
        {
            return true;
        }
        /// <summary>
        /// 通讯区
        /// </summary>
        private static bool IsCommVar(POUInfoNS.VarDataInfo varData)
        {
            return true;
        }
        /// <summary>
        /// 系统变量
        /// </summary>
        private static bool IsSysVar(POUInfoNS.VarDataInfo varData)
        {
            return true;
        }
        #endregion
        #endregion
    }
}
