namespace FuncBlockModule
{
    /// <summary>Menu texts of the code editor windows (hidden strings: empty here).</summary>
    public static class UserStrings
    {
        public static string T7SCnOCB5i6pn0hoY { get { return ""; } }
        public static string dn89haA1o7WkxnVoKn { get { return ""; } }
    }
}

namespace FuncBlockModule.StringTable2
{
    /// <summary>Texts of the start-condition dialog (each text is its name: no text table here).</summary>
    public static class StartConditionTexts
    {
        public static string FuncStartConds { get { return "FuncStartConds"; } }
        public static string PleaseInputStartCondition { get { return "PleaseInputStartCondition"; } }
        public static string PleaseInputOneStage { get { return "PleaseInputOneStage"; } }
    }
}

namespace FuncBlockModule.My
{
    /// <summary>Hidden strings of the module: empty here.</summary>
    public static class StringTable
    {
        public static string zaj5hm16aP { get { return ""; } }
    }
}

namespace FuncBlockModule.Common.MultiLanguage
{
    /// <summary>Language texts of a dialog.</summary>
    public class DialogLanguageTexts
    {
    }
}
