using System.Collections.Generic;
using ECAM.ECAMDataTypes;

/// <summary>
/// Converter registered in BaseDataTypes. Each member returns a constant independent of the input
/// passed.
/// </summary>
class BinaryDataType: IBaseDataType
{
    List<string> typeNames = new List<string>();

    /// <summary>
    /// Claims any type name, including empty and null.
    /// </summary>
    public bool MacthDataType(string a)
    {
        return true;
    }

   
    public BaseDataTypeEnum GetDataType()
    {
        return default(BaseDataTypeEnum);
    }

   
    public string ToStringVal(byte[] a)
    {
        return null;
    }

   
    public byte[] ToByteArrayVal(string a)
    {
        return null;
    }

    public byte[] ToByteArrayVal(string a, string c, string d)
    {
        return null;
    }

  
    public int BitSize
    {
        get { return 0; }
    }
}
