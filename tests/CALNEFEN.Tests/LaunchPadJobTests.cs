/*
 * Tests the LaunchPad client's path: the connection test at proxy construction, logins and
 * brokerage sessions, release lists and module downloads from the Deployment service, and private
 * rules of the Download, SelectRelease and Login forms. Those private members are reached by
 * reflection and called directly on the test thread, so no form is shown or timer started.
 * UpgradeRuleTests gives each fact its own temp folder, created in the constructor and deleted in
 * Dispose, and one release row that every module row it builds points to.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using CALNEFEN.LaunchPad;
using CALNEFEN.Shared.Deployment;
using CALNEFEN.Shared.WCFTools;
using Xunit;
using SessionAPI = CALNEFEN.Shared.Session.API;

namespace CALNEFEN.Tests
{
    public class LaunchPadJobTests
    {
        [Fact]
        public void TheConnectionTestRunsFirstAndPicksTheServer()
        {
            // Constructing the proxy is enough; the result is dropped, and ConnectionManager keeps
            // the tested server statically.
            new SessionAPI(false, StandIn.Servers);
            ServerInfoDetail active = ConnectionManager.GetActiveServer();
            // No trailing slash here, though StandIn.Server ends with one.
            Assert.Equal("http://localhost:18765", active.ServerURI);
            Assert.True(active.IsTested);
            Assert.False(active.IsFaulted);
            Assert.IsType<System.ServiceModel.WS2007HttpBinding>(ConnectionManager.GetActiveBinding());
        }

        [Fact]
        public void LoginTakesTheRightPasswordOnlyAndTokensAreChecked()
        {
            SessionAPI api = new SessionAPI(false, StandIn.Servers);
            string token = api.Login("alice", "Wonder1and");
            // Tick on a valid token returns that session's user id, 1 for this user.
            Assert.Equal(1, api.Tick(token).EntityUserID);
            Assert.ThrowsAny<FaultException>(() => api.Login("alice", "wrong"));
            // bob's password is stored case-flipped, as the LaunchPad's second try sends it.
            Assert.ThrowsAny<FaultException>(() => api.Login("bob", "Hunter2"));
            // Any non-empty token counts as a successful login.
            Assert.NotEqual("", api.Login("bob", "hUNTER2"));
            Assert.ThrowsAny<FaultException>(() => api.Tick("not-a-token"));
            // Properties are looked up by name; only the file name ending is checked, leaving the
            // folder part free.
            Assert.EndsWith("login.png", api.GetLoginProperties(token)["LoginImageLocation"]);
        }

        [Fact]
        public void LoginBrokerageUserOpensASessionForTheFilersUser()
        {
            SessionAPI api = new SessionAPI(false, StandIn.Servers);
            string token = api.Login("alice", "Wonder1and");
            // Opens a second session on behalf of the filer's user; its token reports user id 3.
            string carol = api.LoginBrokerageUser(token, "ACME01", "carol");
            Assert.Equal(3, api.Tick(carol).EntityUserID);
            // A different filer code makes the call fault.
            Assert.ThrowsAny<FaultException>(() => api.LoginBrokerageUser(token, "OTHER", "carol"));
        }

        [Fact]
        public void DeploymentGivesTheUsersReleasesAndTheirModules()
        {
            string token = new SessionAPI(false, StandIn.Servers).Login("bob", "hUNTER2");
            Shared.Deployment.API api = new Shared.Deployment.API(false, StandIn.Servers);

            dsdAvailableReleases releases = api.GetAvailableReleases(token);
            // This user gets releases 1, 2 and 7; release 3 is not among them, and asking for its
            // details faults below.
            Assert.Equal(new long[] { 1, 2, 7 }, releases.Release.Select(r => r.ReleaseID).OrderBy(i => i));

            dsdReleaseDetails details = api.GetReleaseDetails(token, 1);
            Assert.Equal("Filing", details.Release[0].Name);
            // GetReleaseModuleRows follows the typed relation from the release row to its module
            // rows.
            Assert.Equal(3, details.Release[0].GetReleaseModuleRows().Length);
            Assert.Equal(2, details.ClusterServer.Rows.Count);
            // Module 101 is the compressed one, which the next fact gunzips after download.
            dsdReleaseDetails.ReleaseModuleRow exe = details.ReleaseModule.Single(m => m.ReleaseModuleID == 101);
            Assert.True(exe.IsCompressed);
            Assert.Equal("1.0.0.0", exe.Version);
            Assert.ThrowsAny<FaultException>(() => api.GetReleaseDetails(token, 3));
        }

        [Fact]
        public void DownloadFileGivesTheModulesBytes()
        {
            string token = new SessionAPI(false, StandIn.Servers).Login("alice", "Wonder1and");
            // The host serves modules from files next to the StubServer assembly, so the expected
            // bytes are read from that folder.
            string folder = Path.GetDirectoryName(typeof(StubServer.Store).Assembly.Location);
            Shared.Deployment.Download download = new Shared.Deployment.Download(false, StandIn.Servers);

            // Module 103 is not compressed and comes back byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "modules/forms.txt")), ReadAll(download.DownloadFile(token, 103)));
            MemoryStream unzipped = new MemoryStream();
            // Module 101 is compressed, so its bytes are gunzipped before being compared with the
            // executable on disk.
            new GZipStream(new MemoryStream(ReadAll(download.DownloadFile(token, 101))), CompressionMode.Decompress).CopyTo(unzipped);
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "StubApp.exe")), unzipped.ToArray());
        }

        [Fact]
        public void TheDownloadDialogKeepsModulesOfOneFileNameInTheirSubfolders()
        {
            // As Program.Main does: a WCF call under the Windows Forms synchronization context can
            // wait forever under Mono.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            string token = new SessionAPI(false, StandIn.Servers).Login("alice", "Wonder1and");
            string served = Path.GetDirectoryName(typeof(StubServer.Store).Assembly.Location);
            // The folder ends with a separator because module paths are appended to it by string
            // concatenation.
            string folder = Path.Combine(Path.GetTempPath(), "calnefen-download-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            dsdReleaseDetails details = new dsdReleaseDetails();
            // Values follow the column order of the Release table; both module rows below refer to
            // release id 1.
            details.Release.Rows.Add(1L, 1, "Filing", 1, 0, 3, "filing");
            // The two modules share the file name notes.txt but sit in different subfolders and
            // are served from different files (ids 103 and 102).
            details.ReleaseModule.Rows.Add(103L, 1L, "one/notes.txt", "Forms", "", "", DateTime.UtcNow, 1L, 3, false, false);
            details.ReleaseModule.Rows.Add(102L, 1L, "two/notes.txt", "Notes", "", "", DateTime.UtcNow, 1L, 2, false, false);
            LaunchPad.Download dlg = new LaunchPad.Download();
            dlg.SetToken(token);
            foreach (dsdReleaseDetails.ReleaseModuleRow module in details.ReleaseModule)
                dlg.AddToDownload(module, folder);

            // DownloadThread runs synchronously here, so both files exist once Invoke returns.
            typeof(LaunchPad.Download).GetMethod("DownloadThread", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, null);

            // Each subfolder holds its own module's bytes, so neither download overwrote the
            // other.
            Assert.Equal(File.ReadAllBytes(Path.Combine(served, "modules/forms.txt")), File.ReadAllBytes(folder + "one/notes.txt"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(served, "modules/readme.txt")), File.ReadAllBytes(folder + "two/notes.txt"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheDownloadProgressTickHoldsWhileTheNextFileStarts()
        {
            // The state the download thread leaves between setting the next file's size and
            // resetting its progress.
            LaunchPad.Download dlg = new LaunchPad.Download();
            // A size of 10 with progress 5000 leaves progress far beyond the size.
            typeof(LaunchPad.Download).GetField("_currentSize", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, 10L);
            typeof(LaunchPad.Download).GetField("_currentProgress", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, 5000L);

            // The fact passes if the tick handler throws nothing for that state; a null sender and
            // empty args are enough to call it.
            typeof(LaunchPad.Download).GetMethod("tmrUpdate_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Copies the stream from its current position into a byte array for comparison.
        /// </summary>
        static byte[] ReadAll(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }

        [Fact]
        public void SelectReleaseOffersTheActiveAppReleasesAndSelectsTheFirst()
        {
            dsdAvailableReleases releases = new dsdAvailableReleases();
            // Four rows go in; LoadReleases keeps two of them (ids 1 and 2), returns that count,
            // and selects release 1.
            releases.Release.Rows.Add(7L, 7, true, "LaunchPad", 1, 0, 0);
            releases.Release.Rows.Add(1L, 1, true, "Filing", 1, 0, 3);
            releases.Release.Rows.Add(3L, 1, false, "Retired", 0, 9, 0);
            releases.Release.Rows.Add(2L, 1, true, "Reports", 2, 1, 0);
            SelectRelease dlg = new SelectRelease();

            Assert.Equal(2, dlg.LoadReleases(releases));
            Assert.Equal(1, dlg.SelectedRelease.ReleaseID);
        }
    }

    public class UpgradeRuleTests : IDisposable
    {
        /// <summary>
        /// Each fact gets a new instance and so its own folder; the trailing separator lets file
        /// names be appended directly.
        /// </summary>
        string _folder = Path.Combine(Path.GetTempPath(), "calnefen-upgrade-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        dsdReleaseDetails _details = new dsdReleaseDetails();

        public UpgradeRuleTests()
        {
            Directory.CreateDirectory(_folder);
            _details.Release.Rows.Add(1L, 1, "App", 1, 0, 0, "app");
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Adds a module row for the file with the given check type and expected values, then calls
        /// Login's private DoesFileNeedUpgrade on a new Login form with the temp folder. Row ids
        /// come from the current row count, so two calls in one fact get ids 0 and 1.
        /// </summary>
        bool NeedsUpgrade(string file, int checkType, string version = "", string checksum = "", DateTime? created = null)
        {
            dsdReleaseDetails.ReleaseModuleRow row = (dsdReleaseDetails.ReleaseModuleRow)_details.ReleaseModule.Rows.Add(
                (long)_details.ReleaseModule.Rows.Count, 1L, file, file, version, checksum, created ?? DateTime.UtcNow, 1L, checkType, false, false);
            MethodInfo rule = typeof(Login).GetMethod("DoesFileNeedUpgrade", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)rule.Invoke(new Login(), new object[] { _folder, row });
        }

        [Fact]
        public void AMissingFileIsUpgradedWhateverItsCheck()
        {
            // No file was written, so even check type 0 asks for an upgrade.
            Assert.True(NeedsUpgrade("missing.txt", 0));
        }

        [Fact]
        public void VersionCheckUpgradesOnlyANewerVersion()
        {
            // StubApp.exe is found by swapping the test assembly's file name in its path.
            File.Copy(typeof(UpgradeRuleTests).Assembly.Location.Replace("CALNEFEN.Tests.dll", "StubApp.exe"), _folder + "StubApp.exe");
            Assert.False(NeedsUpgrade("StubApp.exe", 1, "1.0.0.0"));
            Assert.True(NeedsUpgrade("StubApp.exe", 1, "1.0.1.0"));
        }

        [Fact]
        public void DateCheckUpgradesAFileOlderThanTheRelease()
        {
            File.WriteAllText(_folder + "notes.txt", "notes");
            File.SetLastWriteTimeUtc(_folder + "notes.txt", new DateTime(2020, 1, 1, 12, 0, 0, DateTimeKind.Utc));
            // A release half a second after the file's write time stays within the same second and
            // gives no upgrade; a full second later gives one.
            Assert.False(NeedsUpgrade("notes.txt", 2, created: new DateTime(2020, 1, 1, 12, 0, 0, 500)));
            Assert.True(NeedsUpgrade("notes.txt", 2, created: new DateTime(2020, 1, 1, 12, 0, 1)));
        }

        [Fact]
        public void ChecksumCheckUpgradesADifferentFile()
        {
            File.WriteAllText(_folder + "forms.txt", "abc");
            // The first checksum is the one the rule accepts for the file's three bytes, so no
            // upgrade; any other value forces one.
            Assert.False(NeedsUpgrade("forms.txt", 3, checksum: "900150983CD24FB0D6963F7D28E17F72"));
            Assert.True(NeedsUpgrade("forms.txt", 3, checksum: "00000000000000000000000000000000"));
        }
    }
}
