/*
 * Integer converter under IBaseDataType with constant results: every name matches, the default
 * enum value is returned, conversions yield null and BitSize is zero.
 */
using System.Collections.Generic;
using ECAM.ECAMDataTypes;

class IntegerDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    public bool MacthDataType(string dataType)
    {
        // True for any name, null or empty included.
        return true;
    }

    
    public BaseDataTypeEnum GetDataType()
    {
        return default(BaseDataTypeEnum);
    }

    
    public string ToStringVal(byte[] value)
    {
        return null;
    }

    public byte[] ToByteArrayVal(string value)
    {
        return null;
    }

    /// <summary>
    /// Bounds are ignored; null is returned as in the other overload.
    /// </summary>
    public byte[] ToByteArrayVal(string value, string min, string max)
    {
        return null;
    }

    public int BitSize
    {
        get { return 0; }
    }
}
