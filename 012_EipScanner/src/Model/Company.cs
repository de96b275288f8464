using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	/// <summary>
	/// One vendor in the library, holding its devices.
	/// </summary>
	[Serializable]
	public class Company : ICfgData
	{
		public ushort DataVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
		}

		public ushort DataType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
		}

		public string CompanyName;

		/// <summary>
		/// Despite its name, this list holds full DeviceInfo records, not just names.
		/// </summary>
		public List<DeviceInfo> DeviceName = new List<DeviceInfo>();

		/// <summary>
		/// Second name of the vendor; Describe its text.
		/// </summary>
		public string CName;

		public string Describe;

		/// <summary>
		/// Product groups under this vendor.
		/// </summary>
		public List<Company> C = new List<Company>();

		/// <summary>
		/// Device of the description file the vendor came from.
		/// </summary>
		public DeviceInfo mEDSInfo;

		/// <summary>
		/// Vendor name, kept in CompanyName.
		/// </summary>
		public string VName
		{
			get { return CompanyName; }
			set { CompanyName = value; }
		}

		public static Company Create(string vName, string cName, string describe)
		{
			return new Company { CompanyName = vName, CName = cName, Describe = describe };
		}

		public void AddProduct(Company product)
		{
			C.Add(product);
		}

		/// <summary>
		/// A copy of this vendor's names with the products of other copied into it.
		/// </summary>
		public Company CopyFromCompany(Company other)
		{
			Company copy = Create(VName, CName, Describe);
			copy.mEDSInfo = mEDSInfo;
			copy.DeviceName.AddRange(DeviceName);
			copy.C.AddRange(other.C.Select(c => c.Copy()));
			return copy;
		}

		public Company Copy()
		{
			Company copy = Create(VName, CName, Describe);
			copy.mEDSInfo = mEDSInfo;
			copy.DeviceName.AddRange(DeviceName);
			copy.C.AddRange(C.Select(c => c.Copy()));
			return copy;
		}
	}
}
