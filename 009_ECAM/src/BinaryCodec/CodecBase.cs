/*
 * Holds a list of register pairs, a list of byte chunks and a status byte for a binary record
 * codec, and offers generic read and write entry points for structs and struct arrays keyed by a
 * ushort id. As shown, every method returns a default value. The ShortPair methods give
 * default(ShortPair), the byte-array builders give null and GetStatus gives 0. SetStatus and both
 * constructors do nothing, so no shared state is touched and no call order is needed.
 */
using System.Collections.Generic;
using Interop.ShortPairs;
using Registers;
using Segments;

namespace BinaryCodec
{
    /// <summary>
    /// Base of the binary record codecs
    /// </summary>
    internal class CodecBase
    {
        /// <summary>
        /// registers and chunks are not assigned by either constructor, so they keep their default
        /// null.
        /// </summary>
        private List<RegisterPair> registers;

        private List<byte[]> chunks;

        private byte status;

        /// <summary>
        /// Virtual so a subclass can report its own status; DerivedCodec overrides it and also
        /// returns 0.
        /// </summary>
        public virtual byte GetStatus()
        {
            return 0;
        }

        public virtual void SetStatus(byte value)
        {
        }

        public CodecBase()
        {
        }

        public CodecBase(ushort id)
        {
        }

        private ShortPair AddRecord(ushort id, byte[] data)
        {
            return default(ShortPair);
        }

        private byte[] StructToBytes<T>(T value) where T : struct
        {
            return null;
        }

        private byte[] ArrayToBytes<T>(T[] values) where T : struct
        {
            return null;
        }

        public ShortPair ReadStructArray<T>(ushort id, T[] values) where T : struct
        {
            return default(ShortPair);
        }

        public ShortPair ReadStruct<T>(ushort id, T value) where T : struct
        {
            return default(ShortPair);
        }

        public ShortPair WriteStructArray<T>(ushort id, T[] values) where T : struct
        {
            return default(ShortPair);
        }

        public ShortPair WriteStruct<T>(ushort id, T value) where T : struct
        {
            return default(ShortPair);
        }

        private SegmentHeader ReadHeader(string name)
        {
            return default(SegmentHeader);
        }

        private byte[] BuildHeader()
        {
            return null;
        }

        private byte[] BuildBody()
        {
            return null;
        }

        public byte[] ReadFileBytes(string path)
        {
            return null;
        }
    }
}
