/*
 * Declares an editor form for header code that adds no members of its own and inherits all
 * behaviour from CodeEditBaseForm.
 */
namespace FuncBlockModule.UI.Editor.EditorForm;

using FuncBlockModule.Core.HeaderNS;
using CCompiler;
using CSourceEditor.Editor;
using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.UI.FormsManager;
using System.Windows.Forms;

public class HeaderCodeForm : CodeEditBaseForm
{
#pragma warning disable
}
