/*
 * Three output states, numbered normal 0, buss 1 and err 2.
 */
namespace PeltaRo.App.WinForms
{
    public enum InstOutErr
    {
        normal = 0,
        buss,
        err
    }
}
