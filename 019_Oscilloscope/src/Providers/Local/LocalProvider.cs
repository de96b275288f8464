/*
 * A data-type provider that reports itself enabled and accepts any URI on Open, yet returns a null
 * data type, channel 0 and null from both conversions.
 */
using System.Collections.Generic;
using DataTypes;
using iNIB1XU4GC5WZCYrJ7y;
namespace Providers.Local
{
	internal class LocalProvider : IDataTypeProvider
	{
		private List<string> m_dataList = new List<string>();
		public bool IsEnabled()
		{
			return true;
		}
		/// <summary>
		/// Returns true without reading uri, so any string, null included, counts as opened.
		/// </summary>
		public bool Open(string uri)
		{
			return true;
		}
		public DataType GetDataType()
		{
			return null;
		}
		public int Channel()
		{
			return 0;
		}
		public string ToText(byte[] bytes)
		{
			return null;
		}
		public byte[] ToBytes(string data)
		{
			return null;
		}
	}
 }
