/*
 * Holds a user-defined function block's type information. It has a default and a by-name
 * constructor, and static helpers that create one from a POUInfo and an EdgeCommandInfo or refresh
 * its user members and status members separately.
 */
using Support.POUInfoNS;
using Support.POUInfoNS.Base;

namespace TypeSystem.TypeInfoNS
{
    /// <summary>
    /// 该类用于保存用户自定义FB的所有信息
    /// </summary>
    public partial class UserFBTypeInfo
    {
        //构造方法
        public UserFBTypeInfo()
        {
        }
        public UserFBTypeInfo(string name)
        {
        }

        public static UserFBTypeInfo CreateFBType(POUInfo newPOUBaseInfo, EdgeCommandInfo edgeCommandInfo)
        {
            return default(UserFBTypeInfo);
        }

        public static void UpdateFBTypeUserMember(UserFBTypeInfo fbType, POUInfo newPOUBaseInfo)
        {
        }

        public static void UpdateFBTypeStatusMember(UserFBTypeInfo fbType, EdgeCommandInfo edgeCommandInfo)
        {
        }
    }
}
