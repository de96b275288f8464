/*
 * Serializable value type holding a ComPortTblStruct and five byte arrays. It offers paired
 * Read/Write accessors for station numbers, station entries, port index and timeout, plus methods
 * that clear the tables and set or reset protocol bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ControlRecords;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// Copying this struct copies the array references, not the arrays, so two copies share the
	/// same bytes and a change through one shows in the other.
	/// </summary>
	[Serializable]
	public struct TBOXParamAddrTblStruct
	{
		public ComPortTblStruct ComPortTbl;

		public byte[] SendProtocalType;

		public byte[] ComProtocalType;

		public byte[] SlaveStationNum_MasterMaskTbl;

		public byte[] MasterStationNum_IPTbl;

		public byte[] SlaveMaskTbl;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<int> ReadSlaveStationNums()
		{
			// Returns null, so callers must handle a null list; ReadMasterStationNums and
			// ReadStationEntries also return null.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void WriteSlaveStationNums(List<int> stationNums)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<int> ReadMasterStationNums()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void WriteMasterStationNums(List<int> stationNums)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ControlRecord[] ReadStationEntries()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void WriteStationEntries(List<ControlRecord> entries)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int ReadPortIndex()
		{
			// ReadPortIndex and ReadTimeoutMs return 0 whatever the tables hold.
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void WritePortIndex(int portIndex)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int ReadTimeoutMs()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void WriteTimeoutMs(int timeoutMs)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ClearTables()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetProtocolBytes(byte[] protocolBytes)
		{
		}

		/// <summary>
		/// The array is taken by ref, so the method may replace the caller's array reference and
		/// not only its contents.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ResetProtocolBytes(ref byte[] protocolBytes)
		{
		}
	}
}
