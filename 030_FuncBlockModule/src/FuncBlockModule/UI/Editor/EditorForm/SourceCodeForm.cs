namespace FuncBlockModule.UI.Editor.EditorForm;

using CCompiler;
using Configs;
using Controls.Docking;
using CSourceEditor.Editor;
using FuncBlockModule.BaseForms;
using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.FuncBlockException;
using FuncBlockModule.UI.Docking;
using FuncBlockModule.UI.FormsManager;
using IEC_POU_Compile;
using IEC_POU_Compile.Language.C_POU;
using System.Windows.Forms;

/// <summary>
/// Edits a block's source code; all editing behaviour comes from CodeEditBaseForm.
/// </summary>
public class SourceCodeForm : CodeEditBaseForm
{
#pragma warning disable
}
