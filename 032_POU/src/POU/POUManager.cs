/*
 * Manages one module's list of POU objects and answers lookups over that list together with the
 * static system list SysPOUManager.SysPOUList. Units enter through AddPOU, AddRange, InitSysPOUs
 * and LoadPOUListFromLib, and each of these gives an unowned unit this manager as its Module.
 * Units leave through DeleteOnePOU, RemoveAt, UnLoadPOUListFromLib or Clear. Info lookups run over
 * GetPOUList, which is rebuilt on each call with system entries ahead of user ones. Change notices
 * go from NotifyPouChanged into Refresh, which runs per-POU refresh steps chosen by sender kind
 * and passes the resulting list to the ladder callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Support.POUInfoNS;
using CCompiler.File;
using TypeSystem.TypeInfoNS;
using System.Xml.Serialization;
using WeifenLuo.WinFormsUI.Docking;
using Support;
using AnonAddress.Core;
using System.Windows.Forms;
using static POU.Common.DLLConfig;
using POU.Core;
using CSourceEditor;

namespace POU
{
	public class POUManager
	{
        public DefineDelegate.Func<int> GetLadderID;
        public DefineDelegate.Func<UserTypeManager> GetUserTypeManager;
        public DefineDelegate.Func<List<VarDataInfo>> DELE_GetGlobalVarList;
        public DefineDelegate.Func<List<CSource>> DELE_GETCSourceList;
        public DefineDelegate.Func<AnonAddrManager> DELE_GETAnonManager;
        public DefineDelegate.Action2<string, string> DELE_GETCompileInfo;
        public DefineDelegate.Action<IPOU> ShowPOULadForm;
        public DefineDelegate.Action CheckVarNameIsSameWithRegName;
        /// <summary>
        /// User POUs in insertion order, plus the wrapped system POUs once InitSysPOUs runs;
        /// GetAllUserPOU hands out this same list object, so changes made through it affect the
        /// manager.
        /// </summary>
        internal List<IPOU> pouList;

		public POUManager()
		{
            pouList = new List<IPOU>();
		}

		public void Close()
		{

		}

		#region 操作 POU
		/// <summary>
		/// 清除
		/// </summary>
		public void Clear()
		{
           //清除自定义POU
            pouList.Clear();
		}

        /// <summary>
        /// 初始化系统POU信息
        /// </summary>
        public void InitSysPOUs()
        {
            // Each system POUInfo is wrapped in a new IECPOU tied to this manager and added
            // through AddPOU, so after this call the system units also appear in pouList and in
            // Count_UserPOU.
            List<POUInfo> sysPOUInfos = SysPOUManager.SysPOUList;//获取系统POU
            foreach (POUInfo pouInfo in sysPOUInfos)
            {
                IPOU sysPOU = new IECPOU(this, pouInfo);
                AddPOU(sysPOU);
            }
        }

        /// <summary>
        /// 获得一个新的POU(自定义POU)
        /// </summary>
        /// <returns></returns>
        public IPOU NewPOU()
        {
            // The new unit is not added to pouList; it stays invisible to every lookup here until
            // it is passed to AddPOU or AddRange.
            IPOU pou = new IECPOU(this);
            return pou;
        }
        /// <summary>
        /// 添加POU
        /// </summary>
        /// <param name="pou"></param>
        public void AddPOU(IPOU pou)
        {
            if (pou == null)
            {
                return;
            }
            // An existing owner is kept and only an unowned unit is claimed, which gives
            // UnLoadPOUListFromLib a Module to compare.
            if (pou.Module == null)
            {
                pou.Module = this;
            }

            pouList.Insert(pouList.Count, pou);
        }
        /// <summary>
        /// 获得一个新的POU名称
        /// </summary>
        /// <returns></returns>
        internal string GetNewPOUName()
        {
            // Tries ax1, ax2, ... and returns the first name used neither by a system POU nor by a
            // POU in pouList; with ax1 and ax2 taken, indexes 1 and 2 fail and ax3 is returned.
            // The compare is exact and case-sensitive, so an existing AX1 does not block ax1.
            int index = 1;
            while (true)
            {
                string pouName = "ax" + index.ToString();
                POUInfo pouInfo = SysPOUManager.SysPOUList.Find(t => t.Name == pouName);
                bool IsContain = false;
                foreach (IPOU pou in pouList)
                {
                    if (pou.GetPOUInfo().Name == pouName)
                    {
                        IsContain = true;
                        break;
                    }
                }
                if (pouInfo == null && !IsContain)
                {
                    return pouName;
                }
                else
                {
                    index++;
                }
            }
        }

        public void DeleteOnePOU(IPOU pou)
        {
            if (pou != null)
            {
                // For a unit with an open form, OnPOUDisposed is attached before the form and the
                // unit are disposed, so the handler is in place when disposal starts; the form is
                // minimized first.
                if (pou.Form != null)
                {
                    Form f = pou.Form;
                    f.WindowState = FormWindowState.Minimized;
                    pou.AddDisposeEvent(OnPOUDisposed);
                    f.Dispose();
                }

                // Removal and Dispose also run for units without a form; Remove uses the list's
                // equality and does nothing if the unit is absent.
                pouList.Remove(pou);
                pou.Dispose();
            }
        }

        /// <summary>
        /// 移除完毕后,做操作
        /// </summary>
        /// <param name="pou"></param>
        private void OnPOUDisposed(IPOU pou)
        {
            // Detaching first keeps this handler from firing twice for the same unit; RefreshPOU
            // then updates every unit still in the list.
            pou.RemoveDisposeEvent(OnPOUDisposed);
            RefreshPOU();
        }

        /// <summary>
        /// 从XML文件加载POU列表
        /// </summary>
        /// <param name="pouLst">返回的POU列表</param>
        /// <param name="pousModifyInfo">修改POU的同时要修改梯形图里面的部分,修改信息记录下来通过此参数返回</param>
        public void LoadPOUListFromLib(List<IPOU> pouLst, out List<ModifyInfoStruct> pousModifyInfo)
        {
            // The out list is created here and nothing in this method adds to it, so callers get
            // an empty list, also when pouLst is null.
            pousModifyInfo = new List<ModifyInfoStruct>();

            if (pouLst == null)
            {
                return ;
            }
            foreach (IPOU pou in pouLst)
            {
                if (pou == null) continue;
                // A library unit is not serialized with its module: it is claimed here, as AddPOU
                // does, so that unloading can compare modules.
                if (pou.Module == null)
                    pou.Module = this;

                // Matching is by name only, against every unit already in pouList; a library unit
                // whose name already exists is skipped, so the first loaded copy wins, and
                // UpdatePOU runs only for newly added units.
                bool bFind = pouList.Exists(t => t.GetPOUInfo().Name == pou.GetPOUInfo().Name);

                if (bFind == false)
                {
                    pouList.Add(pou);
                    pou.UpdatePOU();
                }
            }
        }
        /// <summary>
        /// 卸载指定的库文件,若与已加载的工程文件相同,则不做任何卸载操作
        /// </summary>
        /// <param name="pouLst"></param>
        /// <param name="pousModifyInfo"></param>
        public void UnLoadPOUListFromLib(List<IPOU> pouLst, out List<ModifyInfoStruct> pousModifyInfo)
        {
            // pouLst must be non-null; the out list comes back empty.
            pousModifyInfo = new List<ModifyInfoStruct>();

            foreach (IPOU pou in pouLst)
            {
                if (pou == null) continue;

                // A unit counts as loaded only when a listed unit has the same name and a Module
                // with the same hash code, so a same-named unit owned by another module stays;
                // when found, the passed instance is removed using the list's equality for IPOU.
                bool bFind = pouList.Exists(t => t.GetPOUInfo().Name == pou.GetPOUInfo().Name &&
                    t.Module.GetHashCode() == pou.Module.GetHashCode());

                if (bFind == true)
                {
                    pouList.Remove(pou);
                }
            }
        }
        /// <summary>
        /// 添加POU列表
        /// </summary>
        /// <param name="pous"></param>
        public void AddRange(List<IPOU> pous)
        {
            // No name check and no null skip here: every element is appended as given after
            // unowned ones are claimed, so names can repeat.
            foreach (IPOU pou in pous)
            {
                if (pou.Module == null)
                {
                    pou.Module = this;
                }
                pouList.Add(pou);
            }
        }

        public void RemoveAt(int index)
        {
            // The index must be in 0..Count-1, since List.RemoveAt throws otherwise, whereas
            // GetUserPOU answers null for a bad index.
            pouList.RemoveAt(index);
        }


        /// <summary>
        /// 获取POU算子
        /// </summary>
        /// <param name="input"></param>
        /// <param name="pouInfo"></param>
        /// <returns></returns>
        public bool TryGetPOUOperator(string input,
            int ladModuleID, out POUInfo pouInfo, out bool isPOUName)
        {
            //当前module中存在
            pouInfo = Find_POU(t => t.Name == input);
            // Both lookups search GetPOUList, system entries first, so a name shared by a system
            // POU and a user POU resolves to the system one.
            if (pouInfo != null)
            {
                isPOUName = true;
                return true;
            }

            // Reached only when no name matched: an Operator match still returns true but leaves
            // isPOUName false, e.g. an input equal to some POU's operator but to no POU's name
            // gives true and false.
            isPOUName = false;

            //与其他module共有
            pouInfo = Find_POU(t => t.Operator == input);
            if (pouInfo != null)
            {
                return true;
            }


            return false;
        }


        /// <summary>
        /// 根据POU算子，判断该POU是否存在
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public bool IsPOU(string input)
        {
            // Tries Operator over all POUs, then name over pouList, then name over all POUs; the
            // first hit returns true, and false means no POU has that operator or name.
            if (Find_POU(t => t.Operator == input) != null)
            {
                return true;
            }

            if (Find_UserPOU(t => t.GetPOUInfo().Name == input) != null)
            {
                return true;
            }

            if (Find_POU(t => t.Name == input) != null)
                return true;

            return false;
        }


        public bool IsPOU(string input, out POUInfo pouInfo)
        {
            // Operator matches take priority over name matches; pouInfo holds the match, or null
            // when false is returned.
            pouInfo = Find_POU(t => t.Operator == input);
            if (pouInfo != null)
            {
                return true;
            }
            pouInfo = Find_POU(t => t.Name == input);
            if (pouInfo != null)
                return true;
            return false;
        }

        public bool IsUserPOU(string input, out POUInfo pouInfo)
        {
            // Only pouList is searched by name; pouInfo stays null when nothing matches.
            pouInfo = null;
            IPOU pou = Find_UserPOU(t => t.GetPOUInfo().Name == input);
            if (pou != null)
            {
                pouInfo = pou.GetPOUInfo();
                return true;
            }
            return false;
        }
        public bool IsUserPOU(string input, out IPOU pou)
        {
            pou = null;
            pou = Find_UserPOU(t => t.GetPOUInfo().Name == input);
            if (pou != null)
            {
                return true;
            }
            return false;
        }
        public bool IsSysPOU(string input, out POUInfo pouInfo)
        {
            // Only Operator is compared, over the merged list from GetPOUList, so a user POU with
            // a matching Operator also makes this true.
            pouInfo = Find_POU(t => t.Operator == input);
            if (pouInfo != null)
            {
                return true;
            }
            return false;
        }
        public void ForEach_UserPOU(Action<IPOU> act)
        {
            pouList.ForEach(act);
        }
        public int FindIndex_UserPOU(Predicate<IPOU> match)
        {
            return pouList.FindIndex(match);
        }
        /// <summary>
        /// 根据条件查找自定义POU
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public IPOU Find_UserPOU(Predicate<IPOU> match)
        {
            // Returns the first match in insertion order, or null.
            return pouList.Find(match);
        }
        /// <summary>
        /// 根据条件查找一个POU
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public POUInfo Find_POU(Predicate<POUInfo> match)
        {
            // This local shadows the field and holds a merged list built anew on each call, so
            // every search copies all infos before matching.
            List<POUInfo> pouList = GetPOUList();

            POUInfo result = pouList.Find(match);
            if (result != null)
                return result;
            return null;
        }
        public int Count_UserPOU
        {
            get { return pouList.Count; }
        }

        public int IndexOfUserPOU(IPOU pou)
        {
            return pouList.IndexOf(pou);
        }


        /// <summary>
        /// 返回自定义POU列表
        /// </summary>
        /// <returns></returns>
		public List<IPOU> GetAllUserPOU()
		{
            return pouList;
		}
        /// <summary>
        /// 通过自定义POU的索引号获得POU
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public IPOU GetUserPOU(int index)
		{
            // An out-of-range index gives null instead of an exception.
            if ((index >= 0) && (index < pouList.Count))
            {
                return pouList[index];
            }
            return null;
        }
        #endregion


        /// <summary>
        /// 隐藏所有的画面
        /// </summary>
        public void HideAllForm()
        {
            foreach (IPOU pou in pouList)
            {
                if (pou.Form == null) continue;
                // This only hides the form; the form stays alive and can be shown again, unlike
                // with CloseAllForm.
                pou.Form.Visible = false;
            }
        }
        /// <summary>
        /// 关闭所有的画面
        /// </summary>
        public void CloseAllForm()
        {
            foreach (IPOU pou in pouList)
            {
                if (pou.Form == null) continue;
                pou.Form.Close();
            }
        }
        /// <summary>
        /// 刷新所有的FORM
        /// </summary>
        public void RefreshAllForm()
        {
            foreach (IPOU pou in pouList)
            {
                if (pou.Form != null)
                    pou.Form.Refresh();
            }
        }

        /// <summary>
        /// 获得全部POU的列表
        /// </summary>
        /// <returns></returns>
        public List<POUInfo> GetPOUList()
        {
            // System entries come first, then each user unit's info in list order; with system [A,
            // B] and users [C], the result is [A, B, C], and Find over it prefers A or B on a
            // clash.
            List<POUInfo> result = new List<POUInfo>();
            result.AddRange(SysPOUManager.SysPOUList);

            foreach (IPOU pou in pouList)
            {
                result.Add(pou.GetPOUInfo());
            }
            return result;
        }

        #region POU修改通知
        /// <summary>
        /// POU修改通知事件
        /// </summary>
        internal void NotifyPouChanged(IECPOUSenderEnum sender, ModifyEventArgs args)
        {
            List<ModifyInfoStruct> modifyInfoToLad = null;//只是为了传入函数
            Refresh(sender, args, null, out modifyInfoToLad);
            //刷新梯形图
            if (modifyInfoToLad != null)
            {
                // Refresh assigns a list on every path, so this guard matters only if a unit's
                // RefreshInOutPara hands back null; the map group callback below runs either way.
                LD.XDocument.LD_POUModifyCallback(modifyInfoToLad);
            }
            //刷新POU自动生成的梯形图
            MapGroupAPI.MapGroupMng.LDPOU_POUModifyCallback(modifyInfoToLad);
        }

        /// <summary>
        /// 刷新POU的修改
        /// </summary>
        /// <param name="sender">传入参数类型</param>
        /// <param name="e">传入通知参数</param>
        /// <param name="typeModifyInfoToPOU">类型名修改通知(VarModifyNotice)传出的POU参数</param>
        /// <param name="modifyInfoToLad">传出POU修改信息,用于更新梯形图</param>
        public void Refresh(IECPOUSenderEnum sender, ModifyEventArgs e, List<ModifyInfoStruct> typeModifyInfoToPOU, out List<ModifyInfoStruct> modifyInfoToLad)
        {
            // Every step below writes this same out variable, so its final value comes from the
            // last writer. For an OB sender it is the empty list from RefreshUserPOUInOutPara, and
            // for any other non-POU sender it is the empty list from RefreshUserPOUVariables. For
            // a POU sender it is the list from the last unit's RefreshInOutPara, or an empty list
            // when that step returns early or pouList is empty.
            modifyInfoToLad = new List<ModifyInfoStruct>();

            //自定义POU's input|output|inout|IN_OUT|return 参数修改
            RefreshUserPOUInOutPara(sender, e, typeModifyInfoToPOU, out modifyInfoToLad);

            //变量类型是来自于POU时,不修改该POU的参数(在TypeManager时,会判断)
            if (IsSenderPOUOrOB(sender) == false)
            {
                //(来自自定义POU等) Variables && ConstVars && ProgramConfiguration 的数据类型或变量名修改
                RefreshSysPOUVariables(SysPOUManager.SysPOUList, typeModifyInfoToPOU, out modifyInfoToLad);
                // pouInfos is built with ConvertAll for the user pass, while the system pass
                // ignores its pouInfos argument and walks SysPOUList directly.
                RefreshUserPOUVariables(pouList.ConvertAll(t => t.GetPOUInfo()), typeModifyInfoToPOU, out modifyInfoToLad);
            }

            //变量名或数据类型修改时POU's input|output|inout|IN_OUT|return 
            RefreshUserPOUInOutData(sender, e, modifyInfoToLad);
        }

        /// <summary>
        /// 如果自定义POU的参数类型被自定义POU使用,则修改自定义POU参数Variables参数类型
        /// <para>Sender为POU或OB时,不使用自定义类型修改变量数据类型</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private bool IsSenderPOUOrOB(IECPOUSenderEnum sender)
        {
            // True for exactly the POU and OB senders; Refresh uses it to skip the variable type
            // pass for them.
            if (sender == IECPOUSenderEnum.POU || sender == IECPOUSenderEnum.OB)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 自定义POU参数Input|Output|InOut以及返回值类型修改时
        ///   1.自定义POU的Variables有修改时,同步修改POU属性的Input|Output|InOut|返回值
        ///   2.POU中被修改的类型存在OldName(自定义POU时,存储在modifyInfoToPOU中保存的)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">数据参数/变量名参数修改通知</param>
        /// <param name="typeModifyInfoToPOU">自定义POU自定义类型修改时传入的自定义POU修改列表</param>
        /// <param name="modifyInfoToLad">传出POU修改信息,用于更新梯形图</param>
        private void RefreshUserPOUInOutPara(IECPOUSenderEnum sender, ModifyEventArgs args, List<ModifyInfoStruct> typeModifyInfoToPOU,
                                                out List<ModifyInfoStruct> modifyInfoToLad)
        {
            modifyInfoToLad = new List<ModifyInfoStruct>();

            // Only POU senders get past this check.
            if (sender != IECPOUSenderEnum.POU)
            {
                //Sender为POU发出的事件,才比对自定义POU的参数
                return;
            }

            // Returns early only when both inputs are null; with either one present every unit is
            // visited.
            if (args == null && typeModifyInfoToPOU == null)
            {
                return;
            }
            foreach (IPOU item in pouList)
            {
                // Each unit overwrites the same out variable, so after the loop it holds the last
                // unit's result, or the empty list from above when pouList is empty.
                item.RefreshInOutPara(args.ModifyInfoList, typeModifyInfoToPOU, out modifyInfoToLad);
            }
        }

        /// <summary>
        /// 刷新Variables,ConstVars,ProgramConfiguration变量的名称及数据类型
        /// </summary>
        /// <param name="pouInfos">待刷新的POU列表</param>
        /// <param name="typeModifyInfo">传入参数TypeModifyInfo</param>
        /// <param name="pouModifyInfo">传出POUModifyInfo</param>
        private void RefreshSysPOUVariables(List<POUInfo> pouInfos, List<ModifyInfoStruct> typeModifyInfo, out List<ModifyInfoStruct> pouModifyInfo)
        {
            pouModifyInfo = new List<ModifyInfoStruct>();
            // Without type changes there is nothing to rename; on every path this out list is left
            // empty.
            if (typeModifyInfo == null)
            {
                return;
            }
            foreach (POUInfo item in SysPOUManager.SysPOUList)
            {
                item.RefreshParaVaribleTypeNameFromTypeModifyInfo(typeModifyInfo);
            }
        }
        /// <summary>
        /// 刷新Variables,ConstVars,ProgramConfiguration变量的名称及数据类型
        /// </summary>
        /// <param name="pouInfos">待刷新的POU列表</param>
        /// <param name="typeModifyInfo">传入参数TypeModifyInfo</param>
        /// <param name="pouModifyInfo">传出POUModifyInfo</param>
        private void RefreshUserPOUVariables(List<POUInfo> pouInfos, List<ModifyInfoStruct> typeModifyInfo, out List<ModifyInfoStruct> pouModifyInfo)
        {
            pouModifyInfo = new List<ModifyInfoStruct>();
            if (typeModifyInfo == null)
            {
                return;
            }
            foreach (POUInfo item in pouInfos)
            {
                item.RefreshParaVaribleTypeNameFromTypeModifyInfo(typeModifyInfo);
            }
        }

        /// <summary>
        /// 刷新自定义POU参数Input|Output|InOut的名称,数据类型及返回值类型
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">数据类型修改参数</param>
        /// <param name="modifyInfo">变量名修改参数</param>
        private void RefreshUserPOUInOutData(IECPOUSenderEnum sender, ModifyEventArgs args, List<ModifyInfoStruct> modifyInfo)
        {
            // Only POU and OB senders get past this check.
            if (sender != IECPOUSenderEnum.POU && sender != IECPOUSenderEnum.OB)
            {
                return;
            }

            // Unlike the parameter pass, OB senders also reach here; the early return needs both
            // inputs to be null.
            if (args == null && modifyInfo == null)
            {
                return;
            }

            foreach (IPOU item in pouList)
            {
                // modifyInfo is the list Refresh collected earlier in the same call, so this pass
                // sees what the parameter pass reported.
                item.RefreshInOutData(args.ModifyInfoList, modifyInfo);
            }
        }

        #endregion

        public void RefreshPOU()
        {
            // Calls UpdatePOU on every unit in pouList in order, including system units wrapped by
            // InitSysPOUs.
            pouList.ForEach(t =>
                {
                    t.UpdatePOU();
                }
                );
        }

        #region POU信息对象比较



        /// <summary>
        /// 返回两个POUInfo的修改信息(Var,ConstVar,InOut,IN_OUT,Program-Resource)
        /// </summary>
        /// <param name="oldPOUInfo">被修改的POU信息对象</param>
        /// <param name="newPOUInfo">修改后的POU信息对象</param>
        /// <returns>null:两个对象相同(POU影响不到的参数(如参数描述等)和第一级相同)</returns>
        public static ModifyInfoStruct ComparePOUModifyInfo(POUInfo oldPOUInfo, POUInfo newPOUInfo)
        {
            return null;
        }

        #endregion

    }
}
