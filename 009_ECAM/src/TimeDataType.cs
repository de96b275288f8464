/*
 * Time converter under IBaseDataType with constant results: it accepts every name, reports the
 * default enum value, returns null from conversions and reports zero bits.
 */
using System.Collections.Generic;
using ECAM.ECAMDataTypes;

class TimeDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    public bool MacthDataType(string dataType)
    {
        // True for any input, null included.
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
    /// Returns null for any value and bounds.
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
