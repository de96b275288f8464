/*
 * Builds a tree over ECAM tables: each node holds one table, a back reference to its parent and a
 * list of child nodes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ECAM.Data;


internal class TableNode
{
    internal ECAMTable Table;
    internal TableNode Parent;
    internal List<TableNode> Children;

    internal string DisplayPath
    {
        get
        {
            return null;
        }
    }

    internal static TableNode CreateRoot()
    {
        return null;
    }
}
