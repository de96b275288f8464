/*
 * Declares UpdateDLL with one static method, UpdatePOUInfo, taking a POUManager.
 */
namespace POU.Core
{
    public class UpdateDLL
    {
        public static void UpdatePOUInfo(POUManager POUModule)
        {
        }
    }
}
