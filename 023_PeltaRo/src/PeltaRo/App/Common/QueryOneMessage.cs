/*
 * Plain holder for the fields of one query entry: project text, row, column, code index, target,
 * error object, flag, module id and a ListViewItem.
 */
using System.Windows.Forms;

namespace PeltaRo.App.Common
{
	public class QueryOneMessage
	{
		public string PrjInfo;
		public int RowIndex;
		public int ColIndex;
		public int CCodeIndex;
		public string QueryTarget;
		public object errCls;
		public bool bLogic;
		public int iModuleID;
		public ListViewItem ListItem;

		public QueryOneMessage()
		{
		}
	}
}
