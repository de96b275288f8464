/*
 * Six serializable connection kinds, fixed at 0 to 5; each mode has ID and Tag forms.
 */
using System;

namespace EipScanner.Model
{

    [Serializable]
    public enum ConnectNameEnum
    {

        InputOnlyID = 0,
        InputOnlyTag = 1,
        ListenOnlyID =2,
        ListenOnlyTag = 3,
        ExclusiveOwnerID = 4,
        ExclusiveOwnerTag = 5,
    }
}
