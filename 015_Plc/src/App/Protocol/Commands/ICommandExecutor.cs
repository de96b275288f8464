/*
 * Executors report the command type they handle, and turn a received command string into a string
 * result with the server passed in.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace App.Protocol.Commands
{
    internal interface ICommandExecutor
    {
        PLCTestCMDType CMDType { get; }

        string HandleCMD(string receivedCMD, IPLCTestServer server);
    }
}
