/*
 * Tags an error code with integer start and end positions.
 */
namespace ErrorRecords
{
    internal struct ErrorRecord
    {
        public int ErrorStart;
        public int ErrorEnd;
        public PeltaRo.App.Common.ErrCodeEnum ErrorCode;
    }
}
