namespace PeltaRo.App.ConvertXCPFile.Rules
{
    /// <summary>Base of the rules that rewrite an old project file's text (ConvertRules: each rule's Replace).</summary>
    public abstract class ContentRuleBase
    {
    }
}
