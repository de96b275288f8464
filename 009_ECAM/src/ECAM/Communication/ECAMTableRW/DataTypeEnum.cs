/*
 * Type codes 0x32 and 0x33, then 0x64 through 0x67 by implicit increment.
 */
using ECAM.Data;

namespace ECAM.Communication.ECAMTableRW
{
    public enum DataTypeEnum
    {
        enumIndexPointer = 0x32,
        enumComment,
        enumDataTable = 0x64,
        enumEcamPoint,
        enumTappetPoint,
        enumECAMRTPoint,
    }
}
