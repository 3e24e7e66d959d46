// Stand-in for the printer: dotnet run --project stubs/PlsdmDevice -- <port> [folder]
using System;
using System.IO;
using System.Threading;

namespace PlsdmDevice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "device");
            using (new DeviceServer(port, folder))
            {
                Console.WriteLine("Device stand-in on http://127.0.0.1:" + port + "/ serving " + folder);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
