/*
 * Base class for reading an indexed file from a byte buffer through unsafe pointers. Each
 * constructor sets Handle to IntPtr.Zero and passes a non-null buffer, by default 1024 zero bytes,
 * to Initialize. Lookups work by name (TryGetIndex, TryFindEntry, TryReadText) and by index
 * (records and IndexPointer values). The pointer helpers build on one another: GetRecordPointer
 * casts the result of GetRecordAddress, GetPointerAddress calls GetOffsetAddress with offset 6,
 * and GetPointerSize is GetPointerLength minus one. The class implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DataSystem.Common.StreamFile;

namespace NativeIndexedFile
{
    internal class IndexedFileBase : IDisposable
    {
        /// <summary>
        /// Starts at IntPtr.Zero in the constructor, so it has a known value even when no buffer is
        /// given.
        /// </summary>
        protected IntPtr Handle;

        protected int EntryCount;

        protected bool Disposed;
        public virtual byte GetStatus()
        {
            return 0;
        }

        public virtual void SetStatus(byte a)
        {

        }

        private byte status;
        /// <summary>
        /// Chains to the buffer constructor with a zero-filled 1024-byte array.
        /// </summary>
        public IndexedFileBase() : this(new byte[1024])
        {
        }

        public IndexedFileBase(byte[] buffer)
        {
            Handle = IntPtr.Zero;
            // A null buffer skips Initialize, which leaves Handle at zero.
            if (buffer != null)
            {
                Initialize(buffer);
            }
        }

        public unsafe void Initialize(byte[] a)
        {

        }

        #region  Index access

        // Some functions often used 

        private static unsafe bool MatchesHeader(DeviceModel.PacketHeader* a, string b)
        {
            return true;
        }

        public bool TryGetIndex(IntPtr a, string b, out int c)
        {
            c = 0;
            return true;
        }

        public bool TryFindEntry(byte[] a, string b, out int c)
        {
            c = 0;
            return true;
        }

        public bool TryReadText(string a, out string b)
        {
            b = "";
            return true;
        }

        public ushort GetPageCount()
        {
            return 0;
        }

        /// <summary>
        /// Reinterprets the raw address from GetRecordAddress as a TableEntry pointer; callers need
        /// an unsafe context to use it.
        /// </summary>
        public unsafe EntryRecords.TableEntry* GetRecordPointer(ushort index)
        {
            return (EntryRecords.TableEntry*)this.GetRecordAddress(index);
        }

        public unsafe void* GetRecordAddress(ushort a)
        {
            return null;
        }

        public uint GetRecordSize(ushort a)
        {
            return 0U;
        }

        public IndexPointer GetIndexPointer(ushort index)
        {
            // The slot from GetIndexPointerWithSlot is discarded when only the pointer is needed.
            ushort slot;
            return this.GetIndexPointerWithSlot(index, out slot);
        }

        public IndexPointer GetIndexPointerWithSlot(ushort index, out ushort slot)
        {
            // An out parameter must be assigned before return; here the slot equals the index
            // passed in.
            slot = index;
            return null;
        }

        public List<IndexPointer> GetIndexPointers(ushort index, ushort b = 0)
        {
            List<IndexPointer> list = new List<IndexPointer>();
            IndexPointer indexPointer = this.GetIndexPointer(index);
            return list;
        }

        public unsafe void* GetPointerAddress(IndexPointer pointer)
        {
            return this.GetOffsetAddress(pointer, 6);
        }

        public unsafe void* GetOffsetAddress(IndexPointer a, int b)
        {
            return null;
        }

        public uint GetPointerSize(IndexPointer pointer)
        {
            // Unsigned subtraction: a length of 10 gives 9, and a length of 0 wraps to
            // uint.MaxValue (4294967295) unless the code runs in a checked context.
            return this.GetPointerLength(pointer) - 1U;
        }

        public uint GetPointerLength(IndexPointer a)
        {
            return 0U;
        }

        #endregion

        #region  IDisposable 

        public void Dispose()
        {
        }

        protected virtual void Dispose(bool a)
        {

        }

        public string GetFileName()
        {
            return null;
        }

#endregion  IDisposable 
    }
}
