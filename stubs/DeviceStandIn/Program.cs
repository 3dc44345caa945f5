// Test stand-in for the BN880 card (not the real device): command-line entry.
// Usage: mono DeviceStandIn.exe [COMname] [seedfile]   (defaults: COM7, card.seed)
using System;
using System.Threading;

namespace GalreVan.Stubs
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "COM7";
            string seed = args.Length > 1 ? args[1] : null;
            using (DeviceStandIn card = new DeviceStandIn(port, seed))
            {
                card.Log += message => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
                card.Start();
                Console.WriteLine("seed " + card.SeedPath + "; SoC 0x" + card.SocAddress.ToString("X2") + "; Ctrl+C to stop");
                ManualResetEvent quit = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    quit.Set();
                };
                quit.WaitOne();
            }
            return 0;
        }
    }
}
