namespace Support.LadNodeNS
{
    /// <summary>Category of a ladder node's instruction (byte: it sits in the native node layouts Dll_ClassicNode/Dll_POUNode).</summary>
    public enum InstCategoryTypeEnum : byte { None }
}
