namespace EipExplicit.Ctrl
{
    /// <summary>
    /// Error codes of the EIP explicit module, 0 to 31, used by number (ErrorMsgCtrl).
    /// </summary>
    public enum ErrorCode
    {
    }
}
