/*
 * Turns a buffer into a permutation of indices: subclasses precompute per-element keys and compare
 * two indices, and the quicksort here reorders an identity map with those comparisons. ComputeKeys
 * runs the key step before any comparison, since comparisons read the stored keys.
 */
namespace Sorting.Sorters
{
    internal abstract class EnumerableSorter<TElement>
    {
        internal abstract void SortElements2(TElement[] elements, int count);

        internal abstract int CompareIndices(int index1, int index2);

        internal int[] ComputeKeys(TElement[] elements, int count)
        {
            int[] map;
            // One element needs no keys or comparisons, and the default map {0} is already sorted.
            // Zero elements give an empty map and an empty sort range.
            if (count == 1)
            {
                map = new int[1];
            }
            else
            {
                this.SortElements2(elements, count);
                map = new int[count];
                for (int i = 0; i < count; i++)
                {
                    map[i] = i;
                }
                this.QuickSort(map, 0, count - 1);
            }
            return map;
        }

        /// <summary>
        /// Sorts map[left..right] in place. A range of two uses one compare-and-swap; a larger
        /// range moves the middle pivot to the end, moves smaller entries before store, puts the
        /// pivot at store, and recurses on each side that has two or more entries.
        /// </summary>
        private void QuickSort(int[] map, int left, int right)
        {
            if (left < right)
            {
                if (left == right - 1)
                {
                    if (this.CompareIndices(map[left], map[right]) > 0)
                    {
                        int swap = map[right];
                        map[right] = map[left];
                        map[left] = swap;
                    }
                }
                else
                {
                    int middle = left + (right - left) / 2;
                    int pivot = map[middle];
                    map[middle] = map[right];
                    map[right] = pivot;
                    int store = left;
                    for (int i = left; i < right; i++)
                    {
                        if (this.CompareIndices(map[i], pivot) < 0)
                        {
                            int temp = map[store];
                            map[store] = map[i];
                            map[i] = temp;
                            store++;
                        }
                    }
                    // With keys [3,1,2], pivot index 1 ends at position 0, giving map [1,2,0]
                    // before the right side is sorted.
                    map[right] = map[store];
                    map[store] = pivot;
                    if (left < store - 1)
                    {
                        this.QuickSort(map, left, store - 1);
                    }
                    if (store + 1 < right)
                    {
                        this.QuickSort(map, store + 1, right);
                    }
                }
            }
        }

        protected EnumerableSorter()
        {
        }
    }
}
