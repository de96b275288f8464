/*
 * Implements the field-listener interface by wrapping a FieldListener built from the same
 * callback. Added fields are recorded in that inner listener, and property changes reach the
 * callback by way of it.
 */
using PIDLib.Linq;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace ListenerAdapters;

class ListenerAdapter : IFieldListener
{
    private Action<IMValue, string, object, object> listen;

    public ListenerAdapter(Action<IMValue, string, object, object> listen)
    {
        this.listen = listen;
        // The inner listener is built here, so every later call has a target to forward to.
        inner = new FieldListener(listen);
    }

    /// <summary>The same listener as FieldListener; this one forwards to it.</summary>
    readonly FieldListener inner;

    public void AddListener(IMValue field, string propertyName) => inner.AddListener(field, propertyName);

    public void PropertyChanged(IMValue field, string propertyName, object oldValue, object newValue)
    {
        inner.PropertyChanged(field, propertyName, oldValue, newValue);
    }
}
