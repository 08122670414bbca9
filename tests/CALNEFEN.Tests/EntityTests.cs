/*
 * Exercises the Entity, EDI and connection-test service proxies against the StubServer host that
 * StandIn.Servers names, and ConnectionManager failover across two hosts. Each fact gets a new
 * EntityTests instance, so the field initializer logs in once per fact and gives it a fresh token.
 * The failover fact runs inside a separate AppDomain because ConnectionManager keeps its active
 * server and failover flag in static state, which the other tests in this process also use.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using CALNEFEN.Shared.WCFTools;
using CALNEFEN.StubServer;
using Xunit;
using SessionAPI = CALNEFEN.Shared.Session.API;
using ConnectionTestAPI = CALNEFEN.Shared.ConnectionTest.API;

namespace CALNEFEN.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Reading StandIn.Servers runs StandIn's static constructor first, so the host is started
        /// before this login call.
        /// </summary>
        string _token = new SessionAPI(false, StandIn.Servers).Login("alice", "Wonder1and");

        [Fact]
        public void ListEntitiesGivesTheTreeBelowTheRootToADepth()
        {
            DataTable entities = new Shared.Entity.API(false, StandIn.Servers).ListEntities(_token, 1, 2).Entity;
            // The ids are sorted before comparing, so the order the service returns rows in does
            // not matter.
            Assert.Equal(new long[] { 100, 101, 200 }, entities.Rows.Cast<DataRow>().Select(r => (long)r["EntityID"]).OrderBy(i => i));
            // Rows.Find works only when the table has a primary key; here it is looked up with the
            // long 101L.
            Assert.Equal(2, entities.Rows.Find(101L)["Depth"]);
        }

        [Fact]
        public void AnEDITransactionIsWrittenUpdatedAndMarked()
        {
            Shared.EDI.API api = new Shared.EDI.API(false, StandIn.Servers);
            long id = api.WriteEDITransaction(_token, 100, 850, "ISA*00*", false);
            api.UpdateEDITransactionConvertedData(_token, id, "<order/>");
            api.MarkEDITransactionProcessed(_token, id);

            // Read back through EntityService itself rather than a proxy, to see that the write,
            // the update and the mark all landed on one row.
            DataRow stored = EntityService.Transaction(_token, id);
            Assert.Equal("ISA*00*", stored["RawData"]);
            Assert.Equal("<order/>", stored["ConvertedData"]);
            Assert.True((bool)stored["IsProcessed"]);
            // An unknown transaction id and an unknown entity id both reach the client as faults.
            Assert.ThrowsAny<FaultException>(() => api.MarkEDITransactionProcessed(_token, 999999));
            Assert.ThrowsAny<FaultException>(() => api.WriteEDITransaction(_token, 999999, 850, "", false));
        }

        [Fact]
        public void TheConnectionTestServiceAnswersAndItsFaultsReachTheCaller()
        {
            ConnectionTestAPI api = new ConnectionTestAPI(false, StandIn.Servers);
            Assert.Contains("Hello", api.GetHello(10));
            DataSet ds = api.GetDataSet();
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            api.CheckDataSet(ds);
            // The message texts tell the two faults apart.
            Assert.Contains("on purpose", Assert.ThrowsAny<FaultException>(() => api.CheckErrors()).Message);
            Assert.Contains("unexpected", Assert.ThrowsAny<FaultException>(() => api.CheckErrors2()).Message);
        }

        [Fact]
        public void ACallFailsOverToTheSecondServerAndFailsWhenNoneIsLeft()
        {
            // ConnectionManager is static: the failover runs in an AppDomain of its own.
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(EntityTests).Assembly.Location) };
            // Giving the new domain the test assembly's folder as its ApplicationBase lets it load
            // the same assemblies.
            AppDomain domain = AppDomain.CreateDomain("failover", null, setup);
            // FailoverRun derives from MarshalByRefObject, so this returns a proxy and Run
            // executes in the new domain; only its string array comes back.
            FailoverRun run = (FailoverRun)domain.CreateInstanceAndUnwrap(typeof(FailoverRun).Assembly.FullName, typeof(FailoverRun).FullName);

            // The URIs are expected without the trailing slash they were passed with.
            Assert.Equal(new[] { "http://localhost:18771", "http://127.0.0.1:18772", "EndpointNotFoundException", "False" }, run.Run());
        }
    }

    public class FailoverRun : MarshalByRefObject
    {
        public string[] Run()
        {
            var first = Host.Start(18771);
            var second = Host.Start(18772, "127.0.0.1");
            ConnectionTestAPI api = new ConnectionTestAPI(false, "http://localhost:18771/", "http://127.0.0.1:18772/");
            // Read before any call, because the proxy constructor has already tested the servers
            // and chosen the first one.
            string before = ConnectionManager.GetActiveServer().ServerURI;

            Host.Stop(first);
            // This call meets the stopped host, moves to the second server and returns without
            // throwing.
            api.GetHello(0);
            string after = ConnectionManager.GetActiveServer().ServerURI;

            Host.Stop(second);
            // Record.Exception captures the failure instead of throwing it, so the failover flag
            // can still be read afterwards.
            Exception last = Record.Exception(() => api.GetHello(0));

            // A failover that found no server left ends, so that the next start tests them again.
            return new[] { before, after, last.GetType().Name, ConnectionManager.GetIsInFailover().ToString() };
        }
    }
}
