/*
 * String codec on CodecBase with a data type, a size, and methods that read a string from a byte
 * array or encode one; as written, each returns null, zero or the enum default.
 */
using TelleTo.ProtocolLayer;
using ECAM.ECAMDataTypes;

namespace StringCodecs
{
    internal class StringCodec : ValueCodecs.CodecBase
    {
        [global::System.Runtime.CompilerServices.SpecialName]
        public BaseDataTypeEnum DataType()
        {
            return default(BaseDataTypeEnum);
        }

        public string ReadString(byte[] e, int o)
        {
            return null;
        }

        public byte[] EncodeString(string e)
        {
            return null;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public int Size()
        {
            return 0;
        }
    }
}
