/*
 * Probes a server's test service over WCF, returns the binding that worked, and records the
 * outcome on the ServerInfoDetail it is given. TestServer picks TCP or HTTP from the protocol
 * string. The matching Test method builds a binding with the public Create methods and appends the
 * fixed service path to the server URI. TestConnection then opens a channel and runs a hello call
 * and a DataSet round trip. Proxy settings are read from appSettings on every call, so the binding
 * and the channel factory use the same configuration.
 */
using System;
using System.Text;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CALNEFEN.Shared.WCFTools
{
    public class ConnectionTest
    {
        /// <summary>
        /// Joined to the server URI with a slash by both TestTcp and TestHttp, so the URI should
        /// not end in a slash.
        /// </summary>
        private static string _connectionTestPath = "CALNEFEN/ConnectionTest.svc";
        private static string _proxyLogin = "";
        private static string _proxyPassword = "";

        /// <summary>
        /// Returns the tested binding on success. It returns null on failure or for an unrecognised
        /// protocol. Any exception, including a NullReferenceException from a null Protocol, is
        /// caught here and becomes IsFaulted plus the exception text in FaultReason.
        /// </summary>
        public static System.ServiceModel.Channels.Binding TestServer(ServerInfoDetail ServerDetail)
        {
            System.ServiceModel.Channels.Binding returnBinding = null;
            try
            {
                ServerDetail.IsTested = true;
                // The protocol is compared in lower case. "net.tcp" must match exactly, while the
                // "http" prefix also covers "https". Any other value runs neither branch and
                // returns null with IsTested set but neither IsReliable nor IsFaulted.
                if (ServerDetail.Protocol.ToLower() == "net.tcp")
                {
                    // A reliable session is always requested from here. IsReliable is set only
                    // after the test call returns without throwing.
                    returnBinding = TestTcp(true, ServerDetail.ServerURI);
                    ServerDetail.IsReliable = true;
                }
                else if (ServerDetail.Protocol.ToLower().StartsWith("http"))
                {
                    returnBinding = TestHttp(true, ServerDetail.ServerURI);
                    ServerDetail.IsReliable = true;
                }
            }
            catch (Exception E)
            {
                // returnBinding stays null in this path because the assignment inside the try
                // never completed.
                ServerDetail.IsFaulted = true;
                ServerDetail.FaultReason = E.ToString();
            }
            return returnBinding;
        }

        private static System.ServiceModel.Channels.Binding TestTcp(bool Reliable, string Server)
        {
            NetTcpBinding tcpBinding = CreateTCPBinding(Reliable);

            string address = string.Format("{0}/{1}", Server, _connectionTestPath);
            EndpointAddress endpoint = new EndpointAddress(address);

            TestConnection(tcpBinding, endpoint);

            return tcpBinding;
        }

        /// <summary>
        /// Builds an unsecured TCP binding. The message size limit of 40960000 bytes is ten times
        /// the 4096000 string and array quotas, so one message can carry several maximum-size
        /// strings or arrays.
        /// </summary>
        public static NetTcpBinding CreateTCPBinding(bool Reliable)
        {
            NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.None);

            // data size
            tcpBinding.MaxReceivedMessageSize = 40960000;
            tcpBinding.ReaderQuotas.MaxStringContentLength = 4096000;
            tcpBinding.ReaderQuotas.MaxArrayLength = 4096000;
            tcpBinding.ReaderQuotas.MaxBytesPerRead = 40960000;

            // advanced timeout
            tcpBinding.OpenTimeout = new TimeSpan(0, 0, 0, 15);
            tcpBinding.ReceiveTimeout = new TimeSpan(0, 0, 10, 0);
            tcpBinding.SendTimeout = new TimeSpan(0, 0, 1, 0);

            // These assignments replace the three just above, so the effective values are a
            // 5-minute open timeout and 1-day receive and send timeouts.
            tcpBinding.OpenTimeout = new TimeSpan(0, 0, 5, 0);
            tcpBinding.ReceiveTimeout = new TimeSpan(1, 0, 0, 0);
            tcpBinding.SendTimeout = new TimeSpan(1, 0, 0, 0);

            // no client authentication
            tcpBinding.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;

            if (Reliable)
            {
                // create a reliable session
                tcpBinding.ReliableSession.Enabled = true;
                // An unordered session keeps reliable delivery but lets messages be dispatched out
                // of sequence.
                tcpBinding.ReliableSession.Ordered = false;
            }

            return tcpBinding;
        }

        private static System.ServiceModel.Channels.Binding TestHttp(bool Reliable, string Server)
        {
            WS2007HttpBinding httpBinding = CreateHttpBinding(Reliable, Server.ToUpper().StartsWith("HTTPS"));

            string address = string.Format("{0}/{1}", Server, _connectionTestPath);
            EndpointAddress endpoint = new EndpointAddress(address);

            TestConnection(httpBinding, endpoint);

            return httpBinding;
        }

        public static WS2007HttpBinding CreateHttpBinding(bool Reliable, bool Secure)
        {
            WS2007HttpBinding httpBinding = new WS2007HttpBinding();

            // data size
            httpBinding.MaxReceivedMessageSize = 40960000;
            httpBinding.ReaderQuotas.MaxStringContentLength = 4096000;
            httpBinding.ReaderQuotas.MaxArrayLength = 4096000;
            httpBinding.ReaderQuotas.MaxBytesPerRead = 40960000;

            // advanced timeout
            httpBinding.OpenTimeout = new TimeSpan(0, 0, 0, 15);

            // This selection affects the way the connection is done	
            httpBinding.Security.Mode = SecurityMode.None;

            // proxy handling
            string proxyServer = ConfigurationSettings.AppSettings["ProxyServer"];
            // A proxy is configured only when ProxyServer is present and non-empty. Otherwise the
            // binding keeps its default proxy behaviour.
            if ((proxyServer != null) && (proxyServer.Length > 0))
            {
                httpBinding.BypassProxyOnLocal = false;
                httpBinding.ProxyAddress = new Uri(proxyServer);
                httpBinding.UseDefaultWebProxy = false;

                string authType = ConfigurationSettings.AppSettings["ProxyAuthType"];
                // A missing ProxyAuthType falls back to "1", Basic, which is the same result as
                // any unrecognised value in the default branch.
                if (authType == null)
                    authType = "1";

                switch (authType)
                {
                    case "0":
                        httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                        break;
                    case "1":
                        httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                        break;
                    case "2":
                        httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Digest;
                        break;
                    case "3":
                        httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Ntlm;
                        break;
                    case "4":
                        httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Windows;
                        break;
                    default:
                        httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                        break;
                }

                // Transport security asks for https: a plain http server keeps None.
                if (Secure)
                    httpBinding.Security.Mode = SecurityMode.Transport;
            }
            else
            {
                // Without a proxy, the https check alone decides between no security and transport
                // security.
                if (Secure)
                {
                    httpBinding.Security.Mode = SecurityMode.Transport;
                }
            }

            // advanced timeout
            httpBinding.ReceiveTimeout = new TimeSpan(0, 0, 10, 0);
            httpBinding.SendTimeout = new TimeSpan(0, 0, 1, 0);

            // These assignments replace the 10-minute and 1-minute values above, leaving 1 day for
            // both receive and send.
            httpBinding.ReceiveTimeout = new TimeSpan(1, 0, 0, 0);
            httpBinding.SendTimeout = new TimeSpan(1, 0, 0, 0);

            // no client authentication
            httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

            // MTOM encoding sends large binary parts, such as serialized DataSets, as raw
            // attachments instead of base64 text.
            httpBinding.MessageEncoding = WSMessageEncoding.Mtom;

            // A reliable session is added only for plain http. An https binding therefore gets
            // none, even though TestServer always asks for Reliable.
            if (Reliable && !Secure)
            {
                // create a reliable session
                httpBinding.ReliableSession.Enabled = true;
                httpBinding.ReliableSession.Ordered = false;
            }

            return httpBinding;
        }

        private static void TestConnection(System.ServiceModel.Channels.Binding Binding, EndpointAddress Endpoint)
        {
            // The factory takes the binding and endpoint as given. Credentials must be set before
            // CreateChannel for the channel to use them.
            ChannelFactory<CALNEFEN.Shared.ConnectionTest.IConnectionTest> serverFactory = new ChannelFactory<CALNEFEN.Shared.ConnectionTest.IConnectionTest>(Binding, Endpoint);

            string proxyAuthUser = ConfigurationSettings.AppSettings["ProxyAuthUser"];
            if (proxyAuthUser == null)
                proxyAuthUser = "";

            string proxyAuthPassword = ConfigurationSettings.AppSettings["ProxyAuthPassword"];
            if (proxyAuthPassword == null)
                proxyAuthPassword = "";
            else
                proxyAuthPassword = Encoding.Unicode.GetString(Convert.FromBase64String(proxyAuthPassword));

            string proxyServer = ConfigurationSettings.AppSettings["ProxyServer"];
            if (proxyServer == null)
                proxyServer = "";

            // Credentials are applied only when a proxy is configured and at least a user or a
            // password is given. A user with an empty password still qualifies.
            if ((proxyServer.Length > 0) && ((proxyAuthUser.Length > 0) || (proxyAuthPassword.Length > 0)))
            {
                // credentials
                serverFactory.Credentials.UserName.UserName = proxyAuthUser;
                serverFactory.Credentials.UserName.Password = proxyAuthPassword;
                // The same pair is copied into the UserName, Windows and Digest credential slots,
                // so whichever proxy auth type was chosen in CreateHttpBinding finds them.
                serverFactory.Credentials.Windows.ClientCredential.UserName = proxyAuthUser;
                serverFactory.Credentials.Windows.ClientCredential.Password = proxyAuthPassword;
                serverFactory.Credentials.HttpDigest.ClientCredential.UserName = proxyAuthUser;
                serverFactory.Credentials.HttpDigest.ClientCredential.Password = proxyAuthPassword;
            }

            CALNEFEN.Shared.ConnectionTest.IConnectionTest serverInstance = serverFactory.CreateChannel();
            try
            {
                ((IClientChannel)serverInstance).Open();

                try
                {
                    // try for a simple ack
                    serverInstance.GetHello(0);
                }
                catch (Exception E)
                {
                    // something failed
                    throw E;
                }

                try
                {
                    // try to get a dataset
                    DataSet dataSet = serverInstance.GetDataSet();
                    // try to update a dataset
                    serverInstance.CheckDataSet(dataSet);
                }
                catch (Exception E)
                {
                    // something failed
                    throw E;
                }
            }
            finally
            {
                // Close is attempted first so the session ends gracefully. If Close throws, for
                // example on a faulted channel, Abort releases the channel instead.
                try { ((IClientChannel)serverInstance).Close(); }
                catch { ((IClientChannel)serverInstance).Abort(); }
                // The factory is aborted rather than closed, so no failure on this cleanup path
                // can replace an exception already propagating from the test calls.
                serverFactory.Abort();
            }
        }

    }
}
