namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>
    /// Receives property changes on a field, with both the old and the new value.
    /// </summary>
    public interface IFieldListener
    {
        void PropertyChanged(IMValue field, string propertyName, object oValue, object nValue);
    }
}
