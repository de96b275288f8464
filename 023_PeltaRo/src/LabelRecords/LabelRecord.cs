/*
 * Groups three strings: a label's text, its unit and a note.
 */
namespace LabelRecords
{
    internal struct LabelRecord
    {
        public string LabelText;
        public string LabelUnit;
        public string LabelNote;
    }
}
