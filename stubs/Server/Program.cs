// Stand-in for the product's back-end server, which is not part of this code: a small console
// program that hosts the services the clients call, with Mono's ServiceHost on
// http://<host>:<port>/ (port, then host, from the command line; else the Port setting and
// localhost), answering from seed.xml beside it.
using System;
using System.Configuration;
using System.Threading;

namespace CALNEFEN.StubServer
{
    public static class Program
    {
        static void Main(string[] args)
        {
            int port = Convert.ToInt32(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            string host = args.Length > 1 ? args[1] : "localhost";
            Host.Start(port, host);
            Console.WriteLine("Stand-in server listening on http://{0}:{1}/", host, port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
