namespace PeltaRo.App.XCPLC.InstExBulkyHelp
{
    /// <summary>An instruction instance drawn in the ladder grid.</summary>
    public class InstObject
    {
    }

    /// <summary>A function-block instance drawn in the ladder grid.</summary>
    public class FBObject
    {
    }
}
