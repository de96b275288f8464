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
		/// Both constructors chain to this(), then keep the name and the value.
		/// </summary>
		public NameValuePair(string name, int value) : this()
		{
			Name = name;
			Value = value;
		}
		
		public NameValuePair(string name, string value) : this()
		{
			Name = name;
			Value = value;
		}

		/// <summary>
		/// A list shows the pair by its name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
