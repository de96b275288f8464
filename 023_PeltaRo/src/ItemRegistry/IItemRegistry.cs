/*
 * Contract for storing objects and finding or removing them by name.
 */
namespace ItemRegistry
{
    internal interface IItemRegistry
    {
        void Add(object item);
        bool Find(string name, out object item);
        void Clear();
        void RemoveByName(string name);
        void ResetAll();
    }
}
