/*
 * Static entry points for updating user type info and closing; the static constructor creates the
 * TypeInfoHelper held in DSUwBKKB8 before any member is first used.
 */
using Support;
using Support.POUInfoNS;

namespace TypeSystem.TypeInfoNS
{
    public partial class UpdateDLL
    {
        static UpdateDLL()
        {
            DSUwBKKB8 = new TypeInfoHelper();
        }

        public static void UpdateUserTypeInfo(UserTypeManager userTypeModule)
        {
        }

        public static void Close()
        {
        }
    }
}
