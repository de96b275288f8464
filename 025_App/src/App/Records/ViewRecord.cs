/*
 * Plain value type holding a title, summary, and row and column counts.
 */
namespace App.Records
{
    internal struct ViewRecord
    {
        public string Title;

        public string Summary;

        public int Rows;

        public int Columns;
    }
}
