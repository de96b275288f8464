/*
 * Declares opening a PLC by name from a folder of saved zip files.
 */
namespace PIDLib.Services
{
    public interface IPLCOperAndSaver
    {
        void OpenPlc(string pathSaveZipFolder, string plcName);
    }
}
