/*
 * Tracks a list of monitored register definitions for a project workspace. It keeps per-type flag
 * and word buffers, a pending-request list, a set of IRegComm links and running, paused and busy
 * state. As shown, every bool query returns true and every int or short getter returns 0. Every
 * setter and update method has an empty body. Each ErrCodeEnum method returns the enum's zero
 * value and sets its out arguments to null or 0, so no state passes between calls.
 */
using log4net;
using Support.InstInfoNS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMonitor;
using MachineControl.Workspace;
using WorkerThreads;
using PeltaRo.App.Common;
using PeltaRo.App.WinForms;
using PeltaRo.App.XCPLC;
using PeltaRo.XDPLC.Plugins.Utility;
using RegisterDefinitions;

namespace RegisterMonitoring
{
	internal class RegisterMonitor
	{
		/// <summary>
		/// Pairs a BitArray of flags with a short array of words for one register type. Its
		/// accessors return null and its setters and constructor have empty bodies, so the two
		/// private fields stay null.
		/// </summary>
		private struct RegisterBuffer
		{
			private BitArray flags;

			private short[] words;

			public BitArray GetFlags()
			{
				return null;
			}

			public void Flags(BitArray a)
			{
			}

			public short[] Words()
			{
				return null;
			}

			public void Values(short[] a)
			{
			}

			public RegisterBuffer(bool a, int b) : this()
			{
			}
		}

		/// <summary>
		/// Bundles a register with an error code and message. The constructor has an empty body, so
		/// all three fields keep their defaults.
		/// </summary>
		private class PendingRequest
		{
			public RegisterDefinition Register;

			public ErrCodeEnum ErrorCode;

			public string Message;

			public PendingRequest(RegisterDefinition a, ErrCodeEnum b, string c)
			{
			}
		}

		private class RegisterComparer : IComparer<RegisterDefinition>
		{
			/// <summary>
			/// Returns 0 for every pair, so it ranks all registers as equal; the comparer at 176
			/// does the same.
			/// </summary>
			int IComparer<RegisterDefinition>.Compare(RegisterDefinition a, RegisterDefinition b)
			{
				return 0;
			}
		}

		private class PendingComparer : IComparer<RegisterDefinition>
		{
			int IComparer<RegisterDefinition>.Compare(RegisterDefinition a, RegisterDefinition b)
			{
				return 0;
			}
		}

		/// <summary>
		/// Keyed by register type, so each InternalRegTypeEnum value has at most one buffer.
		/// </summary>
		private Dictionary<InternalRegTypeEnum, RegisterBuffer>

		buffers;

		private readonly short[] addressTable;

		private readonly short[] lengthTable;

		public List<RegisterDefinition>

		MonitoredRegisters;

		private ProjectWorkspace workspace;

		private RegisterComparer registerComparer;

		private Dictionary<int,
		short> indexMap;

		private PendingComparer pendingComparer;

		/// <summary>
		/// Static, so one value is shared by every RegisterMonitor instance rather than held per
		/// monitor.
		/// </summary>
		public static ErrCodeEnum LastErrorCode;

		private List<PendingRequest>

		pendingRequests;

		private readonly object syncRoot;

		private short pollCount;

		private bool isRunning;

		private short address;

		private bool isPaused;

		private ThreadWorker worker;

		private bool isBusy;

		/// <summary>
		/// A ThreadSafeList of IRegComm; AddComm and RemoveComm are the members named for changing
		/// it, though their bodies are empty.
		/// </summary>
		private ThreadSafeList<IRegComm>

		comms;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RegisterDefinition ResolveRegister(ref LadNode a, RegisterDefinition b, InternalRegTypeEnum c) {
			return default(RegisterDefinition);
		}

		/// <summary>
		/// The constructor body is empty and ignores the workspace. Every instance field keeps its
		/// default: references null, shorts 0 and bools false. That includes the readonly tables,
		/// which can only be assigned here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RegisterMonitor(ProjectWorkspace a)
		{
		}

		/// <summary>
		/// Returns 0 whatever pollCount holds; GetAddress at 248 behaves the same for address.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal short GetPollCount()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetPollCount(short a)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal short GetAddress()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetAddress(short a)
		{
		}

		/// <summary>
		/// Returns true regardless of isRunning; GetIsReady and GetIsPaused also return true
		/// without reading any field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetIsRunning()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetIsReady()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetIsRunning(bool a)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetIsPaused()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetIsPaused(bool a)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Refresh()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private BitArray GetFlagBuffer(InternalRegTypeEnum a) {
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private short[] GetWordBuffer(InternalRegTypeEnum a) {
			return null;
		}

		/// <summary>
		/// Both out arguments must be assigned before return, so the flags come back null and the
		/// message null. The result is ErrCodeEnum's zero value, whatever the type, start and count
		/// given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum ReadFlags(InternalRegTypeEnum a, int b, int c, out BitArray d, out string e) {
			d = null;
			e = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum ReadWords(InternalRegTypeEnum a, int b, int c, out short[] d, out string e) {
			d = null;
			e = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum ReadRegisters(InternalRegTypeEnum a, int b, int c, out string d) {
			d = null;
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// All three outputs come back null and the result is the enum's zero value, for either
		/// value of the bool and any display style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum ExportRegister(bool a, RegisterDefinition b, ShowStyleEnum c, out string d, out byte[] e, out string f) {
			d = null;
			e = null;
			f = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum ExportData(RegisterDefinition a, out byte[] b, out string c) {
			b = null;
			c = null;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateFlags(RegisterDefinition a, BitArray b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateWords(RegisterDefinition a, short[] b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadMonitorInfo(List<RegisterDefinition> a, Dictionary<RegisterDefinition, RegMonitorInfo> b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProcessRequests()
		{
		}

		/// <summary>
		/// Returns true, so nothing here ever holds back a poll.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CanPoll()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum Connect() {
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsOpen()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsConnected()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsEnabled()
		{
			return true;
		}

		/// <summary>
		/// The index comes back as 0 for any register, alongside the enum's zero value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum GetRegisterIndex(RegisterDefinition a, out int b) {
			b = 0;
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum SetRegisterIndex(RegisterDefinition a, int b) {
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum SetEnabled(RegisterDefinition a, bool b) {
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrCodeEnum WriteData(RegisterDefinition a, byte[] b) {
			return default(ErrCodeEnum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool Contains(RegisterDefinition a)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool HasMonitor(MonitorRegStruct a)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SortRegisters()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool IsRunningState()
		{
			return true;
		}

		/// <summary>
		/// Both the out word and the result are zero for any position, count and type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrCodeEnum ReadWord(int a, int b, InternalRegTypeEnum c, out short d) {
			d = 0;
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Yields 0 for any input string, including null or empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private short ParseShort(string a) {
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Close()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCount()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Flush()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NotifyComms()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddComm(IRegComm a)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveComm(IRegComm a)
		{
		}

		/// <summary>
		/// Gives null for both the map and the out list, so a caller must check each before
		/// iterating.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<RegisterDefinition, RegMonitorInfo> BuildMonitorMap(List<RegMonitorInfo> a, out List<RegisterDefinition> b) {
			b = null;
			return null;
		}

		/// <summary>
		/// Reports true whatever isBusy holds, and SetBusy below discards its argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsBusy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetBusy(bool a)
		{
		}
	}
}
