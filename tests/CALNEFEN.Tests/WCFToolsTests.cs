/*
 * Covers CallTrack's rule for showing the wait UI, ConnectionManager's check of server URI
 * schemes, and a DataContractSerializer round trip of the typed release-details dataset. Call
 * builds a CallInfo whose start time is set back by the given seconds and whose UI wait time is
 * given in seconds, so each case decides whether the wait time has passed.
 */
using System.Linq;
using System;
using System.IO;
using System.Data;
using System.Runtime.Serialization;
using CALNEFEN.Shared.Deployment;
using CALNEFEN.Shared.WCFTools;
using Xunit;

namespace CALNEFEN.Tests
{
    public class WCFToolsTests
    {
        static CallInfo Call(bool showUI, bool failover, int startedSecondsAgo, int waitSeconds)
        {
            CallInfo ci = new CallInfo("F", "D", "1");
            ci.ShowUI = showUI;
            ci.IsInFailover = failover;
            ci.StartOn = DateTime.Now.AddSeconds(-startedSecondsAgo);
            ci.UIWaitTime = TimeSpan.FromSeconds(waitSeconds);
            return ci;
        }

        [Fact]
        public void ShouldShowWaitUIFollowsShowUIFailoverAndWaitTime()
        {
            // With ShowUI false the UI stays hidden here, even in failover and well past the wait
            // time.
            Assert.False(CallTrack.ShouldShowWaitUI(Call(false, true, 10, 2)));
            // In failover the UI shows at once, before the 30 s wait has passed.
            Assert.True(CallTrack.ShouldShowWaitUI(Call(true, true, 0, 30)));
            // Outside failover it shows once 3 s elapsed exceed the 2 s wait, and does not at 0 s
            // of a 30 s wait.
            Assert.True(CallTrack.ShouldShowWaitUI(Call(true, false, 3, 2)));
            Assert.False(CallTrack.ShouldShowWaitUI(Call(true, false, 0, 30)));
        }

        [Fact]
        public void InitServersRefusesAUriThatIsNeitherHttpNorNetTcp()
        {
            ApplicationException ex = Assert.Throws<ApplicationException>(() => ConnectionManager.InitServers(new[] { "ftp://files.example/x" }));
            // The error message names the refused URI.
            Assert.Contains("ftp://files.example/x", ex.Message);
        }

        [Fact]
        public void ReleaseDetailsCrossTheDataContractSerializerWithRowsRelationAndStates()
        {
            dsdReleaseDetails ds = new dsdReleaseDetails();
            ds.Release.Rows.Add(new object[] { 10L, 1, "App", 1, 2, 3, "apps" });
            ds.ReleaseModule.Rows.Add(new object[] { 100L, 10L, "App.exe", "The app", "1.2.3.0", "AB", DateTime.UtcNow, 42L, 3, true, false });
            // AcceptChanges marks the first two rows Unchanged; the module added afterwards stays
            // Added, so both row states cross the serializer.
            ds.AcceptChanges();
            ds.ReleaseModule.Rows.Add(new object[] { 101L, 10L, "New.dll", "New", "1.0.0.0", "CD", DateTime.UtcNow, 7L, 1, false, true });

            DataContractSerializer dcs = new DataContractSerializer(typeof(dsdReleaseDetails));
            MemoryStream ms = new MemoryStream();
            dcs.WriteObject(ms, ds);
            // The stream is rewound so ReadObject starts at the written data.
            ms.Position = 0;
            dsdReleaseDetails back = (dsdReleaseDetails)dcs.ReadObject(ms);

            Assert.Equal(1, back.Release.Rows.Count);
            dsdReleaseDetails.ReleaseModuleRow[] modules = back.Release[0].GetReleaseModuleRows();
            Assert.Equal(2, modules.Length);
            // The Release–ReleaseModule relation is rebuilt on read, so ReleaseRow resolves to the
            // release.
            Assert.Equal("App", back.ReleaseModule.First().ReleaseRow.Name);
            Assert.Equal(DataRowState.Unchanged, back.ReleaseModule.First().RowState);
            Assert.Equal(DataRowState.Added, back.ReleaseModule.Last().RowState);
            Assert.True(back.ReleaseModule.Last().IsCompressed);
        }
    }
}
