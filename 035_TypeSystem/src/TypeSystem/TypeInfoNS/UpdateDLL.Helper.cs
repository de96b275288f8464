using Support.POUInfoNS;

namespace TypeSystem.TypeInfoNS
{
    public partial class UpdateDLL
    {
        private static TypeInfoHelper DSUwBKKB8;
    }
}
