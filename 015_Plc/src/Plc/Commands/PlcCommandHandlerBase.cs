using System;
using System.Collections.Generic;
using System.Linq;
using App.Protocol.Commands;
using TelleTo;

namespace Plc.Commands
{
    /// <summary>A handler of one test-station command (CMDType, HandleCMD).</summary>
    internal interface PlcCommandHandlerBase : ICommandExecutor
    {
    }

    /// <summary>
    /// Hands a received command to the handler of its type and gives back its reply.
    /// </summary>
    public class PlcCommandDispatcher
    {
        readonly Dictionary<PLCTestCMDType, ICommandExecutor> handlers;

        public PlcCommandDispatcher()
        {
            handlers = typeof(PlcCommandHandlerBase).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(PlcCommandHandlerBase).IsAssignableFrom(t))
                .Select(t => (ICommandExecutor)Activator.CreateInstance(t))
                .ToDictionary(h => h.CMDType);
        }

        public string Dispatch(string receivedCMD, IPLCTestServer server)
        {
            PLCTestCMDType type;
            ICommandExecutor handler;
            if (!Enum.TryParse(Utility.CommandName(receivedCMD), out type) || !handlers.TryGetValue(type, out handler))
                return Utility.MakeRetStr(PLCTestRetCode.wCmdError, receivedCMD);
            return handler.HandleCMD(receivedCMD, server);
        }
    }
}
