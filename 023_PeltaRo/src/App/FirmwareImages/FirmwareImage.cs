/*
 * Groups a firmware image as a struct whose dictionary fields map section numbers to names and
 * messages, and file kinds to raw bytes. Copying the struct copies only the dictionary references,
 * so all copies share the same dictionaries.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.XCPLC;

namespace App.FirmwareImages
{
    internal partial struct FirmwareImage
    {
		public SaveModeEnum SaveMode;
		public bool IsCompressed;
		public ImageBlock Header;
		public BlockHeader Descriptor;
		public PLCFWInfoStruct DeviceInfo;
		public Dictionary<int, string> SectionNames;
		public Dictionary<int, string> ErrorMessages;
		public Dictionary<FileKind, byte[]> SectionData;

		public struct BlockHeader
		{
			public short Version;
			public short Flags;
			public ushort Size;

			/// <summary>
			/// Returns 0 whatever Version, Flags and Size hold.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public ushort Checksum()
			{
				return 0;
			}
		}

		/// <summary>
		/// The int values are explicit, so they stay fixed as SectionData keys even if members are
		/// reordered.
		/// </summary>
		public enum FileKind : int
		{
			FuncBaseFile = 7,
			RegsBaseFile = 8,
			RuntimeLibFile = 206,
		}
	}
}
