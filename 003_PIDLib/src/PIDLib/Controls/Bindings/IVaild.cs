/*
 * Declares a check of input text for an IMValue field that yields a converted value and a message.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace PIDLib.Controls.Bindings
{
    public interface IVaild
    {
        bool Vaild(IMValue field, string inputVal, ref object val, out string message);
    }
}
