/*
 * A fluent wrapper over a sequence with LINQ-style methods for filtering, projection, ordering,
 * grouping, aggregation and conversion. Each one returns either a new proxy or a plain value.
 * Predicates and selectors use PIDLib.Linq.Func instead of System.Func. The constructor does not
 * store its argument. Methods with a reference or numeric result return that type's default, and
 * Contains, All and both Any overloads return true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PIDLib.Commons
{
  /// <summary>
  /// 关于枚举的代理
  /// </summary>
  /// <typeparam name="TSource"></typeparam>
  public class EnumerableProxy<TSource>
  {
    /// <summary>
    /// This field is readonly, so only the constructor could set it, and that constructor leaves it
    /// null.
    /// </summary>
    private readonly IEnumerable<TSource> _source;

    public EnumerableProxy(IEnumerable<TSource> source)
    {
    }

    public EnumerableProxy<TSource> Where(Linq.Func<TSource, bool> predicate)
    {
      return default;
    }

    public EnumerableProxy<TSource> Intersect(IEnumerable<TSource> second)
    {
      return default;
    }
    public EnumerableProxy<TResult> Select<TResult>(Linq.Func<TSource, TResult> selector)
    {
      return default;
    }
    public EnumerableProxy<TResult> SelectMany<TResult>(Linq.Func<TSource, IEnumerable<TResult>> selector)
    {
      return default;
    }
    public EnumerableProxy<TResult> OfType<TResult>()
    {
      return default;
    }
    /// <summary>
    /// Returns default(TSource): null for reference types and zero for numeric ones.
    /// </summary>
    public TSource FirstOrDefault()
    {
      return default;
    }
    public TSource FirstOrDefault(Linq.Func<TSource, bool> predicate)
    {
      return default;
    }
    public List<TSource> ToList()
    {
      return default;
    }
    public TSource[] ToArray()
    {
      return default;
    }
    public EnumerableProxy<TSource> Distinct()
    {
      return default;
    }
    public EnumerableProxy<TSource> OrderByDescending<TKey>(Linq.Func<TSource, TKey> keySelector)
    {
      return default;
    }
    public EnumerableProxy<TSource> OrderBy<TKey>(Linq.Func<TSource, TKey> keySelector)
    {
      return default;
    }
    public IEnumerable<TSource> GetEnumerable()
    {
      return default;
    }
    /// <summary>
    /// Returns true for any item, including one that is not in the sequence.
    /// </summary>
    public bool Contains(TSource item)
    {
      return true;
    }
    public EnumerableProxy<TSource> Skip(int count)
    {
      return default;
    }
    /// <summary>
    /// Returns 0 for any selector, even when the sequence is empty.
    /// </summary>
    public int Min(Linq.Func<TSource, int> selector)
    {
      return default;
    }
    public double Min(Linq.Func<TSource, double> selector)
    {
      return default;
    }
    /// <summary>
    /// Returns 0.0 whatever the selector yields.
    /// </summary>
    public double Max(Linq.Func<TSource, double> selector)
    {
      return default;
    }
    /// <summary>
    /// Returns default(TSource) and throws nothing, even for an empty sequence.
    /// </summary>
    public TSource First()
    {
      return default;
    }
    public TSource First(Linq.Func<TSource, bool> predicate)
    {
      return default;
    }
    public EnumerableProxy<TSource> Union(IEnumerable<TSource> second)
    {
      return default;
    }
    /// <summary>
    /// The grouping type comes from PIDLib.Linq, not System.Linq; the method returns null.
    /// </summary>
    public EnumerableProxy<Linq.IGrouping<TKey, TSource>> GroupBy<TKey>(Linq.Func<TSource, TKey> keySelector)
    {
      return default;
    }
    /// <summary>
    /// Returns true for any predicate; the predicate is never invoked.
    /// </summary>
    public bool All(Linq.Func<TSource, bool> predicate)
    {
      return true;
    }
    /// <summary>
    /// Returns true even when the wrapped sequence is null or empty.
    /// </summary>
    public bool Any()
    {
      return true;
    }
    public bool Any(Linq.Func<TSource, bool> predicate)
    {
      return true;
    }
  }
}
