using System.Collections.Generic;
using PeltaRo.App.XCPLC;
using ValueRecords;

/// <summary>A data block of an instruction's parameter (ladder rules and the instruction catalogue).</summary>
internal class DataBlock
{
    public LadderPrimitives.FReferenceType Type;
}

namespace ParamReading
{
    /// <summary>Reads the data blocks and value records an instruction parameter carries.</summary>
    internal static class ParamExtensions
    {
        internal static void ReadContents(this Param param, out List<DataBlock> blocks)
        {
            blocks = new List<DataBlock>();
        }

        internal static void ReadContents(this Param param, out List<ValueRecord> records)
        {
            records = new List<ValueRecord>();
        }
    }
}
