using PIDLib.Linq;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace ListenerAdapters;

class ListenerAdapter : IFieldListener
{
    private Action<IMValue, string, object, object> listen;

    /// <summary>
    /// Wraps a delegate taking the field, property name, old value and new value so it can be used
    /// as an IFieldListener.
    /// </summary>
    public ListenerAdapter(Action<IMValue, string, object, object> listen)
    {
    }

    public void PropertyChanged(IMValue field, string propertyName, object oldValue, object newValue)
    {
    }
}
