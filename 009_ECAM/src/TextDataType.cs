/*
 * Text converter under IBaseDataType whose members return constants: any name matches, the enum
 * default is reported, conversions return null and the bit size is zero.
 */
using System.Collections.Generic;
using ECAM.ECAMDataTypes;

class TextDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    public bool MacthDataType(string dataType)
    {
        // Null and empty names match as well.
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
    /// The bounds play no part; the result is null.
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
