using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using Support.POUInfoNS;
using Support.POUInfoNS.Base;
using Support.Common;
using Support.RichProperty;
using System.Security.AccessControl;
using static TypeSystem.Common.DLL_Delegate;

namespace TypeSystem.TypeInfoNS
{
    public partial class UserTypeManager
    {
        [NonSerialized]
        public TypeSystem.Common.DLL_Delegate.Func<bool, string> CheckGTVNameConflict;
        public List<UserStructTypeTable> UserStructTypeTableList = new List<UserStructTypeTable>();
        public List<UserFBTypeInfo> UserFBTypeList = new List<UserFBTypeInfo>();

        public static void InitLang()
        {
        }

        public void Clear()
        {
        }

        public void Close()
        {
        }

        public void InitTableDelegate(UserStructTypeTable table)
        {
        }

        public UserStructTypeTable NewUserTypeTable()
        {
            return null;
        }

        public void AddUserTypeTable(UserStructTypeTable table, UserStructTypeTable curStructTypeTable = null)
        {
        }

        public bool ReNameUserTypeTable(string newName, UserStructTypeTable userStructTypeTable)
        {
            return true;
        }

        public bool DeleteUserTypeTable(UserStructTypeTable userStructTypeTable)
        {
            return true;
        }

        public void LoadTypeTableListFromLib(List<UserStructTypeTable> tableLst, out List<ModifyInfoStruct> typesModifyInfo)
        {
            typesModifyInfo = new List<ModifyInfoStruct>();
            foreach (UserStructTypeTable item in tableLst)
            {
                if (!UserStructTableLstContains(item))
                {
                    InitTableDelegate(item);
                    UserStructTypeTableList.Add(item);
                    ModifyInfoStruct info = new ModifyInfoStruct(ModifyEnumType.Add, new List<string>() { item.TypeInfo.Name });
                    typesModifyInfo.Add(info);
                }
            }
            UpdateAllType_EdgeStatus(null);
        }

        public void UnLoadTypeTableListFromLib(List<UserStructTypeTable> tableLst, out List<ModifyInfoStruct> typesModifyInfo)
        {
            typesModifyInfo = new List<ModifyInfoStruct>();
            foreach (UserStructTypeTable item in tableLst)
            {
                if (UserStructTableListContainSelf(item))
                {
                    if (item.CanDelete)
                    {
                        UserStructTypeTableList.Remove(item);
                        ModifyInfoStruct info = new ModifyInfoStruct(ModifyEnumType.Del, new List<string>() { item.TypeInfo.Name });
                        typesModifyInfo.Add(info);
                    }
                    else
                    {
                        List<string> searchNameLst = new List<string>();
                        searchNameLst.Add(item.DataName);
                        if (item.TypeInfo.IsGlobal) searchNameLst.Add("Global." + item.DataName);
                        ModifyInfoStruct info = new ModifyInfoStruct(UpdatedNameLst: searchNameLst);
                        typesModifyInfo.Add(info);
                    }
                }
                else
                {
                    List<string> searchNameLst = new List<string>();
                    searchNameLst.Add(item.DataName);
                    if (item.TypeInfo.IsGlobal) searchNameLst.Add("Global." + item.DataName);
                    ModifyInfoStruct info = new ModifyInfoStruct(UpdatedNameLst: searchNameLst);
                    typesModifyInfo.Add(info);
                }
            }
            UpdateAllType_EdgeStatus(null);
        }

        public bool IsExitedType(string input)
        {
            //入参是全局类型定义的话，需要带上Global.前缀
            return IsBaseType(input) | IsStructType(input) | IsFBType(input);
        }

        public bool IsExitedType(string input, out TypeInfo type)
        {
            //入参是全局类型定义的话，需要带上Global.前缀
            UserStructTypeInfo structType;
            UserFBTypeInfo fbType;
            if (IsBaseType(input, out type))
            {
                return true;
            }
            if (IsStructType(input, out structType))
            {
                type = structType;
                return true;
            }
            if (IsFBType(input, out fbType))
            {
                type = fbType.TypeInfo;
                return true;
            }
            return false;
        }

        public bool IsBaseType(string typeName)
        {
            TypeInfo outType = null;
            return IsBaseType(typeName, out outType);
        }

