/*
 * Closed ThreadSafeList of ConnectionTarget, giving that list a plain non-generic type name.
 */
using System.Xml.Serialization;
using PeltaRo.App.Common;

namespace PeltaRo.App.CommConfig
{
    public class ThreadSafeListOfConnectionTarget : ThreadSafeList<ConnectionTarget>
    {
        public ThreadSafeListOfConnectionTarget()
        {
        }
    }
}
