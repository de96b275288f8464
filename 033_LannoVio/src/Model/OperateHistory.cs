/*
 * Undo and redo store that keeps deep copies of the primitive dictionary, with currentIndex
 * marking the place in the list.
 */
using System.Collections.Generic;
using System.Drawing;

namespace LannoVio.Model
{
    public class OperateHistory
    {
        public List<Dictionary<Point, Primitive>> dicHistory;

        public int currentIndex = -1;

        public OperateHistory(Dictionary<Point, Primitive> elements)
        {
            dicHistory = new List<Dictionary<Point,Primitive>>();
            if(null != elements)
            {
                // A new history holds 20 copies of the starting dictionary; a null start leaves it
                // empty.
                for(int i = 0; i < 20; i++)
                {
                    Dictionary<Point, Primitive> temp = null;
                    Util.DeepCopy(elements, out temp);
                    dicHistory.Add(temp);
                }
            }
        }

        public void OperateDic(Dictionary<Point, Primitive> elements)
        {
            // Entries past the new index are dropped before the copy is added, so the list ends at
            // currentIndex + 1; from a fresh 20-copy history this leaves 2 entries with index 0.
            currentIndex++;
            while (dicHistory.Count - 1 > currentIndex)
            {
                dicHistory.RemoveAt(dicHistory.Count - 1);
            }
            Dictionary<Point, Primitive> temp = null;
            Util.DeepCopy(elements, out temp);
            dicHistory.Add(temp);
        }

        /// <summary>
        /// After one OperateDic, Undo returns entry 0 and moves the index to -1; Redo then returns
        /// entry index + 2, which is entry 1, and moves it back to 0.
        /// </summary>
        public void Undo(out Dictionary<Point, Primitive> primitiveDic)
        {
            if (currentIndex < 0)
            {
                primitiveDic = null;
            }
            else
            {
                Util.DeepCopy(dicHistory[currentIndex], out primitiveDic);
                currentIndex--;
            }
        }

        public void Redo(out Dictionary<Point, Primitive> primitiveDic)
        {
            if (currentIndex >= dicHistory.Count - 2)
            {
                primitiveDic = null;
            }
            else
            {
                Util.DeepCopy(dicHistory[currentIndex + 2], out primitiveDic);
                currentIndex++;
            }
        }
    }
}
