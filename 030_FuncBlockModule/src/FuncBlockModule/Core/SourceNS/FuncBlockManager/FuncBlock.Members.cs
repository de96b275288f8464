using System;
using FuncBlockModule.Others;

namespace FuncBlockModule.Core.SourceNS.FuncBlockManager
{
    public partial class FuncBlock : IComparable<FuncBlock>
    {
        /// <summary>The block's source file.</summary>
        public class SourceFile
        {
            public string FilePath;
        }

        public string Name;
        /// <summary>The block's parameter text ("type, member types ...") its code is generated from.</summary>
        public string This;
        public SourceFile SourcePtr = new SourceFile();
        public FuncBlockDesStruct Info;

        public FuncBlock()
        {
        }

        public FuncBlock(string name, string filePath)
        {
            Name = name;
            SourcePtr.FilePath = filePath;
            Info.Name = name;
        }

        /// <summary>Blocks sort by name.</summary>
        public int CompareTo(FuncBlock other)
        {
            return string.CompareOrdinal(Name, other?.Name);
        }
    }

    /// <summary>A block written in an IEC language rather than C.</summary>
    public class IECFuncBlock : FuncBlock
    {
    }
}

namespace FuncBlockModule.Others
{
    /// <summary>Description record of a block.</summary>
    [Serializable]
    public struct FuncBlockDesStruct
    {
        public string Name;
    }
}
