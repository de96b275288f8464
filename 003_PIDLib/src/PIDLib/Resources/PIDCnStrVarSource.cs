namespace PIDLib.Resources
{
    /// <summary>Texts naming the part of the PID a monitored variable comes from.</summary>
    public static class PIDCnStrVarSource
    {
        public static string PIDCnStrVarSourceOfOutput => "Output";
        public static string PIDCnStrVarSourceOfInput => "Input";
        public static string PIDCnStrVarSourceOfDebug => "Debug";
    }
}
