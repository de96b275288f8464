/*
 * Fixed-result implementation of IBaseDataType: it accepts every data type name, reports the
 * enum's default value, and reports a bit size of zero.
 */
using System.Collections.Generic;
using ECAM.ECAMDataTypes;

class ArrayDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    
    public bool MacthDataType(string dataType)
    {
        // Any string is accepted, including null or empty.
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
        // No value is assigned, so callers always get null.
        byte[] result = null;
        

        return result;
    }

    public byte[] ToByteArrayVal(string value, string min, string max)
    {
        return null;
    }

  
    public int BitSize
    {
        get { return 0; }
    }
}
