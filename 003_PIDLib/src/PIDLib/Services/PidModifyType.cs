/*
 * Names the kind of change made to a PID: modify, add or remove.
 */
namespace PIDLib.Services
{
    public enum PidModifyType
    {
        Modify, 
        Add, 
        Remove
    }
}
