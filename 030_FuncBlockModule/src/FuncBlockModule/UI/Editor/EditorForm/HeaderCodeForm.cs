namespace FuncBlockModule.UI.Editor.EditorForm;

using FuncBlockModule.Core.HeaderNS;
using CCompiler;
using Controls.Docking;
using CSourceEditor.Editor;
using CSourceEditor.Interface;
using CWarningManager;
using FuncBlockModule.BaseForms;
using FuncBlockModule.Configs;
using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.FuncBlockException;
using FuncBlockModule.UI.Docking;
using FuncBlockModule.UI.FormsManager;
using System.Windows.Forms;

/// <summary>
/// Edits a block's header code; all editing behaviour comes from CodeEditBaseForm.
/// </summary>
public class HeaderCodeForm : CodeEditBaseForm
{
#pragma warning disable
}
