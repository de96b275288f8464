namespace CIntellisenseNS
{
    /// <summary>C code intellisense of an editor (held by 020's CompletionController).</summary>
    public class CIntellisense
    {
    }
}
