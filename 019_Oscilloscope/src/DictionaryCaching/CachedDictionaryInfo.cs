/*
 * Wraps a DictionaryInfo with a table from data-type name to data type, built once when the
 * wrapper is constructed from an existing dictionary. That constructor assigns the source's
 * DataTypes and Objects list references, so removals made through this class change the source
 * dictionary's lists too. The parameterless constructor leaves NameTypeMap null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using Oscilloscope;

namespace DictionaryCaching
{
    [Serializable]
    class CachedDictionaryInfo : Oscilloscope.DictionaryInfo
    {

        public System.Collections.Generic.Dictionary<Oscilloscope.ObjectInfo, Oscilloscope.DataTypeInfo> ObjectTypeMap;
        public System.Collections.Generic.Dictionary<string, Oscilloscope.DataTypeInfo> NameTypeMap;
        public CachedDictionaryInfo()
        {
        }

        public CachedDictionaryInfo( Oscilloscope.DictionaryInfo dictionary)
        {
            this.DataTypes = dictionary.DataTypes;
            this.Objects = dictionary.Objects;
            // Dictionary.Add throws ArgumentException when two data types share a name and
            // ArgumentNullException for a null name, so construction fails on such input.
            this.BuildNameTypeMap();
        }

        private System.Collections.Generic.List<Oscilloscope.DataTypeInfo> GetStructuredTypes()
        {
            return this.DataTypes.Where((Oscilloscope.DataTypeInfo dti) => dti.SubItems != null).ToList();
        }

        private void BuildNameTypeMap()
        {
            this.NameTypeMap = new System.Collections.Generic.Dictionary<string, Oscilloscope.DataTypeInfo>();
            foreach (Oscilloscope.DataTypeInfo current in this.DataTypes)
            {
                this.NameTypeMap.Add(current.Name, current);
            }
        }

        public bool IsValid()
        {
            // Returns true only when no data type has SubItems. The filter already keeps just
            // those types, so the count is zero exactly when none exist.
            return this.GetStructuredTypes().Count((Oscilloscope.DataTypeInfo d) => d.SubItems != null) == 0;
        }

        public Oscilloscope.DataTypeInfo FindDataType(string name)
        {
            return this.DataTypes.FirstOrDefault((Oscilloscope.DataTypeInfo dti) => dti.Name == name);
        }

        private void RemoveObject(Oscilloscope.ObjectInfo objectInfo)
        {
            this.Objects.Remove(objectInfo);
        }

        private void RemoveDataType(Oscilloscope.DataTypeInfo dataType)
        {
            this.DataTypes.Remove(dataType);
        }
    }
}
