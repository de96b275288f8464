/*
 * Holds the operand limit of nine, matching Dll_InstInfoStruct's nine-slot Operand array.
 */
namespace Support.InstInfoNS
{
    public class OperandDefine
    {
        public const int MaxOperandCount = 9;
    }
}
