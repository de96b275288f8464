/*
 * Operand kinds, from Unknown = 0 through 17.
 */
namespace Compile.CheckRules.LexRule
{
    public enum OperandType//操作数类型
    {
        Unknown = 0,//未定义类型
        K16 = 1,
        K32 = 2,
        F32 = 3,
        K64 = 4,
        F64 = 5,
        PLabel = 6,
        ILabel = 7,
        Bit = 8,
        Word = 9,
        OffsetBit = 10,
        OffsetWord = 11,
        BitToWord = 12,
        WordToBit = 13,
        OffsetBitToWord = 14,
        OffsetWordToBit = 15,
        BitToWordToBit = 16,
        OffsetBitToWordToBit = 17,

        // Names the semantic operand rules use for the immediate kinds.
        ImmWord = K16,
        ImmDWord = K32,
        ImmF32 = F32,
        ImmDoubleWord = K64,
        ImmF64 = F64
    }
}
