/*
 * Carries the data for an undo or redo: the action type and the object before and after the
 * change, with no row number. Properties pass values straight to their fields without checks.
 */
namespace GlobalVariableTable.Common
{
	/// <summary>
	/// 撤销/重做时返回的回滚信息
	/// </summary>
	public class RockBackInfo
	{
		private ActionRecordsEnum operationObjType;
		private object changeOprationObj;
		private object operationObj;

		/// <summary>
		/// 操作对象类型
		/// </summary>
		public ActionRecordsEnum OperationObjType
		{
			get { return operationObjType; }
			set { operationObjType = value; }
		}

		/// <summary>
		/// 修改后的操作对象
		/// </summary>
		public object ChangeOprationObj
		{
			get { return changeOprationObj; }
			set { changeOprationObj = value; }
		}

		/// <summary>
		/// 操作对象
		/// </summary>
		public object OperationObj
		{
			get { return operationObj; }
			set { operationObj = value; }
		}
	}
}
