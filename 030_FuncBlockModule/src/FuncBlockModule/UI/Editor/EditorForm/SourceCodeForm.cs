/*
 * Declares an editor form for source code that adds no members of its own, so everything it does
 * comes from CodeEditBaseForm.
 */
namespace FuncBlockModule.UI.Editor.EditorForm;

using CCompiler;
using CSourceEditor.Editor;
using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.UI.FormsManager;
using IEC_POU_Compile;
using System.Windows.Forms;

public class SourceCodeForm : CodeEditBaseForm
{
#pragma warning disable
}
