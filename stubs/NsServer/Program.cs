// Stand-in of the Notification Server and the workflow server: the console program.
// Usage: NsServer.exe [--port N] [--seed seed.xml] [--verbose]   (runs until killed)
using System;
using System.Threading;

namespace NsServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string seed = null;
            bool verbose = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--seed" && i + 1 < args.Length) seed = args[++i];
                else if (args[i] == "--verbose") verbose = true;
                else if (!args[i].StartsWith("--")) seed = args[i];
                else { Console.Error.WriteLine("usage: NsServer.exe [--port N] [--seed seed.xml] [--verbose]"); return 2; }
            }
            var server = new Server(seed) { Verbose = verbose };
            server.Start(port);
            Console.WriteLine(server.Address);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
