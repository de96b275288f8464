/*
 * A struct meant to hold an element array and a count built from a sequence. Its constructor
 * leaves items null and count zero, and ToArray returns null.
 */
using System.Collections.Generic;

namespace ElementBuffers
{
  /// <summary>
  /// 统一的缓存实现
  /// </summary>
  /// <typeparam name="TElement"></typeparam>
  struct ElementBuffer<TElement>
  {
    internal TElement[] items;
    internal int count;

    internal ElementBuffer(IEnumerable<TElement> source) : this()
    {
    }

    internal TElement[] ToArray()
    {
      return default;
    }
  }
}
