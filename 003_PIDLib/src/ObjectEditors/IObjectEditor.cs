/*
 * Declares an editor for one IMObject target, with a label, a Windows Forms control and a commit
 * step that takes an optional message callback.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using System;

namespace ObjectEditors
{
    internal interface IObjectEditor
    {
        IMObject GetTarget();

        void SetTarget(IMObject value);

        string GetLabel();

        System.Windows.Forms.Control GetControl();

        bool Commit(Action<string> action = null);
    }
}
