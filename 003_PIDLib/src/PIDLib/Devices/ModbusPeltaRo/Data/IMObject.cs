/*
 * Declares a composite IMToken whose children can be enumerated or found by name, by index or by a
 * multi-level path, with field listeners registered per property name and field names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    public interface IMObject : IMToken, IEnumerable<IMToken>
    {
        List<IMToken> Children { get; }

        string MTypeName { get; set; }

        /// <param name="fieldNames">多级查找以反斜杆分割</param>
        IMToken FindChild(string fieldNames);

        T Val<T>(string fieldName) where T : IMToken;

        /// <summary>
        /// 查找子字段
        /// </summary>
        /// <param name="name">path</param>
        IMToken this[string name] { get; }

        /// <summary>The value in the given child slot.</summary>
        IMValue this[int index] { get; }

        void RemoveListener(IFieldListener listener, string propertyName = null, params string[] fieldNames);

        void ClearListeners();

        /// <summary>
        /// When no fieldNames are given, params passes an empty array, and propertyName defaults to
        /// null.
        /// </summary>
        void AddListener(IFieldListener fieldListener, string propertyName = null, params string[] fieldNames);
    }
}
