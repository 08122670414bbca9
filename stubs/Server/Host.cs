// Part of the stand-in for the product's back-end server (see Program.cs).
using System;
using System.Collections.Generic;
using System.ServiceModel;
using CALNEFEN.Shared.ConnectionTest;
using CALNEFEN.Shared.Deployment;
using CALNEFEN.Shared.EDI;
using CALNEFEN.Shared.Entity;
using CALNEFEN.Shared.EntityProperties;
using CALNEFEN.Shared.Session;
using CALNEFEN.Shared.User;

namespace CALNEFEN.StubServer
{
    public static class Host
    {
        /// <summary>
        /// Opens every service under http://HostName:Port/CALNEFEN/ and returns the hosts.
        /// </summary>
        public static List<ServiceHost> Start(int Port, string HostName = "localhost")
        {
            Store.Load();
            List<ServiceHost> hosts = new List<ServiceHost>();
            string root = string.Format("http://{0}:{1}/CALNEFEN/", HostName, Port);
            hosts.Add(Open(typeof(ConnectionTestService), root + "ConnectionTest.svc", false, typeof(IConnectionTest)));
            hosts.Add(Open(typeof(SessionService), root + "Session.svc", false, typeof(ISession)));
            hosts.Add(Open(typeof(DeploymentService), root + "Deployment.svc", false, typeof(IDeployment)));
            hosts.Add(Open(typeof(DownloadService), root + "ModuleDownload.svc", true, typeof(IDownload)));
            hosts.Add(Open(typeof(UserService), root + "User.svc", false, typeof(IUser)));
            hosts.Add(Open(typeof(EntityPropertiesService), root + "EntityProperties.svc", false, typeof(IEditor)));
            // EDI.API names the Entity service's path too: both contracts answer there.
            hosts.Add(Open(typeof(EntityService), root + "Entity.svc", false, typeof(IEntity), typeof(IEDITransaction)));
            return hosts;
        }

        public static void Stop(List<ServiceHost> Hosts)
        {
            foreach (ServiceHost host in Hosts)
                host.Abort();
        }

        static ServiceHost Open(Type Service, string Address, bool Streamed, params Type[] Contracts)
        {
            ServiceHost host = new ServiceHost(Service);
            System.ServiceModel.Channels.Binding binding = MtomEncodingElement.CreateBinding(Streamed);
            // Mono hides a fault's reason from the client unless exception details are included.
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().IncludeExceptionDetailInFaults = true;
            foreach (Type contract in Contracts)
                host.AddServiceEndpoint(contract, binding, Address);
            host.Open();
            return host;
        }
    }
}
