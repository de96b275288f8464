using System.ComponentModel;

namespace CanControlAPI.Model
{
	/// <summary>
	/// Defines the cache bit.
	/// </summary>
	public enum CanBusCacheBitApiData : byte
	{
		/// <summary>
		/// Stored in one byte, so 8-bit buffering is 0 and 16-bit is 1.
		/// </summary>
		[Description("8位")] CacheBit_8 = 0,
		[Description("16位")] CacheBit_16 = 1
	}
}
