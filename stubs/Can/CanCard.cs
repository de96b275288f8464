// Stand-in for the PCI CAN interface card: a plain device that keeps the object dictionary entries written to each
// CANopen node (SDO downloads) and gives them back on upload; every request completes at once with result 0.
using System;
using System.Collections.Generic;

namespace PCI_CAN
{
    public class CanCard
    {
        readonly Dictionary<(byte node, uint index, byte sub), uint> objects = new Dictionary<(byte, uint, byte), uint>();
        readonly List<(byte node, uint index, byte sub, uint value)> log = new List<(byte, uint, byte, uint)>();
        int pending;

        public bool IsOpen { get; private set; }
        public int Channel { get; private set; }
        public int BaudRate { get; private set; }

        public int Open(int channel, int baudRate)
        {
            Channel = channel; BaudRate = baudRate; IsOpen = true;
            return 0;
        }

        public void Close() => IsOpen = false;

        /// <summary>SDO download: stores the value of node/index/sub-index. Returns 0, or 1 when the card is not open.</summary>
        public int WriteObject(byte node, uint index, byte subIndex, uint value)
        {
            if (!IsOpen) return 1;
            lock (objects)
            {
                objects[(node, index, subIndex)] = value;
                log.Add((node, index, subIndex, value));
                pending++;
            }
            return 0;
        }

        /// <summary>SDO upload: the value last written to node/index/sub-index.</summary>
        public bool ReadObject(byte node, uint index, byte subIndex, out uint value)
        {
            lock (objects) return objects.TryGetValue((node, index, subIndex), out value);
        }

        /// <summary>Every download done so far, in order.</summary>
        public IList<(byte node, uint index, byte sub, uint value)> Written { get { lock (objects) return log.ToArray(); } }

        /// <summary>Waits for the requests sent since the last call; returns 0 (all done) or 1 (card not open).</summary>
        public int WaitForFinish()
        {
            lock (objects) { pending = 0; }
            return IsOpen ? 0 : 1;
        }
    }
}
