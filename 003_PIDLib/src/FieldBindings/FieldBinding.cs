/*
 * Pairs a field listener with a binding name, exposing both through read-only Item1 and Item2
 * accessors and through settable Listener and BindingName properties.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace FieldBindings;

class FieldBinding
{
    IFieldListener listener;
    string bindingName;

    public FieldBinding(IFieldListener listener, string bindingName)
    {
        this.listener = listener;
        this.bindingName = bindingName;
    }

    /// <summary>
    /// Item1 and Item2 read the same fields as Listener and BindingName, so a change made through a
    /// setter also shows up here.
    /// </summary>
    public IFieldListener Item1 => listener;

    public string Item2 => bindingName;

    public IFieldListener Listener
    {
        get
        {
            return listener;
        }
        set
        {
            listener = value;
        }
    }

    public string BindingName
    {
        get
        {
            return bindingName;
        }
        set
        {
            bindingName = value;
        }
    }
}
