/*
 * Measures how far a ladder element reaches in its grid by scanning its occupied cells.
 * GetElementExtent is the only member with logic; CheckRule and the span adjusters return without
 * changing anything.
 */
using System.Collections.Generic;
using System.Drawing;
using Support.Data.LadGrid;
using Support.Data;
using Compile.CheckRules.LexRule;
using Operation = System.Collections.Generic.KeyValuePair<System.Drawing.Point, Compile.CheckRules.LexRule.InstToken>;


namespace Compile.CheckRules.GramRule.GramLadRule     
{
    class GramLadOverLengthRule
    {      
        internal static void CheckRule(List<LadElement> elements)
        {
        }

        /// <summary>
        /// Walks elementSize cells along Y from element.position and records the largest Y and X of
        /// non-null cells as hWidth and hHeight, which are indices rather than counts. Example:
        /// position (2,3), size 3, cells (2,3) and (2,4) set, (2,5) null gives hWidth 4, hHeight 2.
        /// Returns 0 on completion.
        /// </summary>
        private static int GetElementExtent(LadElement element, out int hWidth, out int hHeight)
        {
            int length;
            int Width;
            int Height;
            Point eleCur;

            try
            {
                length = element.elementSize;
                Width = 0;
                Height = 0;
          
                // Point is a struct, so stepping eleCur.Y below does not move element.position.
                eleCur = element.position;
            
                // X never changes in this loop, so Height ends as position.X if any cell is set,
                // else 0; a size of 0 or less skips the loop.
                for (; length >0; --length)
                {
                    if (element.Table[eleCur.X, eleCur.Y] != null)
                    {
                        if (Width < eleCur.Y)
                            Width = eleCur.Y;
                        if (Height < eleCur.X)
                            Height = eleCur.X;
                    }
                    ++eleCur.Y;
                }
                hWidth = Width;
                hHeight = Height;
                return 0;
            }
            finally
            {

            }
        }

        private static void AdjustHeadSpan(LadElement element, ref int width, ref int height, ref int rowSpan)
        {
        }

        private static void AdjustTailSpan(LadElement element, ref int width, ref int height, ref int rowSpan)
        {
        }
    }
}
