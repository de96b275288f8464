/*
 * Describes a base data type by enum kind and bit size, converts values between strings and byte
 * arrays, and has an overload taking string min and max bounds; a separate enum lists result
 * codes.
 */
namespace ECAM.ECAMDataTypes
{
    public enum BaseDataTypeEnum
    {
        BIT1 = 0,
        INT8,
        INT16,
        INT32,
        INT64,
        UINT8,
        UINT16,
        UINT32,
        UINT64,
        FLOAT,
        DOUBLE,
        STRING
    }

    public enum ObjectDictionaryBaseDataTypesErrEnum
    {
        /// <summary>
        /// Success is 0; the other five members are numbered 1 to 5.
        /// </summary>
        Success = 0,
        UnsupprotDataType,
        UnsupportValue,
        ValueOutOfRange,
        NotOctalValue,
        MismatchRelatedParamType,
    }

    public interface IBaseDataType
    {
        BaseDataTypeEnum GetDataType();
        bool MacthDataType(string dataType);

        int BitSize { get; }
        string ToStringVal(byte[] value);
        byte[] ToByteArrayVal(string value);
        byte[] ToByteArrayVal(string value, string min, string max);
    }
}
