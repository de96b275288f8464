using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using Support;

namespace PeltaRo.App.Common
{
    /// <summary>
    /// Wraps a List&lt;T&gt; so that every member takes objLock around one
    /// list call; a sequence of calls such as Count then indexer is not atomic as a whole.
    /// </summary>
    [Serializable()]
    public class ThreadSafeList<T> : IXmlSerializable
    {
        /// <summary>
        /// Private lock object, so outside code cannot lock on it and block the list's own calls.
        /// </summary>
        object objLock;
        List<T> internalList;
        public ThreadSafeList()
        {
            objLock = new object();
            this.internalList = new List<T>();

        }


        /// <summary>
        /// Copies the given collection once; later changes to the source do not reach this list.
        /// </summary>
        public ThreadSafeList(IEnumerable<T> collection)
        {
            objLock = new object();
            this.internalList = new List<T>(collection); 
        }

          //
        // 摘要:
        //     获取 System.Collections.Generic.List<T> 中存储的元素数。
        //
        // 返回结果:
        //     System.Collections.Generic.List<T> 中包含的元素数。
        public int Count { get {
            lock (objLock)
            {
                return internalList.Count;
            }
        
        }

        }
        //
        // 摘要:
        //     获取或设置指定索引处的元素。
        //
        // 参数:
        //   index:
        //     要获得或设置的元素从零开始的索引。
        //
        // 返回结果:
        //     List<T> 中指定索引处的元素。
        //
        // 异常:
        //   System.ArgumentOutOfRangeException:
        //     index 小于 0。- 或 -index 等于或大于 System.Collections.Generic.List<T>.Count。
        public T this[int index] { get
        {
            lock (objLock)
            {
                return internalList[index];
            }

        }
            set { 
                   lock (objLock)
            {
                internalList[index] = value;
            }
           
            }
        }

        //
        // 摘要:
        //     将某对象添加到 PeltaRo.App.Common.ThreadSafeList<T> 的结尾处。
        //
        // 参数:
        //   item:
        //     要添加到 List<T> 的末尾处的对象。对于引用类型，该值可以为 null。
         public void Add(T item)
        {
            lock (objLock)
            {
                internalList.Add(item);
            }
        }

        //
        // 摘要:
        //     将指定集合的元素添加到 PeltaRo.App.Common.ThreadSafeList<T> 的末尾。
        //
        // 参数:
        //   collection:
        //     应将其元素添加到 PeltaRo.App.Common.ThreadSafeList<T> 末尾的集合。对于引用类型，集合本身不能为
        //     null，但其中的元素可以为 null。
        //
        // 异常:
        //   System.ArgumentNullException:
        //     collection 为 null。
        public void AddRange(IEnumerable<T> collection)
        {
            lock (objLock)
            {
                internalList.AddRange(collection);
            }
        }
        //
        // 摘要:
        //     移除所有元素。
        public void Clear()
        {
            lock (objLock)
            {
                internalList.Clear();
            }
        }
        //
        // 摘要:
        //     确定元素是否在 System.Collections.Generic.List<T> 中。
        //
        // 参数:
        //   item:
        //     要在 List<T> 中定位的对象。对于引用类型，该值可以为 null。
        //
        // 返回结果:
        //     如果在 List<T> 中找到 item，则为 true；否则为 false。
        public bool Contains(T item)
        {
            lock (objLock)
            {
                return internalList.Contains(item);
            }
        }
        //
        // 摘要:
        //     确定 System.Collections.Generic.List<T> 是否包含的元素与指定谓词定义的条件匹配。
        //
        // 参数:
        //   match:
        //     System.Predicate<T>，用于定义要搜索的元素应满足的条件。
        //
        // 返回结果:
        //     如果 System.Collections.Generic.List<T> 包含一个或多个与指定谓词定义的条件匹配的元素，则为 true；否则为 false。
        //
        // 异常:
        //   System.ArgumentNullException:
        //     match 为 null。
        public bool Exists(Predicate<T> match)
        {
            lock (objLock)
            {
                return internalList.Exists(match);
            }
        }
        //
        // 摘要:
        //     检索与指定谓词定义的条件相匹配的所有元素。
        //
        // 参数:
        //   match:
        //     System.Predicate<T>，定义要检索的元素应满足的条件。
        //
        // 返回结果:
        //     System.Collections.Generic.List<T>，它包含与 match 参数定义的条件匹配的所有元素（如果找到这样的元素）；否则，它为空。
        //
        // 异常:
        //   System.ArgumentNullException:
        //     match 为 null。
        public ThreadSafeList<T> FindAll(Predicate<T> match)
        {
            lock (objLock)
            {
                // Returns a new wrapper with its own lock, so changes to the result do not affect
                // this list.
                return new ThreadSafeList<T>(internalList.FindAll(match));
            }
        }
        //
        // 摘要:
        //     搜索与指定谓词定义的条件相匹配的元素，并返回整个 System.Collections.Generic.List<T> 中第一个匹配项的从
        //     0 开始的索引。
        //
        // 参数:
        //   match:
        //     System.Predicate<T>，用于定义要搜索的元素应满足的条件。
        //
        // 返回结果:
        //     如果找到，则为与 match 定义的条件匹配的第一个元素的从零开始的索引；否则为 –1。
        //
        // 异常:
        //   System.ArgumentNullException:
        //     match 为 null。
        public int FindIndex(Predicate<T> match)
        {
            lock (objLock)
            {
                return internalList.FindIndex(match);
            }
        }
        //
        // 摘要:
        //     对 PeltaRo.App.Common.ThreadSafeList<T> 中的每个元素执行指定操作。
        //
        // 参数:
        //   action:
        //     要对 List<T> 的每个元素执行的 System.Action<T> 委托。
        //
        // 异常:
        //   System.ArgumentNullException:
        //     action 为 null。
        //
        //   System.InvalidOperationException:
        //     在枚举过程中修改了集合。
        public void ForEach(Action<T> action)
        {
            lock (objLock)
            {
                // The action runs while the lock is held; calling back into this list from it
                // works because Monitor locks are re-entrant on the same thread, but another
                // thread doing so waits until ForEach ends.
                internalList.ForEach(action);
            }
        }

