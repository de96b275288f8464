namespace Compile.CheckRules.GramRule
{
    /// <summary>Which keyword checks to run: faults, or faults and warnings (IGramKeywordRule.FaultCheckRule / WarningCheckRule).</summary>
    enum CheckLevel { Fault, Warning }
}
