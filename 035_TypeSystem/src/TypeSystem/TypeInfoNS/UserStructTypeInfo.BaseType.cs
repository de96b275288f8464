using System;
using Support.POUInfoNS;

namespace TypeSystem.TypeInfoNS
{
    public partial class UserStructTypeInfo : TypeInfo
    {
    }
}
