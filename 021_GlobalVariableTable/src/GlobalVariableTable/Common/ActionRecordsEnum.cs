/*
 * Lists the kinds of edit actions, from adding to pasting, importing and dragging.
 */
namespace GlobalVariableTable.Common
{
    public enum ActionRecordsEnum
    {
        ADD,
        DELECT,
        MOVEUP,
        MOVEDOWN,
        PASTE,
        IMPORT,
        CHANGE,
        DRAG
    }
}
