using System.Collections.Generic;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>How a value lies in the controller: one bit (coil) or registers.</summary>
    public enum DataFormat
    {
        Register,
        Boolean,
    }

    /// <summary>A value of one bit (coil).</summary>
    public interface IMBit : IMValue
    {
    }

    public static class MTokenExtensions
    {
        /// <summary>The values a token carries: itself for a value, its values for an object.</summary>
        public static IEnumerable<IMValue> GetIMValue(this IMToken token)
        {
            return token.Values;
        }

        /// <summary>Adds a listener to an object (for the given fields) or a value.</summary>
        public static void AddListener(this IMToken token, IFieldListener listener, string propertyName, params string[] fieldNames)
        {
            if (token is IMObject obj) obj.AddListener(listener, propertyName, fieldNames);
            else if (token is IMValue val) val.AddListener(listener, propertyName);
        }

        public static void RemoveListener(this IMToken token, IFieldListener listener, string propertyName, params string[] fieldNames)
        {
            if (token is IMObject obj) obj.RemoveListener(listener, propertyName, fieldNames);
            else if (token is IMValue val) val.RemoveListener(listener, propertyName);
        }

        public static void ClearListeners(this IMToken token)
        {
            if (token is IMObject obj) obj.ClearListeners();
            else if (token is IMValue val) val.ClearListeners();
        }
    }
}
