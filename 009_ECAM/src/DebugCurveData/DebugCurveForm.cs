/*
 * Declares the debug-curve parsing types: a protocol handler that implements the debug-curve
 * parser interface on top of a native resource, a block header struct, a sample container built
 * from series that each hold a value list and an index list, and the serializable curve item that
 * records a register address, name, data type and element count. Parsing methods take raw bytes
 * plus the list of curve items and hand back a SampleList through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Windows.Forms;
using Curves.Serialization;
using DebugCurveData;
using ZedGraph;
using ECAM.Data;

internal class ProtocolHandler : NativeHandles.NativeResource, DebugParsing.IDebugCurveParser
{
    public override byte Version
    {
        get
        {
            return 0;
        }
    }

    public bool Accepts(byte func)
    {
        return true;
    }

    public bool TryParseDebugCurves(byte[] inputData, List<DebugCurveItem> targetList, out SampleList parseResult)
    {
        parseResult = null;
        return true;
    }
}

internal struct BlockParser
{
    /// <summary>
    /// Header fields of one block; Length is a ushort, so a block length cannot exceed 65535.
    /// </summary>
    internal byte Flags;
    internal byte Kind;
    internal ushort Length;
    internal int Offset;

    internal static Range BuildCurve(DebugCurveSerializer serializer, List<DebugCurveItem> targetCurveList)
    {
        return default(Range);
    }

    internal static bool TryParseBlock(ProtocolHandler handler, List<DebugCurveItem> targetCurveList, out SampleList parsedValue)
    {
        parsedValue = null;
        return true;
    }
}

internal class SampleSeries
{
    internal List<double> Values;
    internal List<int> Indices;
}

namespace DebugCurveData
{
    internal class SampleList : List<SampleSeries>
    {
        public void LoadSamples(byte[] inputData, List<ECAMRegDataType> dataTypes, List<int> counts)
        {
        }
    }
}

namespace ECAM.Data
{
    /// <summary>
    /// XmlSerializer writes the public fields Addr, Name, DataType and Count, while the derived
    /// display strings carry XmlIgnore so they are neither written nor read back.
    /// </summary>
    [Serializable]
    public class DebugCurveItem
    {

        public string Addr;

        public string Name;

        public ECAMRegDataType DataType;
        /// <summary>
        /// Count is a byte, which limits it to the range 0 through 255.
        /// </summary>
        public byte Count;
        [System.Xml.Serialization.XmlIgnore()]
        internal string DisplayName
        {
            get
            {
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        internal string DataLengthDisplay
        {
            get
            {
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        internal string TooltipText
        {
            get
            {
                return null;
            }
        }

        internal byte GetCount()
        {
            return 0;
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading.
        /// </summary>
        public DebugCurveItem()
        {
        }

        internal DebugCurveItem(string addr, string name, ECAMRegDataType dataType, byte count)
        {
        }

        internal DebugCurveItem Clone()
        {
            return null;
        }
    }
}
