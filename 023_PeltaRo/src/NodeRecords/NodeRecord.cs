/*
 * Names a node and carries two integer identifiers alongside the name.
 */
namespace NodeRecords
{
    internal struct NodeRecord
    {
        public int FirstId;
        public int SecondId;
        public string NodeName;
    }
}
