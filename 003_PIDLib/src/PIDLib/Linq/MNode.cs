/*
 * A node that reads values from a shared List<T> at a stored index. Value reads the list directly,
 * while Prev and Next read Value from PrevNode and NextNode. Both constructors leave _index at 0
 * and _values null, and PrevNode, NextNode and ToNodeList return null.
 */
using System.Collections.Generic;

namespace PIDLib.Linq
{
  /// <summary>
  /// 循环迭代链表
  /// </summary>
  public class MNode<T>
  {
    private readonly int _index;
    private readonly List<T> _values;

    /// <summary>
    /// 获取前一个节点
    /// </summary>
    public MNode<T> PrevNode
    {
      get
      {
        return default;
      }
    }

    /// <summary>
    /// 获取前一个节点的值
    /// </summary>
    public T Prev
    {
      get
      {
        return PrevNode.Value;
      }
    }

    /// <summary>
    /// 获取当前节点的值
    /// </summary>
    public T Value
    {
      get
      {
        // _index must fall between 0 and Count minus one, otherwise List<T> throws
        // ArgumentOutOfRangeException.
        return _values[_index];
      }
    }

    /// <summary>
    /// 获取下一个节点的值
    /// </summary>
    public T Next
    {
      get
      {
        return NextNode.Value;
      }
    }
    public MNode<T> NextNode
    {
      get
      {
        return default;
      }
    }

    public MNode(List<T> values)
    {
    }
    /// <summary>
    /// Takes the position that Value reads from; the single-argument overload takes only the list.
    /// </summary>
    public MNode(int index, List<T> values)
    {
    }

    public static IEnumerable<MNode<T>> ToNodeList(List<T> values)
    {
      return default;
    }
  }
}
