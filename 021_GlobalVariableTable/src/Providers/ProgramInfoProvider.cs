/*
 * Supplies program-level answers to the IProgramInfo queries: every Allows check returns true,
 * both classify getters return null, and the variable and data callbacks do nothing. The static
 * constructor runs once, before the type is first used. It calls the PlatformHelpers setup and
 * Bootstrap. It then fills a default name and a map of predefined entries whose keys, names, data
 * types and kinds all come from PlatformHelpers.GetString by index.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Support;
using Support.POUInfoNS;
using VariableTableRules;
using Startup;
using wTwXNNX3qBF2JRQxDNK;

namespace Providers
{
	internal class ProgramInfoProvider : IProgramInfo
	{
		/// <summary>
		/// Returns null rather than an object, so a caller that reads members of the result needs a
		/// null check first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override GVTClassify GetGvtClassify()
		{
			return null;
		}

		/// <summary>
		/// Same null result as GetGvtClassify, here for the system table classification.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override SYSGVTClassify GetSysGvtClassify()
		{
			return null;
		}

		/// <summary>
		/// Each Allows method returns a constant true and takes no input, so this provider permits
		/// every category and its answers never change between calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsProgram()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsRetain()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsConstant()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsExternal()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsInput()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsOutput()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsInOut()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsTemp()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsStatic()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsArray()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsPointer()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsNested()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool AllowsFunction()
		{
			return true;
		}

		/// <summary>
		/// Takes a variable record but reads none of it, so calling it has no effect on this
		/// provider.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void OnVariable(VarDataInfo e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleData(string e, DataInfo g)
		{
		}

		/// <summary>
		/// Runs once, before the type is first used; if any step throws, the runtime raises a
		/// TypeInitializationException and the type can't be used afterwards. The PlatformHelpers
		/// setup runs first, so every GetString call below comes after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ProgramInfoProvider()
		{
			PlatformHelpers.Initialize();
			PlatformHelpers.Prepare();
			// Bootstrap.Initialize has an empty body, so this call changes no state.
			Startup.Bootstrap.Initialize();
			ProgramInfoProvider.defaultName = PlatformHelpers.GetString(896);
			// Dictionary.Add throws on a key that is already present, so every key index below
			// must yield a distinct string or type setup fails. All entries but two take their
			// Kind from index 992.
			Dictionary<string, PouEntry> entries = new Dictionary<string, PouEntry>();
			entries.Add(PlatformHelpers.GetString(924), new PouEntry
			{
				Name = PlatformHelpers.GetString(924),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1004), new PouEntry
			{
				Name = PlatformHelpers.GetString(1004),
				DataType = PlatformHelpers.GetString(1052),
				Kind = PlatformHelpers.GetString(992)
			});
			// For this entry and each one through the entry keyed at index 1680, the key and Name
			// come from different indices. A lookup must use the key string, which need not equal
			// the entry's Name.
			entries.Add(PlatformHelpers.GetString(1058), new PouEntry
			{
				Name = PlatformHelpers.GetString(1120),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1180), new PouEntry
			{
				Name = PlatformHelpers.GetString(1242),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1302), new PouEntry
			{
				Name = PlatformHelpers.GetString(1368),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1432), new PouEntry
			{
				Name = PlatformHelpers.GetString(1498),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1562), new PouEntry
			{
				Name = PlatformHelpers.GetString(1622),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1680), new PouEntry
			{
				Name = PlatformHelpers.GetString(1740),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			// From here on, the key and Name again share one index, as in the first two entries.
			entries.Add(PlatformHelpers.GetString(1798), new PouEntry
			{
				Name = PlatformHelpers.GetString(1798),
				DataType = PlatformHelpers.GetString(1052),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1826), new PouEntry
			{
				Name = PlatformHelpers.GetString(1826),
				DataType = PlatformHelpers.GetString(1854),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1862), new PouEntry
			{
				Name = PlatformHelpers.GetString(1862),
				DataType = PlatformHelpers.GetString(1908),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1918), new PouEntry
			{
				Name = PlatformHelpers.GetString(1918),
				DataType = PlatformHelpers.GetString(1962),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(1972), new PouEntry
			{
				Name = PlatformHelpers.GetString(1972),
				DataType = PlatformHelpers.GetString(1962),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2016), new PouEntry
			{
				Name = PlatformHelpers.GetString(2016),
				DataType = PlatformHelpers.GetString(1962),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2064), new PouEntry
			{
				Name = PlatformHelpers.GetString(2064),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2110), new PouEntry
			{
				Name = PlatformHelpers.GetString(2110),
				DataType = PlatformHelpers.GetString(1052),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2138), new PouEntry
			{
				Name = PlatformHelpers.GetString(2138),
				DataType = PlatformHelpers.GetString(1854),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2166), new PouEntry
			{
				Name = PlatformHelpers.GetString(2166),
				DataType = PlatformHelpers.GetString(1908),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2212), new PouEntry
			{
				Name = PlatformHelpers.GetString(2212),
				DataType = PlatformHelpers.GetString(1962),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2256), new PouEntry
			{
				Name = PlatformHelpers.GetString(2256),
				DataType = PlatformHelpers.GetString(1962),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2300), new PouEntry
			{
				Name = PlatformHelpers.GetString(2300),
				DataType = PlatformHelpers.GetString(1962),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2348), new PouEntry
			{
				Name = PlatformHelpers.GetString(2348),
				DataType = PlatformHelpers.GetString(976),
				Kind = PlatformHelpers.GetString(992)
			});
			// This entry and the one keyed at index 2548 are the only two whose Kind comes from
			// index 2468 instead of 992; both also use DataType index 2456.
			entries.Add(PlatformHelpers.GetString(2394), new PouEntry
			{
				Name = PlatformHelpers.GetString(2394),
				DataType = PlatformHelpers.GetString(2456),
				Kind = PlatformHelpers.GetString(2468)
			});
			entries.Add(PlatformHelpers.GetString(2482), new PouEntry
			{
				Name = PlatformHelpers.GetString(2482),
				DataType = PlatformHelpers.GetString(2538),
				Kind = PlatformHelpers.GetString(992)
			});
			entries.Add(PlatformHelpers.GetString(2548), new PouEntry
			{
				Name = PlatformHelpers.GetString(2548),
				DataType = PlatformHelpers.GetString(2456),
				Kind = PlatformHelpers.GetString(2468)
			});
			entries.Add(PlatformHelpers.GetString(2610), new PouEntry
			{
				Name = PlatformHelpers.GetString(2610),
				DataType = PlatformHelpers.GetString(2538),
				Kind = PlatformHelpers.GetString(992)
			});
			// Assigned only after every Add has succeeded, so the field never holds a partly
			// filled map.
			ProgramInfoProvider.predefinedEntries = entries;
		}

		/// <summary>
		/// Set once in the static constructor from index 896; readonly keeps it fixed after type
		/// setup.
		/// </summary>
		private static readonly string defaultName;

		/// <summary>
		/// Maps key strings to PouEntry records; only the reference is readonly, and the dictionary
		/// itself can still be changed.
		/// </summary>
		private static readonly Dictionary<string, PouEntry> predefinedEntries;
	}
}
