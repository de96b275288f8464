using System;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;

namespace FuncBlockModule.Core.HeaderNS
{
    /// <summary>A C header (.h) of a library; it declares one block.</summary>
    public class Header : IComparable<Header>
    {
        public string Name;
        public string FilePath;
        private readonly FuncBlock block;

        public Header(string name, FuncBlock block = null)
        {
            Name = name;
            this.block = block;
        }

        public FuncBlock GetFuncBlock()
        {
            return block;
        }

        /// <summary>Where the library may be used (start condition, models, CPUs).</summary>
        public FuncBlockModule.SeriableFile.LibraryFile.SerialCFuncLibCondition LibCondition = new FuncBlockModule.SeriableFile.LibraryFile.SerialCFuncLibCondition();

        /// <summary>The names the header declares, space separated (its block's name).</summary>
        public string GetDeclaredNames()
        {
            return block != null ? block.Name : Name;
        }

        /// <summary>Headers sort by name.</summary>
        public int CompareTo(Header other)
        {
            return string.CompareOrdinal(Name, other?.Name);
        }
    }
}
