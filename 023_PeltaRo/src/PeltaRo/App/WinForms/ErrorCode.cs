/*
 * None is 0 and the default; the error kinds take 1 to 4.
 */
namespace PeltaRo.App.WinForms
{
    public enum ErrorCode
    {
        None = 0,
        AnonUse,
        TypeErr,
        TextErr,
        OddErr
    }
}
