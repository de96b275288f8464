/*
 * Pairs a register type and offset with its address text and comment; the constructor sets each
 * public field from its matching argument.
 */
using System;

namespace EthercatParamsConfigV2
{
    public class IOMappingAddrComment
    {
        public UInt16 RegType;
        public UInt32 Offset;
        public string RegAddr;
        public string Comment;
        public IOMappingAddrComment(UInt16 type, UInt32 offset, string addr,string comment)
        {
            this.RegType = type;
            this.Offset = offset;
            this.RegAddr = addr;
            this.Comment = comment;
        }
    }
}
