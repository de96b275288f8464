using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using Support;
using Support.POUInfoNS;
using WeifenLuo.WinFormsUI.Docking;
using GlobalVariableTable.UI;
using TypeSystem.TypeInfoNS;
using IEC_POU_Compile;
using IEC_POU_Compile.Common;

namespace GlobalVariableTable
{
    /// <summary>
    /// 最原始的GVT表实现
    /// </summary>
    [Serializable]
    public partial class GVT
    {
        /// <summary>
        /// 全局变量表名
        /// </summary>
        public string GVTName;

        /// <summary>
        /// GVT表名
        /// </summary>
        public GVTClassify GVTClassify;
        /// <summary>
        /// SYS分类
        /// </summary>
        public SYSGVTClassify SYSGVTClassify;

        #region Keep Local，别改

        /// <summary>
        /// 变量列表
        /// </summary>
        public List<VarDataInfo> GlobalVars;

        #endregion

        #region Form相关，这里可以作为变量用在GVM.FindGVT_ByFormName

        /// <summary>
        /// One form per table; GVM.FindGVT_ByFormName can match a table through it.
        /// </summary>
        private GlobalVariableForm globalVariableForm;

        #endregion

        #region Lock Status

        /// <summary>
        /// 更改 POU 的锁定状态。
        /// </summary>
        [XmlIgnore]
        public LockStateEnum LockState;

        #endregion

        /// <summary>
        /// dataGridView ,ChangedModel
        /// </summary>
        /// <param name="isSuppertPid"></param>
        public void ChangedModel(bool isSuppertPid)
        {
            
        }

        #region Form Implement 1



        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="dock"></param>
        /// <param name="thisPLC"></param>
        /// <param name="gvtModule"></param>
        public void ShowForm( DockPanel dock, Object thisPLC, GlobalVarTableManager gvtModule, UserTypeManager userTypeModule )
        {
           
        }

		/// <summary>
		/// 关闭窗口
		/// </summary>
		public void Close()
		{
			
		}

        /// <summary>
        /// 隐藏表单
        /// </summary>
        public void Hide()
        {
        
        }


        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshForm()
        {
           
        }

        #endregion
	
		#region Form Implement 3

		/// <summary>
		/// 根据GVT表的新名称,重命名GVT界面
		/// </summary>
		public void ReNameGVT(string name)
		{
			
		}

		#endregion

		#region Form Implement 3

		/// <summary>
		/// 锁定/解除锁定GVT表
		/// </summary>
		/// <param name="islock">是否锁定</param>
		public void SetLockState(bool islock)
		{
			
		}

		#endregion

		#region Form Modify Local
 
        #region Utility

        //对GVT而言，只有GlobalVariableForm会调用这些方法，所有用internal，保证LocalVar处于安全状态。
		//方法的命名和使用方法，决定了Undo的实现方式。

        #region Program Methods

        /// <summary>
        /// 检查变量是否合法
        /// </summary>
        internal bool TryValidateName(VarDataInfo varDataInfo, string thisFunFlag,out string compileMSG )
        {
			// compileMSG must be assigned on every path because it is an out parameter; the bool
			// reports whether the name passed.
			compileMSG = null;
            return false;
        }

        /// <summary>
        /// 增加一个全局变量信息
        /// </summary>
        /// <param name="varDataInfo"></param>
        public void AddOneVar(VarDataInfo varDataInfo)
        {

        }

        /// <summary>
        /// 增加一个变量列表
        /// </summary>
        /// <param name="varDataInfoLst"></param>
        public void AddVarLst(List<VarDataInfo> varDataInfoLst)
        {

        }

        /// <summary>
        /// 直接修改当前POU的变量属性
        /// </summary>
        internal void UpdateVarProperty(VarDataInfo varDataInfo, DLL_Delegate.Ref2Func<bool, string, Support.POUInfoNS.TypeInfo> getTypeOfXML)
        {

        }

		/// <summary>
		/// 系统中隐藏的数据直接生成
		/// </summary>
		/// <param name="dataInfo"></param>
		private void GenerateHiddenData(DataInfo dataInfo)
        {

        }

		
		/// <summary>
		/// 关闭可视化隐藏数据的SystemVar表
		/// </summary>
		internal void SyncVars()
		{

		}


        #endregion




        #region Program Methods(它们可以利用GVM的方法进行实师)


        /// <summary>
        /// 直接修改当前POU的全局变量
        /// </summary>
        internal void SwapVars(VarDataInfo varInfo, VarDataInfo varInfoModify)
        {

        }

        /// <summary>
        /// 直接删除当前POU的全局变量
        /// </summary>
        internal void DeleteVars(List<VarDataInfo> deleteInfos, List<VarDataInfo> modifyInfos)
        {

        }

		/// <summary>
		/// The out value is set to null first so it holds a defined value whenever the method
		/// returns false.
		/// </summary>
		private bool TryGetModifyInfo(out ModifyInfoStruct modifyInfoStruct, VarDataInfo varInfo, VarDataInfo varInfoModify)
		{
			modifyInfoStruct = null;

			
			return false;

		}



		#endregion


		/// <summary>
		/// 和工程文件中的变量一致性保证
		/// </summary>
		/// <param name="dataInfo"></param>
		private void EnsureConsistency(DataInfo dataInfo)
		{
		}
        
        #endregion

        #endregion

	}

}
