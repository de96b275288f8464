// Types the decompiled shells name under obfuscated names; only what their (hollow) members mention.
namespace PdoAssignments
{
    public class PdoAssignment { }
}

namespace Mailboxes
{
    public class MailBoxSettings { }
}

namespace EntryModels
{
    /// <summary>Description of a device channel (IDeviceChannel).</summary>
    public class ChannelInfo { }
}

namespace ChannelDescriptors
{
    public class ChannelDescriptor { }
}

namespace IndexDataTypes
{
    public class IndexData { }
}

namespace EthercatRequestBuilders
{
    public class EthercatRequestBuilder { }
}

namespace EthercatDeviceRequests
{
    public class EthercatRequestBuilder { }
}

namespace EthercatResponseParsing
{
    public class EthercatResponseParser { }
}

namespace EthercatResponseParsers
{
    public class EthercatResponseParser { }
}

namespace ConfigErrors
{
    /// <summary>Why a configuration step failed (ConfigException).</summary>
    public enum FailureReason { None }
}

namespace ConfigErrors2
{
    public class ErrorInfo { }
}
