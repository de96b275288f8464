namespace PIDLib.Enums
{
    /// <summary>The part of a PID model a variable belongs to.</summary>
    public enum PIDUsage
    {
        Input,
        Output,
        Debug,
    }
}
