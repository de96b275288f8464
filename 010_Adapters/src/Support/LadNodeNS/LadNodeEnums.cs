namespace Support.LadNodeNS
{
    /// <summary>Kind of a ladder node (byte: it sits in the native node layouts Dll_ClassicNode/Dll_POUNode).</summary>
    public enum NodeTypeEnum : byte { None }

    /// <summary>Connection line of a ladder cell: none, horizontal or vertical.</summary>
    public enum ConnectLineTypeEnum : byte { None, Horizontal, Vertical }

    /// <summary>Kind of a compiler LAD element.</summary>
    public enum ElementType { None }
}
