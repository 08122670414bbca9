using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CALNEFEN.Shared.WCFTools {
    /// <summary>
    /// Client-side base for service proxies: builds a channel per call to the active server, keeps
    /// one call record per managed thread, and decides on failure whether to retry, fail over or
    /// rethrow.
    /// </summary>
    public abstract class ConnectionBase<T> : IDisposable {
        /// <summary>
        /// Keyed by managed thread id as a string, so each thread has at most one tracked call at a
        /// time.
        /// </summary>
        private Dictionary<string, CallInfo> _runningCalls = new Dictionary<string, CallInfo>();

        /// <summary>
        /// Milliseconds; kept only when the constructor receives a positive value, so 0 or -1
        /// leaves 30000.
        /// </summary>
        private int _uiWaitTime = 30000;

        private bool _canShowUI = false;

        /// <summary>
        /// Kept only when the constructor receives a value of 0 or more; -1 keeps the default of 2.
        /// </summary>
        private int _maxRetryCount = 2;

        private string _path = "";

        // proxy vars
        private bool _useProxy = false;
        private string _proxyUser = "";
        private string _proxyPass = "";
        private string _proxyServer = "";
        
        //used in implementing dispose pattern below...
        private bool _disposed = false;

        // ctor
        public ConnectionBase(string Path, bool CanShowUI,
                          int UIWaitTime, int MaxRetryCount,
                          params string[] Servers) {

            // extract the client option settings info and cache the data
            if (UIWaitTime > 0) _uiWaitTime = UIWaitTime;
            _canShowUI = CanShowUI;
            // 0 is accepted here and means the first failure goes straight to failover.
            if (MaxRetryCount > -1) _maxRetryCount = MaxRetryCount;
            _path = Path;
            
            // pass off the addresses to the connection manager
            ConnectionManager.InitServers(Servers);

             // see if we are using a proxy host and store the credentials
            _proxyServer = System.Configuration.ConfigurationSettings.AppSettings["ProxyServer"];
            // A missing or empty ProxyServer setting leaves the proxy off, and then the user and
            // password settings are never read.
            if (_proxyServer != null && _proxyServer.Length > 0) _useProxy = true;

            if (_useProxy) {

                _proxyUser = System.Configuration.ConfigurationSettings.AppSettings["ProxyAuthUser"];
                if (_proxyUser == null) _proxyUser = "";

                _proxyPass = System.Configuration.ConfigurationSettings.AppSettings["ProxyAuthPassword"];
                // The stored password is Base64 of UTF-16 bytes; a value that is not valid Base64
                // throws FormatException from the constructor.
                if (_proxyPass == null) _proxyPass = "";
                else _proxyPass = System.Text.Encoding.Unicode.GetString(System.Convert.FromBase64String(_proxyPass));

            }

        }

        // properties
        public bool UseProxy {
            get { return _useProxy; }
        }
        public string ProxyUser {
            get { return _proxyUser; }
        }
        public string ProxyPassword {
            get { return _proxyPass; }
        }
        public string ProxyServer {
            get { return _proxyServer; }
        }
        public HttpProxyCredentialType ProxyAuthType {
            get {
                string ProxyAuthType = System.Configuration.ConfigurationSettings.AppSettings["ProxyAuthType"];
                // A missing setting and any value outside "0" to "4" both give Basic.
                if (ProxyAuthType == null) ProxyAuthType = "1";

                switch (ProxyAuthType) {
                    case "0":
                        return HttpProxyCredentialType.None;
                    case "1":
                        return HttpProxyCredentialType.Basic;
                    case "2":
                        return HttpProxyCredentialType.Digest;
                    case "3":
                        return HttpProxyCredentialType.Ntlm;
                    case "4":
                        return HttpProxyCredentialType.Windows;
                }

                return HttpProxyCredentialType.Basic;

            }
        }

        // public
        public virtual System.ServiceModel.Channels.Binding GetBinding(string BaseURI) {
            return ConnectionManager.GetActiveBinding();
        }
        public T RegisterCall(string Function, string Description) {
            return RegisterCall(Function, Description, _uiWaitTime);
        }
        public T RegisterCall(string Function, string Description, int UIWaitTime) {

            // get the current thread id - we will register the call with the current instance number
            string ThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();

            // Threads register and unregister on one object: the dictionary is touched under its
            // lock.
            lock (_runningCalls) {

                // check for the existance of the dispatch call
                if (_runningCalls.ContainsKey(ThreadID)) {

                    // A record already exists for this thread: only a new channel to the current
                    // active server is built, and its retry count and failover flag are left as they
                    // are.
                    CallInfo Call = (CallInfo)_runningCalls[ThreadID];

                    // check ActiveServer so we set the correct URI
                    string BaseURI = ConnectionManager.GetActiveServer().ServerURI;
                    Call.ActiveURI = BaseURI + '/' + _path;

                    // create the channel factory
                    ChannelFactory<T> _cf = new ChannelFactory<T>(GetBinding(BaseURI), Call.ActiveURI);

                    // add credentials if using a proxy host and store in call
                    if (_useProxy && (_proxyUser.Length > 0 || _proxyPass.Length > 0)) {

                        // The same pair is set for basic, Windows and digest credentials, so whichever
                        // scheme the binding uses finds them.
                        _cf.Credentials.UserName.UserName = _proxyUser;
                        _cf.Credentials.UserName.Password = _proxyPass;
                        _cf.Credentials.Windows.ClientCredential.UserName = _proxyUser;
                        _cf.Credentials.Windows.ClientCredential.Password = _proxyPass;
                        _cf.Credentials.HttpDigest.ClientCredential.UserName = _proxyUser;
                        _cf.Credentials.HttpDigest.ClientCredential.Password = _proxyPass;

                    }

                    // now, create the channel
                    T obj = _cf.CreateChannel();
                    // The channel is kept so that UnRegisterCall can close it and Dispose can abort
                    // it. The channel of the failed try that it replaces is aborted first.
                    Call.Channel.Abort();
                    Call.Channel = ((IClientChannel)((object)(obj)));
                    return obj;

                }
                else {

                    // register the running call
                    CallInfo Call = new CallInfo(Function, Description, ThreadID);
                    Call.UIWaitTime = new TimeSpan(0, 0, 0, 0, UIWaitTime);
                    Call.MaxRetryCount = _maxRetryCount;

                    // check ActiveServer so we set the correct URI
                    ServerInfoDetail server = ConnectionManager.GetActiveServer();
                    // With no active server the process is ended here.
                    if (server == null) System.Diagnostics.Process.GetCurrentProcess().Kill();

                    string BaseURI = server.ServerURI;
                    Call.ActiveURI = BaseURI + '/' + _path;

                    // create the channel factory
                    ChannelFactory<T> _cf = new ChannelFactory<T>(GetBinding(BaseURI), Call.ActiveURI);

                    // add credentials if using a proxy host and store in call
                    if (_useProxy && (_proxyUser.Length > 0 || _proxyPass.Length > 0)) {

                        _cf.Credentials.UserName.UserName = _proxyUser;
                        _cf.Credentials.UserName.Password = _proxyPass;
                        _cf.Credentials.Windows.ClientCredential.UserName = _proxyUser;
                        _cf.Credentials.Windows.ClientCredential.Password = _proxyPass;
                        _cf.Credentials.HttpDigest.ClientCredential.UserName = _proxyUser;
                        _cf.Credentials.HttpDigest.ClientCredential.Password = _proxyPass;

                    }

                    // now, create the channel
                    T obj = _cf.CreateChannel();
                    Call.Channel = ((IClientChannel)((object)(obj)));
                    Call.ShowUI = _canShowUI;

                    // add the call and show it in the tracking UI
                    _runningCalls.Add(ThreadID, Call);
                    CALNEFEN.Shared.WCFTools.CallTrack.AddTrackedCall(Call);

                    return obj;

                }

            }

        }
        public void UnRegisterCall() {
            // Registration and Retry take this lock too, so no two threads touch the dictionary at
            // once.
            lock (_runningCalls) {

                string ThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
                // Calling this on a thread with no record does nothing.
                if (_runningCalls.ContainsKey(ThreadID)) {

                    CallInfo Call = (CallInfo)_runningCalls[ThreadID];

                    // Close can throw on a faulted channel; the record is still removed so the
                    // next call on this thread starts fresh.
                    try { Call.Channel.Close(); }
                    catch { Call.Channel.Abort(); }; //a channel that fails to close is aborted

                    System.GC.Collect();
                    _runningCalls.Remove(ThreadID);
                    CALNEFEN.Shared.WCFTools.CallTrack.RemoveTrackedCall(Call);

                }

            }
        }
        /// <summary>
        /// Returns normally only when a retry is allowed; otherwise it rethrows the same exception
        /// object. The caller must then repeat the call itself.
        /// </summary>
        public void ProcessCommException(Exception ex) {

            // this is the best way I could find to check the faulted state
            if (ex is FaultException) {

                Console.WriteLine("Fault Exception: " + ex.Message);

                // the channel got closed somehow, try retrying...
                if (ex.Message.Contains("disposed")) {
                    bool bRetry = Retry();
                    if (!bRetry) throw ex;  //raise the original exception
                }
                else throw ex;  //raise the original exception

            }
            else if (ex is CommunicationException || ex is TimeoutException) {

                // ProtocolExceptions are subclasses of CommunicationExceptions so we need to check for this case before retry...
                if (ex is ProtocolException) throw ex; //raise the original exception

                else {

                    Console.WriteLine("Comm Exception: " + ex.Message);
                    bool bRetry = Retry();
                    if (!bRetry) throw ex;  //raise the original exception

                }

            }
            else {

                throw ex; //raise the original exception

            }

        }
        private bool Retry() {
            Console.WriteLine("RETRY CONNECTION!");

            // get the current thread id to look up the CallInfo data
            string ThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
            // Throws KeyNotFoundException if this thread has no registered call.
            CallInfo Call;
            lock (_runningCalls) Call = (CallInfo)_runningCalls[ThreadID];

            // retry w/ the same server
            if (Call.RetryCount < _maxRetryCount) Call.RetryCount++;

            // failover, must reset retry count	
            else {

                Console.WriteLine("FAILOVER!");

                Call.RetryCount = 0;
                Call.IsInFailover = true;

                try {
                    ConnectionManager.Failover();
                }
                catch (Exception ex) {
                    Console.WriteLine("Failover returned an error: " + ex.Message);
                    // A failed failover stops the retries, and the caller rethrows the original
                    // exception.
                    return false;
                }

            }

            return true;

        }
        public int GetRetryCount() { return _maxRetryCount; }


        #region IDisposable Members

        //create client-defined destructor 
        ~ConnectionBase() {
            Dispose(false);
        }

        //implement IDisposable 
        public void Dispose() {
            Dispose(true);

            /*IMPORTANT:  
           				 * - the call to GC.SuppressFinalize() is required b/c our class
           				 * has defined a destructor.  Without it the GC would call
           				 * the destructor twice!
           				 * - don't place a call to the destructor here as it is called
           				 * automatically by the GC
           				 */
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This function is called when finalize is requested (client call)
        /// </summary>
        /// <param name="Disposing">A value indicating whether or not 
        /// finalization should be suppressed (call Dispose method where
        /// value is false) in this case dont get rid of non client 
        /// unmanaged resources - allow GC to do this later</param>
        private void Dispose(bool Disposing) {
            if (!_disposed) {
                if (Disposing) {

                    // Only channels still tracked are aborted; the finalizer path leaves them
                    // alone.
                    foreach (CallInfo Call in _runningCalls.Values) {
                        try { Call.Channel.Abort(); }
                        catch { }; //can't do anything if the service call fails to abort
                    }

                }
                _disposed = true;
            }
        }
        #endregion
    }
}
