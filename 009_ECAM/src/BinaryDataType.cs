/*
 * Binary converter under the IBaseDataType contract, with constant results: every name matches,
 * conversions in both directions yield null, and BitSize reads zero.
 */
using System.Collections.Generic;
using ECAM.ECAMDataTypes;

class BinaryDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    public bool MacthDataType(string dataType)
    {
        // True for any input, including null.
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
        // Both overloads return null whatever the value or bounds passed.
        return null;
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
