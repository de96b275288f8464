/*
 * Base type for oscilloscope data sources. Its generic read and write methods take a 16-bit code
 * and one or many struct samples and return a DeviceKey, which is always the zeroed default, the
 * same value as DeviceKey.Empty. ChannelMode is virtual so derived sources can replace it; here
 * the getter yields 0 and the setter discards the value.
 */
using System.Collections.Generic;
using Oscilloscope.DeviceKeys;

namespace Oscilloscope.DataSources
{
    class DataSourceBase
    {
        public virtual byte ChannelMode
        {
            get { return 0; }
            set { }
        }

        private List<Points.PointPair> _points;
        private List<byte[]> _chunks;
        private byte _channelMode;

        private DeviceKey BuildKey(ushort code, byte[] data)
        {

            DeviceKey key = new DeviceKey();

            return key;
        }
        private byte[] StructToBytes<T>(T value) where T : struct
        {
            return null;
        }


        private byte[] ArrayToBytes<T>(T[] values) where T : struct
        {

            return null;
        }

        /// <summary>
        /// The struct constraint admits only value types, so sample arrays hold copies rather than
        /// references.
        /// </summary>
        public DeviceKey ReadSamples<T>(ushort code, T[] samples) where T : struct
        {


            return new DeviceKey();
        }

        public DeviceKey ReadSample<T>(ushort code, T sample) where T : struct
        {

            return new DeviceKey();

        }

        public DeviceKey WriteSamples<T>(ushort code, T[] samples) where T : struct
        {


            return new DeviceKey();
        }

        public DeviceKey WriteSample<T>(ushort code, T sample) where T : struct
        {


            return new DeviceKey();
        }


        private Records.RecordHeader CreateHeader(string name)
        {
            return new Records.RecordHeader();
        }
        private byte[] BuildPacket()
        {
            return null;
        }

        private byte[] BuildPayload()
        {
            return null;
        }

        /// <summary>
        /// Returns null for any text, so callers must check the result for null before reading its
        /// length or indexing it.
        /// </summary>
        public byte[] EncodeString(string text)
        {

            return null;
        }
    }
}
