/*
 * Serializable struct whose firmware-version match returns true for any string, null included.
 */
using System;
using System.Runtime.CompilerServices;


namespace ModelFuncVersionManager.Model.ModelInfo
{
[Serializable]
public struct MVIBasicInfo {
/// <summary>
/// Keeps the JIT from inlining this method into its callers.
/// </summary>
[MethodImplAttribute(MethodImplOptions.NoInlining)]
public bool MatchFwVer(string fwVer)
{
return true;
}
}
}
