// Runs the game-server stand-in as a program: dotnet run --project stubs/GameServer [port]
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : Server.DefaultPort;
            var server = new Server(port);
            server.Log += Console.WriteLine;
            server.Start();
            Console.WriteLine("[server] listening on " + server.Root + " (Ctrl+C stops)");
            var done = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            done.Wait();
            server.Stop();
            return 0;
        }
    }
}
