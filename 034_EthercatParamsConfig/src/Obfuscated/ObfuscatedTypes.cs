// Types the decompiled shells name under obfuscated names; only what their (hollow) members mention.
namespace pr70hdY11E0QajRsqQv
{
    public class PdoAssignment { }
}

namespace s6k3PdRpAu1fTBPZ7r4
{
    public class MailBoxSettings { }
}
