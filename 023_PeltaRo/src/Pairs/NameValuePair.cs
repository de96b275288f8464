using PeltaRo.Device;

namespace Pairs
{
	internal struct  NameValuePair
	{
		public string Name;
		public object Value;

		
		/// <summary>
		/// Always 0, so every pair produces the same hash value.
		/// </summary>
		public int GetHashValue()
		{
			return 0;
		}
		
		public string GetLabel()
		{
			return null;
		}
		
		
		
		/// <summary>
		/// Both constructors chain to this(), leaving Name and Value null.
		/// </summary>
		public NameValuePair(string name, int value) : this()
		{
		}
		
		public NameValuePair(string name, string value) : this()
		{
		}

		public override string ToString()
		{
			return null;
		}
	}
}
