/*
 * Wraps a getter delegate and an optional setter delegate so one bound value can be read and
 * written through a single object.
 */
using Bindings;
using System;
using System.Runtime.CompilerServices;

namespace Bindings
{
    class BindingValue
    {
        readonly Func<object> getter;
        readonly Action<object> setter;

        public BindingValue(Func<object> getter, Action<object> setter)
        {
            this.getter = getter;
            this.setter = setter;
        }

        public bool Accepts(object value)
        {
            // True whenever a setter was supplied, whatever the value passed in.
            return setter != null;
        }

        public object GetValue()
        {
            return getter();
        }

        public void SetValue(object value)
        {
            setter(value);
        }
    }
}
