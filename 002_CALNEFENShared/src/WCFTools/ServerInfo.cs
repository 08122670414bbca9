using System.Collections.Generic;

namespace CALNEFEN.Shared.WCFTools
{
    /// <summary>
    /// A registered host, with one detail per protocol.
    /// </summary>
    public class ServerInfo
    {
        public string Server = "";
        public Dictionary<string, ServerInfoDetail> Details = new Dictionary<string, ServerInfoDetail>();
    }

    /// <summary>
    /// One address of a host: its protocol, port and path, and what the connection test found.
    /// </summary>
    public class ServerInfoDetail
    {
        public ServerInfo ServerInfo;
        public string Server = "";
        public string Path = "";
        public string Protocol = "";
        public string ServerURI = "";
        public string FaultReason = "";
        public int Port = 0;
        public bool IsFaulted = false;
        public bool IsTested = false;
        public bool IsReliable = false;
    }
}
