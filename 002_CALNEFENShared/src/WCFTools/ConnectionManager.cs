/*
 * Registers server URIs, grouped by host and protocol, and keeps them in a rotation queue whose
 * front is the current candidate. ConnectionTest.TestServer is run on candidates in turn until one
 * yields a binding, which then becomes the active binding and server. Failover marks the front
 * endpoint faulted, rotates it to the back and tests again. All of this state is shared and
 * guarded by _lockObject, and the failover flag and current server are read by the waiting dialog.
 * InitServers must run first, because choosing a server peeks the queue, and Peek on an empty
 * queue throws.
 */
namespace CALNEFEN.Shared.WCFTools
{
    using System;
    using System.ServiceModel.Channels;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// For http failover, set your failover ports to 443, 80, or 8080, as some firewalls allow only these ports for http traffic despite failover settings
    /// </summary>
    public static class ConnectionManager
    {
        /// <summary>
        /// Held for the whole selection, including server tests, so the getters wait for it to
        /// finish.
        /// </summary>
        static object _lockObject = new object();
        static System.ServiceModel.Channels.Binding _activeBinding = null;
        static ServerInfoDetail _activeServer = null;

        /// <summary>
        /// Keyed by lowercased host. Each ServerInfo.Details is keyed by lowercased protocol, so at
        /// most one endpoint exists per host and protocol pair.
        /// </summary>
        static Dictionary<string, ServerInfo> _registeredServers = new Dictionary<string, ServerInfo>();
        static Queue<ServerInfoDetail> _activeServers = new Queue<ServerInfoDetail>();

        static bool _isInFailover = false;
        static string _currentTryServer = "";
        /// <summary>
        /// Set when a failover finds every endpoint faulted; the next such failover kills the
        /// process.
        /// </summary>
        private static bool _previouslyFaulted = false;

        /// <summary>
        /// Inits Network interfaces
        /// </summary>
        /// <param name="Servers">Array of servers: Must be like:
        /// http://192.168.0.38:5356/WorkingFilesInt
        /// https://server/Serv
        /// net.tcp://localhost:5555/Serv
        /// </param>
        public static void InitServers(string[] Servers)
        {
            Regex uriRegex = new Regex(@"(?<commtype>https?|net.tcp)(?:\://)(?<site>[\w-\.]+)(?:[:](?<port>[0-9]+))?(?<path>[/]?.+)", RegexOptions.IgnoreCase);
            
            lock (_registeredServers)
            {
                foreach (string server in Servers)
                {
                    Match m = uriRegex.Match(server);
                    // A failed match has length 0. Entries registered before the bad one stay
                    // registered, and no active server is chosen.
                    if (m.Length == 0)
                        throw new ApplicationException("Server " + server + " must be a net.tcp or http(s) type URI.");

                    string site = m.Groups["site"].ToString().ToLower();
                    ServerInfo si;
                    
                    if (_registeredServers.ContainsKey(site))
                    {
                        si = _registeredServers[site];
                    }
                    else
                    {
                        si = new ServerInfo();
                        si.Server = site;
                        _registeredServers.Add(site, si);
                    }

                    // A later URI with the same host and protocol is ignored, even if its port or
                    // path differs.
                    if (!si.Details.ContainsKey(m.Groups["commtype"].ToString().ToLower()))
                    {
                        ServerInfoDetail sid = new ServerInfoDetail();
                        sid.ServerInfo = si;
                        sid.Path = m.Groups["path"].ToString();
                        if (m.Groups["port"].ToString() != "")
                            sid.Port = Convert.ToInt32(m.Groups["port"].ToString());
                        sid.Protocol = m.Groups["commtype"].ToString().ToLower();
                        sid.Server = m.Groups["site"].ToString();
                        sid.IsFaulted = false;
                        sid.IsTested = false;
                        sid.IsReliable = false;
                        sid.ServerURI = server.TrimEnd('/');
                        si.Details.Add(sid.Protocol, sid);
                        _activeServers.Enqueue(sid);
                    }
                }

                // Chosen while still holding the _registeredServers lock, and after every entry
                // has been queued.
                InitActiveServer();
            }
        }

        private static void InitActiveServer(){
            InitActiveServer(false);
        }

        public static void Failover()
        {
            InitActiveServer(true);
        }

        public static bool GetIsInFailover()
        {
            return _isInFailover;
        }

        public static string GetCurrentTryServer()
        {
            return _currentTryServer;
        }

        /// <summary>
        /// A caller that arrives during a failover waits for the lock and then returns without
        /// selecting again, relying on the failover's result.
        /// </summary>
        private static void InitActiveServer(bool Failover)
        {
            if (_isInFailover == false)
                Monitor.Enter(_lockObject);
            else
            {
                lock (_lockObject)
                {
                    ;
                }
                return;
            }

            try
            {
                ServerInfoDetail prevInfo = _activeServer;
                // With queue [A,B], the first failover marks A faulted and gives [B,A]. A second
                // failover marks B faulted and finds A faulted at the front, so it restores [A,B]
                // and throws. Once _previouslyFaulted is set, the next all-faulted failover kills
                // the process instead.
                if (Failover)
                {
                    _isInFailover = true;
                    _activeServer = null;
                    _activeBinding = null;
                    ServerInfoDetail si = _activeServers.Peek();
                    si.IsFaulted = true;
                    ServerInfoDetail sid = _activeServers.Dequeue();
                    if (_activeServers.Count == 0 || _activeServers.Peek().IsFaulted)
                    {
                        if (_previouslyFaulted)
                            System.Diagnostics.Process.GetCurrentProcess().Kill();

                        _activeServers.Enqueue(sid);
                        _previouslyFaulted = true;
                        throw new ApplicationException("All active servers have faulted.");
                    }

                    _activeServers.Enqueue(sid);
                }

                ServerInfoDetail chosenInfo = _activeServers.Peek();
                ServerInfoDetail firstServer = chosenInfo;

                // Testing runs only when nothing is active, which is the first initialization or
                // after a failover. The IsFaulted marks are not consulted here.
                if (_activeBinding == null || _activeServer == null)
                {
                    while (true)
                    {
                        // Names the server being tested, which the waiting dialog shows.
                        _currentTryServer = chosenInfo.ServerURI;
                        _activeBinding = ConnectionTest.TestServer(chosenInfo);

                        if (_activeBinding != null)
                        {
                            _activeServer = chosenInfo;
                            break;
                        }
                        else
                        {
                            string ReasonFailed = chosenInfo.FaultReason;
                            // A failed candidate moves to the back, so the next one is tested.
                            _activeServers.Enqueue(_activeServers.Dequeue());

                            chosenInfo = _activeServers.Peek();
                            // Reference equality with the first candidate detects a full cycle.
                            // The error then carries only the last endpoint's FaultReason.
                            if (chosenInfo == firstServer)
                                throw new ApplicationException("Communication to all servers failed.  Please check connection and/or firewall settings. (" + ReasonFailed + ")");
                        }
                    }
                }
            }
            finally
            {
                // A failover that throws ends too, so that a later one tests the servers again.
                _isInFailover = false;
                Monitor.Exit(_lockObject);
            }
        }

        /// <summary>
        /// Returns null until a server has been connected, and also while a failover has cleared
        /// it.
        /// </summary>
        public static System.ServiceModel.Channels.Binding GetActiveBinding(){
            lock(_lockObject)
                return _activeBinding;
        }

        public static ServerInfoDetail GetActiveServer()
        {
            lock (_lockObject)
                return _activeServer;
        }

    }
}
