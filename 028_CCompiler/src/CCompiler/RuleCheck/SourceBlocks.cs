using System.Collections.Generic;

namespace CCompiler.RuleCheck
{
    /// <summary>Struct types defined by the project's C headers, for the parameter type check.</summary>
    public static class SourceBlocks
    {
        public static readonly List<string> Structs = new List<string>();

        public static bool ExistStruct(string name)
        {
            return Structs.Contains(name);
        }
    }
}
