/*
 * Implements IVaild by accepting every input, leaving val as passed in and returning an empty
 * message.
 */
using PIDLib.Controls.Bindings;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace ValidationRules
{
    internal class AcceptAllValidator : IVaild
    {


        public bool Vaild(IMValue field, string inputVal, ref object val, out string message)
        {
            message = string.Empty;
            return true;
        }
    }
}
