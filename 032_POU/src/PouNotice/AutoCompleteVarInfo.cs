namespace PouNotice
{
    /// <summary>A variable offered as a suggestion, keyed by its name.</summary>
    public class AutoCompleteVarInfo
    {
    }
}
