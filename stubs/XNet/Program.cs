// Stand-in for the X-Net communication service: entry point; listens on 127.0.0.1 (port from the first argument, 2323 by default) until killed.
using System;
using System.Threading;

namespace XNetService
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2323;
            if (!XNetServer.Start(port))
            {
                Console.Error.WriteLine("X-Net service stand-in: port " + port + " is in use");
                return 1;
            }
            Console.WriteLine("X-Net service stand-in listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
