// Stand-in for the AFAS Profit REST connectors: not the real thing. Starts AfasConnectorServer.
using System;
using System.Threading;

namespace AfasServer
{
    /// <summary>
    /// mono AfasServer.exe &lt;port&gt; &lt;token&gt; &lt;rows.json&gt;: serves until Enter or Ctrl+C.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port;
            if (args.Length != 3 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono AfasServer.exe <port> <token> <rows.json>");
                Environment.ExitCode = 2;
                return;
            }
            using (ManualResetEvent stop = new ManualResetEvent(false))
            using (AfasConnectorServer server = new AfasConnectorServer(port, args[1], args[2]))
            {
                server.Start();
                Console.WriteLine("Serving " + args[2] + "; endpoint template:");
                Console.WriteLine("http://127.0.0.1:" + port + "/{ENV}/connectors/{CONNECTOR}?skip=0&take=100000");
                Console.WriteLine("Press Enter or Ctrl+C to stop.");
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
        }
    }
}
