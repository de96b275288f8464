/*
 * Records each field and property name it is added to, and passes property changes on to a
 * callback supplied at construction.
 */
using PIDLib.Linq;

namespace PIDLib.Devices.ModbusPeltaRo.Data;

public class FieldListener : IFieldListener
{
    private Action<IMValue, string, object, object> listen;
    public FieldListener(Action<IMValue, string, object, object> listen)
    {
        this.listen = listen;
    }

    /// <summary>The fields (and property names) this listener was added to.</summary>
    public readonly System.Collections.Generic.List<(IMValue Field, string PropertyName)> Fields = new System.Collections.Generic.List<(IMValue, string)>();

    public void AddListener(IMValue field, string propertyName)
    {
        // Duplicates are kept, so adding the same pair twice stores two entries.
        Fields.Add((field, propertyName));
    }

    public void PropertyChanged(IMValue field, string propertyName, object oValue, object nValue)
    {
        // The null-conditional call turns change notifications into a no-op when the callback is
        // null, rather than throwing.
        listen?.Invoke(field, propertyName, oValue, nValue);
    }
}
