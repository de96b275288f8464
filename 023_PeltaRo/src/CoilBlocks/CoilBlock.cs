/*
 * Groups a register kind with its coil bit states and register values.
 */
namespace CoilBlocks
{
    using System.Collections;

    internal struct CoilBlock
    {
        public RegisterDefinitions.RegisterDefinition CoilKind;
        public BitArray CoilStates;
        public short[] CoilRegisters;
    }
}
