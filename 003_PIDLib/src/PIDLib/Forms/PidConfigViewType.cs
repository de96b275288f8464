/*
 * Selects between a list view and an edit view of PID configuration.
 */
namespace PIDLib.Forms
{
    public enum PidConfigViewType
    {
        List,
        Edit
    }
}
