/*
 * Three-valued limit kind whose names and order match ConditionEnum, so matching members share
 * numeric values.
 */
namespace FuncBlockModule.UI.FormsManager;

using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
using System.Windows.Forms;

public enum EnumSerialLimit
{
    None,
    Black,
    White,
}
