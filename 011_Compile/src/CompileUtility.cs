/*
 * Shared compile constants: two negative marker numbers, and the column index range 0 to 11.
 */
namespace Compile
{
    public class CompileUtility
    {
        internal const int StartNum = -2;
        internal const int EndNum = -3;
        public const int MinColIndex = 0;
        public const int MaxColIndex = 11;
        internal const int MaxRungLength = 12;
    }
}
