// Protocol types named by PlcSession (plain shells: PlcSession's bodies use only the names).
namespace PlcCommunication
{
    internal static class Defaults
    {
        internal delegate void StatusMonitor(string status);
        internal delegate void LogWriter(string text);
        internal static StatusMonitor Monitor;
        internal static LogWriter Logger;
    }

    public class ConnectionSettings { }
    internal class FileTransferClient { }
    internal class FrameBuffer { }
    internal class Packet { }
    public class ResponseInfo { }
    internal struct ResponseData { }
    public class ProgressArgs { }
    internal struct ModuleInfo { }
    internal class InputBlock { }
    internal class OutputBlock { }
    internal class OperationResult<T> { }
    public class ConfigRecord { }
}
