/*
 * Keeps an unmanaged handle, a length, a disposed flag and a mode byte for records held outside
 * the managed heap. Records can be looked up by index, by name or by ShortPair, with raw pointers
 * given back. As shown, every method returns a neutral value. Lookups return true with zero or
 * null out values, pointer getters return null, and sizes and offsets return 0. The constructors,
 * Load and both Dispose methods do nothing.
 */
using System;
using Interop.ShortPairs;
using Registers;
using Segments;

namespace NativeBuffers
{
    /// <summary>
    /// Buffer of records held in unmanaged memory
    /// </summary>
    internal class NativeBuffer : IDisposable
    {
        private IntPtr handle;

        private int length;

        private bool disposed;

        private byte mode;

        public virtual byte GetMode()
        {
            return 0;
        }

        public virtual void SetMode(byte value)
        {
        }

        public NativeBuffer()
        {
        }

        public NativeBuffer(byte[] data)
        {
        }

        public void Load(byte[] data)
        {
        }

        private static unsafe bool MatchesName(SegmentHeader* header, string name)
        {
            return true;
        }

        public bool TryGetLength(IntPtr address, string name, out int size)
        {
            size = 0;
            return true;
        }

        public bool TryFindOffset(byte[] data, string name, out int offset)
        {
            offset = 0;
            return true;
        }

        public bool TryResolvePath(string name, out string path)
        {
            path = null;
            return true;
        }

        public ushort GetCount()
        {
            return 0;
        }

        /// <summary>
        /// Returns a raw pointer, so callers need an unsafe context; here it is always null.
        /// </summary>
        public unsafe RegisterPair* GetEntry(ushort index)
        {
            return null;
        }

        public unsafe void* GetRawPointer(ushort index)
        {
            return null;
        }

        public ShortPair GetRecord(ushort index)
        {
            return default(ShortPair);
        }

        public unsafe void* GetRecordPointer(ShortPair record)
        {
            return null;
        }

        public unsafe void* GetRecordPointerAt(ShortPair record, int offset)
        {
            return null;
        }

        public uint GetRecordSize(ShortPair record)
        {
            return 0u;
        }

        public uint GetRecordOffset(ShortPair record)
        {
            return 0u;
        }

        /// <summary>
        /// The public Dispose and the protected virtual Dispose(bool) follow the .NET dispose
        /// pattern, so a subclass can override the release step.
        /// </summary>
        public void Dispose()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
