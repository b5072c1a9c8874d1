// Stand-in for SteelCalc's online status server, which can't be had here. It replaces the server
// that AccessApi asks for the user's status: it answers every request, whatever it carries, with
// the limited status ("LimitedUse") and so always refuses full use; no key, date or setting makes
// it answer otherwise. Start: dotnet run --project stubs/StatusServer -- 5080
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace StatusServer
{
    public static class Server
    {
        /// <summary>Listens on 127.0.0.1:port until the listener is stopped.</summary>
        public static HttpListener Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(async () =>
            {
                byte[] answer = Encoding.UTF8.GetBytes("LimitedUse");
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { return; } // stopped
                    context.Response.ContentType = "text/plain";
                    context.Response.OutputStream.Write(answer);
                    context.Response.Close();
                }
            });
            return listener;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            Start(port);
            Console.WriteLine($"Status server stand-in on http://127.0.0.1:{port}/ (answers LimitedUse)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
