/*
 * Ladder structure grammar check; CheckRule returns at once, and GetEndPosition picks a position
 * to report for one element.
 */
using System.Collections.Generic;
using System.Drawing;
using Support.Data.LadGrid;
using Support.Data;
using Compile.CheckRules.LexRule;
using Operation = System.Collections.Generic.KeyValuePair<System.Drawing.Point, Compile.CheckRules.LexRule.InstToken>;

namespace Compile.CheckRules.GramRule.GramLadRule     
{
    class GramLadStructureRule
    {      
        internal static void CheckRule(List<LadElement> elements)
        {
        }

        /// <summary>
        /// posErr starts at the element's row with column -2, and takes the element's own position
        /// only when it is not a CoilHead and its Y exceeds -2. Example: position (4,7), not
        /// CoilHead, gives (4,7); a CoilHead at (4,7) gives (4,-2).
        /// </summary>
        private static void GetEndPosition(LadElement ele, out Point posErr)
        {
            Point point;

            try
            {
                point = new Point(ele.position.X, -2);
                if (ele.elementType != LadUnit.CoilHead && ele.position.Y > point.Y)
                    point = ele.position;
                posErr = point;
            }
            finally
            {

            }
        }
    }
}