       //返回复制的枚举器
       public IEnumerator GetEnumerator()
       {
              // Enumerates a copy so that foreach over this list does not throw when another
              // thread changes it; the copy itself is taken under the lock.
              lock (objLock)
              {
                  return internalList.Clone().GetEnumerator();
              }
       }
        //
        // 摘要:
        //     将元素插入 System.Collections.Generic.List<T> 的指定索引处。
        //
        // 参数:
        //   index:
        //     应在此处插入 item 的从零开始的索引。
        //
        //   item:
        //     要插入的对象。对于引用类型，该值可以为 null。
        //
        // 异常:
        //   System.ArgumentOutOfRangeException:
        //     index 小于 0。- 或 -index 大于 System.Collections.Generic.List<T>.Count。
        public void Insert(int index, T item)
        {
            lock (objLock)
            {
               internalList.Insert(index, item);
            }
        }
        //
        // 摘要:
        //     搜索指定的对象并返回整个 PeltaRo.App.Common.ThreadSafeList<T> 中第一个匹配项的从零开始的索引。
        //
        // 参数:
        //   item:
        //     要在 List<T> 中定位的对象。对于引用类型，该值可以为 null。
        //
        // 返回结果:
        //     如果在 List<T> 中找到 item，则为该索引；否则为 –1。
        public int IndexOf(T item)
        {
            lock (objLock)
            {
                return internalList.IndexOf(item);
            }
        }
        //
        // 摘要:
        //     从 System.Collections.Generic.List<T> 中移除特定对象的第一个匹配项。
        //
        // 参数:
        //   item:
        //     要从 List<T> 中移除的对象。对于引用类型，该值可以为 null。
        //
        // 返回结果:
        //     如果已从 List<T> 中成功移除 item，则为 true；否则为 false。如果在 List<T> 中没有找到 item，该方法也会返回 false。
        public bool Remove(T item)
        {
            lock (objLock)
            {
                return internalList.Remove(item);
            }
        }
        //
        // 摘要:
        //     移除 System.Collections.Generic.List<T> 的指定索引处的元素。
        //
        // 参数:
        //   index:
        //     要移除的元素从零开始的索引。
        //
        // 异常:
        //   System.ArgumentOutOfRangeException:
        //     index 小于 0。- 或 -index 等于或大于 System.Collections.Generic.List<T>.Count。
        public void RemoveAt(int index)
        {
            lock (objLock)
            {
                internalList.RemoveAt(index);
            }
        }
        //
        // 摘要:
        //     将 PeltaRo.App.Common.ThreadSafeList<T> 中的元素复制到新数组中。
        //
        // 返回结果:
        //     一个数组，包含从 PeltaRo.App.Common.ThreadSafeList<T> 复制而来的元素(如果列表为空，则返回空数组)。
        public T[] ToArray()
        {
            lock (objLock)
            {
                return internalList.ToArray();
            }
        }
        //
        // 返回值:
        //     指示 System.Collections.Generic.List<T> 中的每个元素都是否与指定谓词定义的条件匹配的
        //     true；否则为 false。如果列表中未包含元素对象，则返回值也为 true。
        //
        // 参数:
        //   match:
        //     System.Predicate<T>，用于定义要搜索的元素应满足的条件。
        //
        // 异常:
        //   System.ArgumentNullException:
        //     match 为 null。
        public bool TrueForAll(Predicate<T> match)
        {
            lock (objLock)
            {
                // An empty list gives true here, whatever the predicate is.
                return internalList.TrueForAll(match);
            }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Returning null is the usual value for IXmlSerializable when no schema is provided.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Replaces the whole inner list with the deserialized one instead of adding to it, so
        /// earlier contents are dropped.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            lock (objLock)
            {
                // The reader stands on this list's own element; the List<T> that WriteXml wrote
                // is inside it.
                bool isEmpty = reader.IsEmptyElement;
                reader.ReadStartElement();
                if (isEmpty)
                {
                    this.internalList = new List<T>();
                    return;
                }
                this.internalList = (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(reader);
                reader.ReadEndElement();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            lock (objLock)
            {
                // A new XmlSerializer is built on each call; for List<T> the framework caches the
                // generated serializer type.
                new XmlSerializer(typeof(List<T>)).Serialize(writer, this.internalList);
            }
        }

        #endregion
    }
}
