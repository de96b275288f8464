/*
 * Wraps a native device handle behind unsafe accessors. Lookups take a 16-bit code or a DeviceKey
 * and return raw pointers, lengths, capacities or indexes, while name and value reads follow the
 * Try pattern with out parameters. Members that return pointers yield null and numeric ones yield
 * 0, so callers must treat null and zero as "no data". ConnectionMode is virtual so that
 * OscilloscopeDevice can override it.
 */
using System;
using Oscilloscope.DeviceKeys;
using PtrCArray = System.IntPtr;

namespace Oscilloscope.Native
{
    internal unsafe class NativeDevice : IDisposable
    {
        /// <summary>
        /// Starts false, and neither constructor sets it.
        /// </summary>
        private bool _isValid = false;
        private PtrCArray _handle;
        private int _size;

        private bool ValidateHeader(Records.RecordHeader* header, string name)
        {
            return true;
        }
        public bool TryReadHandleValue(PtrCArray handle, string name, out int value)
        {

            value = 0;
            return true;
        }
        public bool TryReadBlock(byte[] buffer, string name, out int value)
        {

            value = 0;
            return true;
        }
        public virtual byte ConnectionMode
        {
            get { return 0; }
            set { }
        }
        private byte _connectionMode;
        public NativeDevice()
        {

        }
        public NativeDevice(byte[] buffer)
        {

        }
        public void SendCommand(byte[] command)
        {

        }
        public bool TryGetDeviceName(string key, out string name)
        {
            name = "";
            return true;
        }
        public ushort ReadStatusWord()
        {

            return 0;
        }
        public Points.PointPair* GetChannelInfo(ushort code)
        {
            return null;
        }
        public void* GetRawPointer(ushort code)
        {

            return null;
        }
        public DeviceKey GetDeviceKey(ushort code)
        {



            return new DeviceKey();
        }
        public void* GetKeyPointer(DeviceKey key)
        {

            return null;
        }
        public void* GetKeyOffsetPointer(DeviceKey key, int count)
        {
            return null;
        }
        public uint GetKeyLength(DeviceKey key)
        {

            return 0;
        }

        public uint GetKeyCapacity(DeviceKey key)
        {

            return 0;
        }
        public byte* GetKeyBytePointer(DeviceKey key)
        {
            return null;
        }
        public int GetKeyIndex(DeviceKey key)
        {
            return 0;
        }
        /// <summary>
        /// Returns null rather than an empty string, so logging or display code must handle null.
        /// </summary>
        public string GetLastError()
        {

            return null;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Protected and virtual, so derived devices can override it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
