/*
 * Runs a sequence of IVaild checks over one input and stops at the first one that fails.
 */
using System;
using System.Collections.Generic;
using PIDLib.Controls.Bindings;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace PidEvents
{
    internal class ValidatorChain
    {
        private readonly IEnumerable<IVaild> _iv;

        public ValidatorChain(IEnumerable<IVaild> iv)
        {
            _iv = iv;
        }

        public bool Validate(Action<string> ShowMessage, IMValue field, string inputVal, ref object val,
        out string message)
        {
            message = string.Empty;
            // Validators run in enumeration order and share val by ref, so each one sees any
            // conversion made by the ones before it. The first false returns at once with that
            // validator's message, and an empty sequence passes with an empty message.
            foreach (var iv in _iv)
            {
                if (iv.Vaild(field, inputVal, ref val, out message))
                {
                    continue;
                }
                return false;
            }
            return true;
        }

        public static ValidatorChain Create()
        {
            return null;
        }
    }
}
