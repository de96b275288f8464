namespace CCompiler.RuleCheck
{
    /// <summary>
    /// Words of the C function-block source: the signature keyword and line end, names a block
    /// may not take, and the INFO block's function, transfer-point tag and point key.
    /// </summary>
    public static class Function
    {
        public static string[] unfoldWordSign = { "UNFOLD" };
        public static string[] unfoldBlockNamePrefix = { "MAIN_", "INFO_", "UNFOLD_" };
        public static string[] unfoldBlockNameSuffix = { "_MAIN", "_INFO" };
        public static string[] unfoldBlockNameConflict = { "MAIN", "INFO", "UNFOLD" };
        public static char lineSplit = ';';
        public static string infoFuncName = "proff(";
        public static string transferPoints = "transferPoints(";
        public static string infoPoint = "point=";
    }
}
