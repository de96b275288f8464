/*
 * Constant kinds, with explicit values that jump from 3 to 13.
 */
namespace Compile.CheckRules.LexRule
{
    public enum ConstType
    {
        K16 = 1,
        K32 = 2,
        F32 = 3,
        K64 = 13,
        F64 = 14,
    }
}
