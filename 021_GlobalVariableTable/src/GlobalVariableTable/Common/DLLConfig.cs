/*
 * Exposes host functions to callers through public static delegate fields, each bound at type
 * initialization to a method in GlobalVarTableManager, IEC_POU_Compile.ErrInfo or MeInfro.
 * DefineDelegate supplies the delegate shapes, and GenericFunc and DLL_Utility hold the bindings.
 * The fields are not readonly, so any caller can rebind one, and later calls through that field
 * reach the new target.
 */
using System.Windows.Forms;

using Support;

using GlobalVariableTable.Common;
using UndoRedo;
using Utilities;

namespace GlobalVariableTable.Common
{
	/// <summary>
	/// 命名空间与原FP一致，为了保证业务层代码不变，此此文档为 设置FP层与GVT层的接口方法
	/// </summary>
	public class DLLConfig
	{

		public class DefineDelegate
		{

			#region 方法委托类型

		
			public delegate  T Func<T>();
			public delegate  T Func<T, A1>(A1 arg1);
			/// <summary>
			/// The first argument is passed by ref, so a bound method such as
			/// ReadObjectFromTextXMLFile can hand a result back through it while returning a bool.
			/// </summary>
			public delegate  T Func_Ref<T, A1, A2>(ref A1 arg1, A2 arg2);
			public delegate  T Func<T, A1, A2>(A1 arg1,A2 arg2);
			public delegate void Action();
			public delegate void Action<A1>(A1 arg);
			public delegate void Action<A1, A2>(A1 arg1, A2 arg2);
			public delegate void Action<A1, A2, A3>(A1 arg1, A2 arg2, A3 arg3);

			#endregion
		}

		#region 独有方法与业务无关委托的赋值
	
		public class GenericFunc
		{


			public static DefineDelegate.Func<bool, object, string> WriteObjectToTextXMLFile = GlobalVarTableManager.WriteObjectToTextXMLFile;
			
			public static DefineDelegate.Func_Ref<bool,object,string> ReadObjectFromTextXMLFile = GlobalVarTableManager.ReadObjectFromTextXMLFile;
			
			public static DefineDelegate.Func<bool, int, int> DecideVersion = GlobalVarTableManager.DecideVersion;

		
			public static DefineDelegate.Func<string, int> GetErrDescription = IEC_POU_Compile.ErrInfo.GetErrorDescription;

							
			/// <summary>
			/// The lambda reads MeInfro.wordXML on each call, so callers get its value at the time
			/// of the call rather than at initialization.
			/// </summary>
			public static DefineDelegate.Func<string> GetHardware = () => { return MeInfro.wordXML; };

		}
			
      
		#endregion

		#region 方法
		
		/// <summary>
		/// 业务层对FP层的调用类
		/// </summary>
		public class DLL_Utility
		{    
			   
			/// <summary>
			/// 弹出提示框
			/// </summary>
			public static DefineDelegate.Action<string, bool> ShowErrMessage = IEC_POU_Compile.ErrInfo.ShowErrMessage;

	
			/// <summary>
			/// 弹出询问框
			/// </summary>
			public static DefineDelegate.Func<System.Windows.Forms.DialogResult, string, string> ShowAskMessage = IEC_POU_Compile.ErrInfo.ShowAskMessage;


			/// <summary>
			/// 增加层的提示信息
			/// </summary>
			public static DefineDelegate.Action<string> AddMessage = IEC_POU_Compile.ErrInfo.WriteLine;
			
		}



		#endregion

	}


}
