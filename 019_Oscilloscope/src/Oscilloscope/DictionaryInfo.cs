/*
 * Holds a device dictionary as two serializable lists, objects and data types, and can check
 * whether any data type carries sub-items.
 */
using System.Collections.Generic;
using Oscilloscope;
using System;
using System.Linq;

namespace Oscilloscope
{
  [Serializable]
  public class DictionaryInfo
  {
    public List<ObjectInfo> Objects;
    public List<DataTypeInfo> DataTypes;

    public DictionaryInfo()
    {
    }
        internal List<DataTypeInfo> GetDataTypes()
        {
            return this.DataTypes.Where((DataTypeInfo dti) => dti.SubItems != null).ToList();
        }

        internal bool HasDataTypes()
        {
            // GetDataTypes already keeps only types with SubItems, so this is true when at least
            // one exists. A null DataTypes list makes Where throw.
            if (this.GetDataTypes().Count((DataTypeInfo d) => d.SubItems != null) != 0)
            {
                return true;
            }
            return false;
        }
    }
}
