using Support.POUInfoNS;

namespace VariableTableRules
{
    /// <summary>Rules of a variable table: its classification and which declarations it allows.</summary>
    internal abstract class IProgramInfo
    {
        internal abstract GVTClassify GetGvtClassify();
        internal abstract SYSGVTClassify GetSysGvtClassify();
        internal abstract bool AllowsProgram();
        internal abstract bool AllowsRetain();
        internal abstract bool AllowsConstant();
        internal abstract bool AllowsExternal();
        internal abstract bool AllowsInput();
        internal abstract bool AllowsOutput();
        internal abstract bool AllowsInOut();
        internal abstract bool AllowsTemp();
        internal abstract bool AllowsStatic();
        internal abstract bool AllowsArray();
        internal abstract bool AllowsPointer();
        internal abstract bool AllowsNested();
        internal abstract bool AllowsFunction();

        internal virtual void OnVariable(VarDataInfo e)
        {
        }
    }

    /// <summary>A predefined variable of a table.</summary>
    internal class PouEntry
    {
        public string Name;
        public string DataType;
        public string Kind;
    }
}

namespace wTwXNNX3qBF2JRQxDNK
{
    /// <summary>The module's hidden-string table: the texts are not part of the sources, each id gives its own digits.</summary>
    internal static class PlatformHelpers
    {
        internal static void Initialize()
        {
        }

        internal static void Prepare()
        {
        }

        internal static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
