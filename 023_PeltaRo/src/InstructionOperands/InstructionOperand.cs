/*
 * Describes one instruction operand by operand code, register class, source text and integer
 * value.
 */
namespace InstructionOperands
{
    internal struct InstructionOperand
    {
        public PeltaRo.App.XCPLC.OperandCodeType OperandKind;
        public RegisterDefinitions.RegisterDefinition OperandClass;
        public string OperandText;
        public int OperandValue;
    }
}
