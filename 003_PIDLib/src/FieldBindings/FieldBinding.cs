using PIDLib.Devices.ModbusPeltaRo.Data;

namespace FieldBindings;

/// <summary>
/// Pairs a listener with the name it is registered under.
/// </summary>
class FieldBinding
{
    IFieldListener listener;
    string bindingName;

    public FieldBinding(IFieldListener listener, string bindingName)
    {
    }

    public IFieldListener Listener
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    public string BindingName
    {
        get
        {
            return null;
        }
        set
        {
        }
    }
}
