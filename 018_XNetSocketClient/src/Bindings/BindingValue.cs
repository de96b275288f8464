using Bindings;
using System.Runtime.CompilerServices;

namespace Bindings
{
    /// <summary>
    /// Implementations check a value with Accepts before SetValue is called with it.
    /// </summary>
    interface BindingValue
    {
        bool Accepts(object p0);

        object GetValue();

        void SetValue(object p0);
    }
}
