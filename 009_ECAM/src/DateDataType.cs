/*
 * Date converter under IBaseDataType with constant results: it matches every name, returns the
 * default enum value, returns null from both conversions and reports zero bits.
 */
using System.Collections.Generic;
using ECAM.ECAMDataTypes;

class DateDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    public bool MacthDataType(string dataType)
    {
        // Accepts any name, null and empty included.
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
    /// The bounds are ignored; the result is null like the single-argument overload.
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