        public bool IsBaseType(string typeName, out TypeInfo type)
        {
            type = null;
            IECBaseTypeEnum typeEnum;
            if (IsBaseType(typeName, out typeEnum))
            {
                type = new TypeInfo(null, typeName, typeEnum.ToString());
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool IsBaseType(string typeName, out IECBaseTypeEnum typeEnum)
        {
            typeEnum = new IECBaseTypeEnum();
            switch (typeName)
            {
                case "BOOL":
                    typeEnum = IECBaseTypeEnum.BOOL;
                    return true;
                case "BYTE":
                    typeEnum = IECBaseTypeEnum.BYTE;
                    return true;
                case "SINT":
                    typeEnum = IECBaseTypeEnum.SINT;
                    return true;
                case "USINT":
                    typeEnum = IECBaseTypeEnum.USINT;
                    return true;
                case "INT":
                    typeEnum = IECBaseTypeEnum.INT;
                    return true;
                case "UINT":
                    typeEnum = IECBaseTypeEnum.UINT;
                    return true;
                case "WORD":
                    typeEnum = IECBaseTypeEnum.WORD;
                    return true;
                case "DINT":
                    typeEnum = IECBaseTypeEnum.DINT;
                    return true;
                case "UDINT":
                    typeEnum = IECBaseTypeEnum.UDINT;
                    return true;
                case "REAL":
                    typeEnum = IECBaseTypeEnum.REAL;
                    return true;
                case "LINT":
                    typeEnum = IECBaseTypeEnum.LINT;
                    return true;
                case "LREAL":
                    typeEnum = IECBaseTypeEnum.LREAL;
                    return true;
                case "ULINT":
                    typeEnum = IECBaseTypeEnum.ULINT;
                    return true;
                case "DWORD":
                    typeEnum = IECBaseTypeEnum.DWORD;
                    return true;
                case "LWORD":
                    typeEnum = IECBaseTypeEnum.LWORD;
                    return true;
                case "Kinematics":
                    typeEnum = IECBaseTypeEnum.Kinematics;
                    return true;
                default:
                    return false;
            }
        }

        public bool IsIntegerType(IECBaseTypeEnum baseType)
        {
            return true;
        }

        public static bool GetBaseTypeDefaultVal(string typeName, out string val)
        {
            val = typeName == "LREAL" ? "0.0" : (typeName == "BOOL" ? "FALSE" : "0");
            return true;
        }

        /// <summary>
        /// 判断输入的type类型是不是已存在的结构体类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsStructType(string input)
        {
            string nameStr = input;
            bool global = false;
            if (nameStr.StartsWith("Global.", StringComparison.CurrentCultureIgnoreCase))
            {
                nameStr = nameStr.Substring("Global.".Length);
                global = true;
            }

            if (input.Length > 0)
            {
                UserStructTypeTable data = UserStructTypeTableList.Find(t => t.TypeInfo.IsGlobal == global && t.DataName.Equals(nameStr, StringComparison.CurrentCultureIgnoreCase));
                if (data != null)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        public bool IsStructType(string input, out UserStructTypeInfo type)
        {
            string nameStr = input;
            bool global = false;
            if (nameStr.StartsWith("Global.", StringComparison.CurrentCultureIgnoreCase))
            {
                nameStr = nameStr.Substring("Global.".Length);
                global = true;
            }

            if (input.Length > 0)
            {
                UserStructTypeTable data = UserStructTypeTableList.Find(t => t.TypeInfo.IsGlobal == global && t.DataName.Equals(nameStr, StringComparison.CurrentCultureIgnoreCase));
                if (data != null)
                {
                    type = data.TypeInfo;
                    return true;
                }
                type = null;
                return false;
            }
            else
            {
                type = null;
                return false;
            }
        }

        /// <summary>
        /// 判断输入的type类型是不是已存在的FB类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsFBType(string input)
        {
            string nameStr = input;
            bool global = false;
            if (nameStr.StartsWith("Global.", StringComparison.CurrentCultureIgnoreCase))
            {
                nameStr = nameStr.Substring("Global.".Length);
                global = true;
            }
            if (input.Length > 0)
            {
                UserFBTypeInfo fb = UserFBTypeList.Find(t => t.FB_Name.Equals(nameStr, StringComparison.CurrentCultureIgnoreCase) && global == t.IsGlobal);
                if (fb != null)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        public bool IsFBType(string input, out UserFBTypeInfo type)
        {
            string nameStr = input;
            bool global = false;
            if (nameStr.StartsWith("Global.", StringComparison.CurrentCultureIgnoreCase))
            {
                nameStr = nameStr.Substring("Global.".Length);
                global = true;
            }
            if (input.Length > 0)
            {
                UserFBTypeInfo fb = UserFBTypeList.Find(t => t.FB_Name.Equals(nameStr, StringComparison.CurrentCultureIgnoreCase) && global == t.IsGlobal);
                if (fb != null)
                {
                    type = fb;
                    return true;
                }
                type = null;
                return false;
            }
            else
            {
                type = null;
                return false;
            }
        }

        /// <summary>
        /// 获取真实Exist类型(考虑下Global的问题)
        /// </summary>
        /// <returns></returns>
        public bool TryGetExistType(string input, out string realOutput)
        {
            string nameStr = input;
            bool global = false;
            if (nameStr.StartsWith("Global.", StringComparison.CurrentCultureIgnoreCase))
            {
                nameStr = nameStr.Substring("Global.".Length);
                global = true;
            }

            TypeInfo result;
            if (IsExitedType(nameStr, out result))
            {
                if (global == result.IsGlobal)
                {
                    realOutput = nameStr;
                    return true;
                }
                else
                {
                    if (global)
                    {
                        realOutput = "Global." + nameStr;
                    }
                    else
                    {
                        realOutput = nameStr;
                    }
                    return true;
                }
            }
            else if (global && IsExitedType(input, out result))
            {
                // A global struct or FB type is found only by its prefixed name, and keeps it.
                realOutput = "Global." + nameStr;
                return true;
            }
            else
            {
                realOutput = nameStr;
                return false;
            }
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

        /// <summary>
        /// 获得GTV的基本类型列表
        /// </summary>
        public List<TypeInfo> GetBaseTypeList()
        {
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (string item in GetBaseTypeNameList() ?? new List<string>())
            {
                list.Add(new TypeInfo(null, item, item));
            }
            return list;
        }

        /// <summary>
        /// 获得GTV自定义的数据类型列表，针对结构体类型的
        /// </summary>
        public List<TypeInfo> GetUserTypeList()
        {
            List<TypeInfo> list = new List<TypeInfo>();

            foreach (UserStructTypeTable item in UserStructTypeTableList)
            {
                try
                {
                    if (!item.TypeInfo.IsGlobal)
                        continue;

                    if (!(item.TypeInfo.Name.Contains("Arr_limit") || item.TypeInfo.Name.Contains("JointPos") 
                        || item.TypeInfo.Name.Contains("Cart") || item.TypeInfo.Name.Contains("RTR_Point") || item.TypeInfo.Name == "DWF_CALLDATA_Type"))
                        list.Add(item.TypeInfo);
                }
                catch (Exception ex)
                {
#if DEBUG
                    MessageWindow.Log(ex.Message + Environment.NewLine + ex.StackTrace);
#else
                    ErrMessageWindow.ShowDLLMessageEvent += ErrMessageWindow.GetDLLMessageFunc;
                    ErrMessageWindow.AddErrMessage(ex.Message + Environment.NewLine + ex.StackTrace);
                    ErrMessageWindow.ShowMessage();
                    ErrMessageWindow.ShowDLLMessageEvent -= ErrMessageWindow.GetDLLMessageFunc;
#endif
                }
            }
            return list;
        }

        /// <summary>
        /// 获得GTV自定义的数据类型列表，针对结构体类型的
        /// </summary>
        public List<TypeInfo> GetUserStructTypeList()
        {
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (UserStructTypeTable item in UserStructTypeTableList)
            {
                if (item.TypeInfo.IsGlobal)
                    list.Add(item.TypeInfo);
            }
            return list;
        }

        /// <summary>
        /// 获得GTV自定义的FB类型列表
        /// </summary>
        public List<TypeInfo> GetUserFBTypeList()
        {
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (UserFBTypeInfo item in UserFBTypeList)
            {
                if (item.IsGlobal)
                    list.Add(item.TypeInfo);
            }
            return list;
        }

        public List<string> GetBaseTypeNameList()
        {
            return null;
        }

        public List<string> GetUserStructTypeNameList()
        {
            return null;
        }

        public List<string> GetUserFBTypeNameList()
        {
            return null;
        }

        /// <summary>
        /// 获取梯形图可用的FC列表
        /// </summary>
        /// <returns></returns>
        public List<TypeInfo> GetLadderFCType()
        {
            return new List<TypeInfo>() { TypeInfo.BOOLType, TypeInfo.REALType, TypeInfo.DINTType };
        }

        /// <summary>
        /// 尝试计算某个类型所占的编译单位空间大小
        /// </summary>
        /// <param name="typeInfo"></param>
        /// <returns></returns>
        public bool TryCalTypeLength(DataTypeCacheStruct typeInfo, out int length)
        {
            if (typeInfo != null && typeInfo.Value != null)
            {
                if (typeInfo.Value.TypeName_Robot != "KINEMATICS_AXIS_INFO_STRUCT")
                {
                    int width, length_1;
                    if (TryCalTypeLength(typeInfo, out width, out length_1))
                    {
                        length = width * length_1;
                        return true;
                    }
                }
                else
                {
                    length = 5;
                    return true;
                }
            }
            length = 0;
            return false;
        }

        /// <summary>
        /// 尝试计算某个类型所占的编译单位空间大小
        /// </summary>
        /// <param name="typeInfo"></param>
        /// <param name="width"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public bool TryCalTypeLength(DataTypeCacheStruct typeInfo, out int width, out int length)
        {
            if (typeInfo.Value.TypeEnum == IECBaseTypeEnum.T_ARRAY)
            {
                int w, l;
                if (TryCalTypeLength(typeInfo.Next, out w, out l))
                {
                    width = w * l;
                    length = typeInfo.Value.ArrayLength;
                    return true;
                }
            }
            else if (typeInfo.Value.TypeEnum == IECBaseTypeEnum.T_STRUCT)
            {
                int totalWidth = 0;
                DataTypeCacheStruct temp = typeInfo.Next;
                while (temp != null)
                {
                    int w, l;
                    if (TryCalTypeLength(temp, out w, out l))
                    {
                        totalWidth += w * l;
                    }
                    temp = temp.Next;
                }
                width = totalWidth;
                length = 1;
                return true;
            }
            else if (typeInfo.Value.TypeEnum == IECBaseTypeEnum.T_POINT)
            {
                int w, l;
                if (TryCalTypeLength(typeInfo.Next, out w, out l))
                {
                    width = w * l;
                    length = 1;
                    return true;
                }
            }
            else  //基本类型
            {
                width = 1;
                length = 1;
                return true;
            }
            width = 0;
            length = 0;
            return false;
        }

        public void UpdateAllType_EdgeStatus(List<EdgeCommandInfo> infos)
        {
            foreach (UserFBTypeInfo item in this.UserFBTypeList)
            {
                item.UpdateEdgeStatus();
            }

        }

        public void RestoreFBType(List<POUInfo> pous, List<EdgeCommandInfo> EdgeCommandInfoLst)
        {
            RichPropertyDataManage.GetInstance().RichVarCommandBitSet.Clear();

            foreach (UserFBTypeInfo item in UserFBTypeList)
            {
                foreach (EdgeRecord er in item.EdgeLst)
                {
                    if (!RichPropertyDataManage.GetInstance().RichVarCommandBitSet.ContainsKey(er.uri))
                        RichPropertyDataManage.GetInstance().RichVarCommandBitSet.Add(er.uri, new BitSetCore() { RawDataLst = er.CommandAddressSet });

                    List<POUInfo> uriPOULst = pous.FindAll(_ => RichPropertyAttributeDataManage.ContainUri(_, item, er.uri));
                    foreach (POUInfo p in uriPOULst)
                        if (!p.ContainUriInfoInEdgeCommandInfoCurUriLst(er.uri))
                        {
                            EdgeCommandInfo ec = new EdgeCommandInfo(er.uri, p, false);
                            p.AddEdgeCommandInfoInLst(ec);
                        }
                }
            }
        }

        private bool IsHandledSender(IECPOUSenderEnum sender)
        {
            return true;
        }

        public void RefreshTypeInfo()
        {
        }
    }
}
