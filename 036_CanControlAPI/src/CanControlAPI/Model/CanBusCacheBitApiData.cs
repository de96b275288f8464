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
		[Description("16位")] CacheBit_16 = 1,
		/// <summary>
		/// FIFO cache modes of a CAN bus cache object, codes 0 to 6 (see Utility.ConvertCanBusCacheBit).
		/// </summary>
		FIFO_500k_1M_MerryCache = 0,
		FIFO_125k_250k_MerryCache = 1,
		FIFO_125kCache = 2,
		FIFO_250kCache = 3,
		FIFO_500kCache = 4,
		FIFO_1MCache = 5,
		FIFO_CanFDCache = 6
	}
}
