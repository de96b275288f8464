/*
 * Workspace operations that read a register file into a string and write it, each reporting an
 * ErrCodeEnum.
 */
using MachineControl.Workspace;
using PeltaRo.App.Common;

namespace RegistrationUtilities
{
    internal struct RegAccessor
    {
        internal ErrCodeEnum ReadRegFile(ProjectWorkspace a, bool b,out string c)
        {
            // An out parameter must be assigned before returning.
            c = null;
            return default(ErrCodeEnum);
        }

        internal ErrCodeEnum WriteRegFile(ProjectWorkspace a,bool b)
        {
            return default(ErrCodeEnum);
        }
    }
}
