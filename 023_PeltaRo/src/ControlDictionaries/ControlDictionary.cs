using System.Collections.Generic;

namespace ControlDictionaries
{
    internal class ControlDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
