using System.Collections.Generic;

using GlobalVariableTable.Common;

namespace UndoRedo
{
	/// <summary>
	/// 撤销/重做操作记录
	/// </summary>
	internal sealed class OperationHistory<T> where T : class
	{
		/// <summary>
		/// Undo and redo records are held in two separate lists.
		/// </summary>
		internal List<Operation> undoOperations;
		internal List<Operation> redoOperations;

		internal OperationHistory()
		{
		}

		/// <summary>
		/// 记录一次操作
		/// </summary>
		internal bool Record(ActionRecordsEnum actionType, int rowIndex, object operationObj, object changeObj, bool force = false)
		{
			return true;
		}

		/// <summary>
		/// 判断操作是否可以记录
		/// </summary>
		internal bool CanRecord(ActionRecordsEnum actionType, int rowIndex, object operationObj, object changeObj)
		{
			return true;
		}

		/// <summary>
		/// 判断操作是否可以撤销
		/// </summary>
		internal bool CanUndo(Operation operation)
		{
			return true;
		}

		/// <summary>
		/// 压入一次操作
		/// </summary>
		internal void Push(Operation operation)
		{
		}

		/// <summary>
		/// 生成撤销的回滚信息
		/// </summary>
		internal RockBackInfo BuildRollbackInfo(List<T> items)
		{
			return null;
		}

		/// <summary>
		/// 生成重做的回滚信息
		/// </summary>
		internal RockBackInfo BuildRedoInfo(List<T> items)
		{
			return null;
		}

		/// <summary>
		/// 可撤销次数
		/// </summary>
		public int UndoCount()
		{
			return 0;
		}

		/// <summary>
		/// 可重做次数
		/// </summary>
		public int RedoCount()
		{
			return 0;
		}
	}
}
