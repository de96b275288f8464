/*
 * Add and edit dialogs; add must always set its out record.
 */
namespace RecordEditing
{
    using System.Windows.Forms;

    internal interface IRecordEditor
    {
        DialogResult ShowAddDialog(out object record);
        DialogResult ShowEditDialog(ref object record);
    }
}
