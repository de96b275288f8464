// Base form of the instruction parameter dialogs (shell from the derived forms' overrides).
using System.Windows.Forms;
using PeltaRo.App.XCPLC;

namespace InstructionDialogs {
	internal abstract class InstructionBaseForm : Form {
		protected virtual bool ControlValToInstDataZone(ref InstDataZone a) {
			return true;
		}

		protected virtual void InstDataZoneToControlVal(InstDataZone a) {
		}

		protected abstract void SetInstruction();

		protected abstract void SetTxtErr_None();

		protected abstract string GetInstStr();
	}
}
