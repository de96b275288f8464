/*
 * Declares a PID configuration view that takes a config object and writes it.
 */
namespace PIDLib.Controls
{
    public interface IPidControlView
    {
        bool Write();

        void SetPidConfig(object config);

        void ChangedViewBefore();
    }
}
