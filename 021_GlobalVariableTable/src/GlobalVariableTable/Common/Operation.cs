/*
 * Records one edit: the action type, the row it happened on, and the object before and after the
 * change. Each property reads and writes its backing field directly with no checks, so null
 * objects and any row number are stored as given.
 */
namespace GlobalVariableTable.Common
{
	/// <summary>
	/// 一次编辑操作的记录
	/// </summary>
	public class Operation
	{
		private ActionRecordsEnum operationObjType;
		private int rowIndex;
		private object changeoperationObj;
		private object operationObj;

		/// <summary>
		/// 修改后的操作对象
		/// </summary>
		public object ChangeoperationObj
		{
			get { return changeoperationObj; }
			set { changeoperationObj = value; }
		}

		/// <summary>
		/// 操作对象
		/// </summary>
		public object OperationObj
		{
			get { return operationObj; }
			set { operationObj = value; }
		}

		/// <summary>
		/// 操作所在行
		/// </summary>
		public int RowIndex
		{
			get { return rowIndex; }
			set { rowIndex = value; }
		}

		/// <summary>
		/// 操作对象类型
		/// </summary>
		public ActionRecordsEnum OperationObjType
		{
			get { return operationObjType; }
			set { operationObjType = value; }
		}
	}
}
