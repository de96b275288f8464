using PIDLib.Linq;

namespace PIDLib.Devices.ModbusPeltaRo.Data;

/// <summary>
/// Wraps a delegate taking the field, property name, old value and new value as an IFieldListener.
/// </summary>
public class FieldListener : IFieldListener
{
    private Action<IMValue, string, object, object> listen;
    public FieldListener(Action<IMValue, string, object, object> listen)
    {
    }

    public void PropertyChanged(IMValue field, string propertyName, object oValue, object nValue)
    {
    }
}
