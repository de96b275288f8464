namespace ReducedC.Language
{
    /// <summary>Device kinds a parameter's devices are checked against (ParameterDevice.VerifyDevices).</summary>
    public static class Interpreter
    {
        public const string Undecided = "Undecided";
        public const string Coil = "Coil";
        public const string Reg = "Reg";
    }
}
