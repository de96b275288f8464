using System.Collections.Generic;

namespace CCompiler.File
{
    /// <summary>A C header (.h) of a function-block library: its name and text.</summary>
    public class CHeader
    {
        public string Name;
        public string SourceCode;
    }

    /// <summary>The headers a source is compiled with.</summary>
    public class CHeaderList : List<CHeader>
    {
    }
}
