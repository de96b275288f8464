using System.Collections.Generic;

namespace pLg0k1soWkfNhbfiuRa
{
    internal class ControlDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
