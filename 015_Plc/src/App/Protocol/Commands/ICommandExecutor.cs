using TelleTo;
using TelleTo.ProtocolLayer;

namespace App.Protocol.Commands
{
    internal interface ICommandExecutor
    {
        [global::System.Runtime.CompilerServices.SpecialName]
        PLCTestCMDType CommandType();

        /// <summary>
        /// Runs one text command against the given server and returns text.
        /// </summary>
        string ExecuteCommand(string command, IPLCTestServer server);
    }
}
