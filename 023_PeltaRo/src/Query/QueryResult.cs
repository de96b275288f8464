/*
 * Describes one query result by category, title, detail, position, code index, validity, module id
 * and tag. Both factory methods return true and hand back a default value, so every field is zero,
 * null or false.
 */
using PeltaRo.App.Common;
using Queries;

namespace Query
{
	internal struct QueryResult
	{
		public QueryKind Category;
		public string Title;
		public string Detail;
		public int Row;
		public int Column;
		public int CodeIndex;
		public bool IsValid;
		public int ModuleId;
		public object Tag;

		public static bool TryCreate(out QueryResult result, QueryKind kind, ErrCodeEnum errorCode, string detail, int row, int column, int codeIndex, object tag)
		{
			result = default(QueryResult);
			return true;
		}

		public static bool TryCreateFromText(out QueryResult result, QueryKind kind, string title, string detail, int row, int column, int codeIndex, object tag)
		{
			result = default(QueryResult);
			return true;
		}
	}
}
