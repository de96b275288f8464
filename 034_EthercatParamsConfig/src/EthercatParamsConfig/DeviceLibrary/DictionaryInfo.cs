/*
 * Holds a device dictionary's data types and objects as public lists that XmlSerializer fills,
 * with internal helpers for reading the data types.
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig.Common;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    [Serializable]
    public class DictionaryInfo
    {
        /// <summary>
        /// Returns null and ignores the DataTypes field. HasDataTypes below answers true even when
        /// the list is null or empty.
        /// </summary>
        internal List<DataTypeInfo> GetDataTypes()
        {
            return null;
        }

        internal bool HasDataTypes()
        {
            return true;
        }

        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer uses the field name as the element name,
        /// and this name also serves as the wrapper around the list items.
        /// </summary>
        public List<DataTypeInfo> DataTypes;

        public List<ObjectInfo> Objects;
    }
}
