/*
 * Declares handlers for checking and selecting a model, plus a notice when PLC version info
 * changes.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
namespace PIDLib.Services
{
    public interface ISelectingModel
    {
        void CheckSelectingModel(object sender, CheckSupportEvents e);

        void SelectingModel(object sender, CheckSupportEvents e);

        void PLCVerInfoChanged();
    }
}
