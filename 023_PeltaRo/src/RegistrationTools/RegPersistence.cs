/*
 * Workspace operations that read a register name into a string and export registers, each
 * reporting an ErrCodeEnum.
 */
using MachineControl.Workspace;
using PeltaRo.App.Common;

namespace RegistrationTools
{
    internal struct RegPersistence
    {

        internal ErrCodeEnum ReadRegName(ProjectWorkspace a, bool b,out string c)
        {
            // An out parameter must be assigned before returning.
            c = null;
            return default(ErrCodeEnum);
        }

        internal ErrCodeEnum ExportRegisters(ProjectWorkspace a,bool b)
        {
            return default(ErrCodeEnum);
        }

    }

}
