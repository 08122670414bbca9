// Stand-in for the product's back-end server, which is not part of this code: a small console
// program that hosts the services the clients call, with Mono's ServiceHost on
// http://localhost:<port>/ (port from the command line, else the Port setting), answering from
// seed.xml beside it.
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
            Host.Start(port);
            Console.WriteLine("Stand-in server listening on http://localhost:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
