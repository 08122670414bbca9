using CALNEFEN.StubServer;

namespace CALNEFEN.Tests
{
    /// <summary>
    /// The stand-in server, started once in this process for the tests that call it.
    /// </summary>
    static class StandIn
    {
        public const string Server = "http://localhost:18765/";

        static StandIn()
        {
            Host.Start(18765);
        }

        public static string[] Servers
        {
            get { return new[] { Server }; }
        }
    }
}
