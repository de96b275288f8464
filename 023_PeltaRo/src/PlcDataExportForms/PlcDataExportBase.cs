// Base form of the PLC data exporter (shell from PlcDataExporter's overrides).
using System.Windows.Forms;
using PeltaRo.App.XCPLC;

namespace PlcDataExportForms {
	internal abstract class PlcDataExportBase : Form {
		protected abstract string GetConfigParam();

		protected abstract AdvRegConfig GetSourceData();

		protected abstract void PLCDataToTempDataEnding();
	}
}
