namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>
    /// Receives property changes on a field, with both the old and the new value.
    /// </summary>
    public interface IFieldListener
    {
        void PropertyChanged(IMValue field, string propertyName, object oValue, object nValue);

        /// <summary>Told of a field (and property name) this listener has been added to.</summary>
        void AddListener(IMValue field, string propertyName);
    }
}
