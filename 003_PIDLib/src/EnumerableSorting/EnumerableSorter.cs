/*
 * An abstract base for sorting by index. Subclasses prepare keys for the elements and compare two
 * elements by index. SortIndices returns null, and QuickSort does nothing.
 */
namespace EnumerableSorting
{
  internal abstract class EnumerableSorter<TElement>
  {
    internal abstract void PrepareKeys2(TElement[] elements, int count);

    /// <summary>
    /// The arguments are positions in the elements passed to PrepareKeys2, not element values.
    /// </summary>
    internal abstract int CompareElements(int index1, int index2);

    internal int[] SortIndices(TElement[] elements, int count)
    {
      return default;
    }

    private void QuickSort(int[] map, int left, int right)
    {
    }
  }
}
