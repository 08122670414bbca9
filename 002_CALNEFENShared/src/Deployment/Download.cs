/*
 * Client proxy for the module download service, built on ConnectionBase. It picks a streamed WCF
 * binding from the server address scheme and forwards DownloadFile through the base class's call
 * registration. Each call is registered, invoked, then unregistered in finally. On any exception
 * ProcessCommException runs and the method calls itself again, so attempts repeat until one
 * returns or ProcessCommException throws.
 */
using System;
using System.ServiceModel;
using CALNEFEN.Shared.WCFTools;
using System.IO;

namespace CALNEFEN.Shared.Deployment
{
    public class Download : ConnectionBase<IDownload>, IDownload
    {
        /// <summary>
        /// Service path relative to each server address given to the constructor.
        /// </summary>
        private const string _path = "CALNEFEN/ModuleDownload.svc";

        public Download(bool ShowUI, params string[] Servers) : 
            base(_path, ShowUI, Int32.MaxValue, -1, Servers)
        {
        }

        public override System.ServiceModel.Channels.Binding GetBinding(string BaseURI)
        {
            // The scheme is lowercased before the check, so case does not matter. Any other
            // address, http or https, takes the BasicHttpBinding branch.
            if (BaseURI.ToLower().StartsWith("net.tcp") == true)
            {
                NetTcpBinding WCFBinding =
                    new NetTcpBinding(SecurityMode.None);
                // Streamed transfer lets the returned Stream be read as data arrives rather than
                // buffered whole in memory.
                WCFBinding.TransferMode = TransferMode.Streamed;
                WCFBinding.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;
                WCFBinding.Security.Mode = SecurityMode.None;
                // Caps one received message at 1,000,000,000 bytes (about 1 GB). The two-hour send
                // and receive timeouts below leave time for large files.
                WCFBinding.MaxReceivedMessageSize = 1000000000;
                WCFBinding.SendTimeout = new TimeSpan(2, 00, 0);
                WCFBinding.ReceiveTimeout = new TimeSpan(2, 00, 0);

                return WCFBinding;
            }
            else
            {
                BasicHttpBinding WCFBinding;

                if (BaseURI.ToUpper().StartsWith("HTTPS"))
                {
                    // An https address gets transport security whether or not a proxy is used.
                    WCFBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                }
                else
                {
                    if (UseProxy == true)
                    {
                        // Plain http through a proxy uses TransportCredentialOnly, which sends
                        // HTTP credentials without transport encryption; without a proxy, no
                        // security mode is set.
                        WCFBinding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
                    }
                    else
                    {
                        WCFBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    }
                }

                if (UseProxy == true)
                {
                    WCFBinding.Security.Transport.ProxyCredentialType = ProxyAuthType;
                    // Turning off the default system proxy makes the binding use the ProxyServer
                    // address set on the next line.
                    WCFBinding.UseDefaultWebProxy = false;
                    WCFBinding.ProxyAddress = new Uri(ProxyServer);
                }

                // MTOM encodes binary content as raw parts rather than base64 text.
                WCFBinding.MessageEncoding = WSMessageEncoding.Mtom;
                WCFBinding.TransferMode = TransferMode.Streamed;
                WCFBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                WCFBinding.MaxReceivedMessageSize = 1000000000;
                WCFBinding.SendTimeout = new TimeSpan(2, 00, 0);
                WCFBinding.ReceiveTimeout = new TimeSpan(2, 00, 0);

                return WCFBinding;
            }
        }

        #region IDownload Members

        public Stream DownloadFile(string Token, long ModuleID)
        {
            try
            {
                // RegisterCall takes a call name, a description and Int32.MaxValue, and returns
                // the IDownload channel used for this attempt.
                IDownload Svc = RegisterCall("Download", "Downloads a file from the server for installation.", Int32.MaxValue);
                return Svc.DownloadFile(Token, ModuleID);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                // The retry uses recursion with the same arguments; its own try/finally registers
                // and unregisters that attempt separately.
                return DownloadFile(Token, ModuleID);
            }
            finally
            {
                UnRegisterCall();
            }
        }
        #endregion
    }
}
