/*
 * Exercises the Session API against the StubServer host: message reading, locked documents, role
 * checks, reference data and properties, error reports, and logout. Each fact uses the proxy in
 * the field, which belongs to its own test instance, and logs in for its own token.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using CALNEFEN.Shared;
using CALNEFEN.Shared.Session;
using Xunit;

namespace CALNEFEN.Tests
{
    public class SessionTests
    {
        API _api = new API(false, StandIn.Servers);

        [Fact]
        public void MessagesGoFromPendingToRead()
        {
            string token = _api.Login("bob", "hUNTER2");
            // A fresh login shows one pending message for this user.
            Assert.Equal(1, _api.Tick(token).PendingSessionMessageCount);
            long id = (long)_api.GetPendingMessages(token).SessionMessage.Rows[0]["SessionMessageID"];

            // Reading the message by id marks it read, which empties the pending list and sets the
            // count to zero below.
            Assert.Equal("Welcome, Bob.", _api.GetMessage(token, id).SessionMessage.Rows[0]["Body"]);

            Assert.Empty(_api.GetPendingMessages(token).SessionMessage.Rows.Cast<DataRow>());
            Assert.Equal(0, _api.Tick(token).PendingSessionMessageCount);
            // Asking this user for message id 1 faults.
            Assert.ThrowsAny<FaultException>(() => _api.GetMessage(token, 1));
        }

        [Fact]
        public void ADocumentIsSavedWithItsLockTokenAndRefusedAfterUnlock()
        {
            string token = _api.Login("alice", "Wonder1and");
            // Loading takes a lock; the lock token that comes with the document has to accompany a
            // save or an unlock.
            DOCUMENTINFO<DataSet> doc = _api.LoadSessionMessageTypes(token);
            DataTable types = doc.Document.Tables["SessionMessageType"];
            types.Rows[0]["Name"] = "Notices";
            // The id is left null; the server assigns it, and it comes back as 3.
            types.Rows.Add(null, "Reminder", "A reminder");

            // Only the changed rows are sent, yet the returned document holds all three rows.
            DOCUMENTINFO<DataSet> saved = _api.SaveSessionMessageTypes(token, doc.LockToken, doc.Document.GetChanges());
            DataTable savedTypes = saved.Document.Tables["SessionMessageType"];
            Assert.Equal(3, savedTypes.Rows.Count);
            Assert.Equal("Notices", savedTypes.Rows[0]["Name"]);
            // The new id is compared with the string "3", so that column holds strings after the
            // round trip.
            Assert.Equal("3", savedTypes.Rows[2]["SessionMessageTypeID"]);
            // While the lock is held, a second load faults, even for the same user.
            Assert.ThrowsAny<FaultException>(() => _api.LoadSessionMessageTypes(token));

            _api.UnlockSessionMessageTypes(token, doc.LockToken);
            // After the unlock the old lock token is refused.
            Assert.ThrowsAny<FaultException>(() => _api.SaveSessionMessageTypes(token, doc.LockToken, saved.Document));
            // Loads and unlocks once more so the types document is not left locked.
            _api.UnlockSessionMessageTypes(token, _api.LoadSessionMessageTypes(token).LockToken);
        }

        [Fact]
        public void AccessFollowsTheUsersRolesOverallAndOnAnEntity()
        {
            string alice = _api.Login("alice", "Wonder1and");
            string bob = _api.Login("bob", "hUNTER2");
            // True with Viewer in the list, though the user's roles are Admin and Filer, so having
            // any one listed role is enough.
            Assert.True(_api.HasAccess(alice, new[] { "Viewer", "Admin" }));
            Assert.False(_api.HasAccess(bob, new[] { "Filer" }));
            // This user holds Filer only on entity 200, not overall and not on entity 100.
            Assert.True(_api.HasEntityAccess(bob, 200, new[] { "Filer" }));
            Assert.False(_api.HasEntityAccess(bob, 100, new[] { "Filer" }));
            Assert.Equal(new[] { "Admin", "Filer" }, _api.GetRoleList(alice).Role.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            Assert.Equal("Filer", _api.GetEntityRoles(alice, 200).EntityRole.Rows[0]["Name"]);
        }

        [Fact]
        public void ReferenceDataAndPropertiesComeFromTheServer()
        {
            string token = _api.Login("alice", "Wonder1and");
            Assert.Equal(3, _api.GetReferenceData(token).ReferenceData.Rows.Count);
            Assert.Equal("Green", _api.GetProperty(token, 200, "Color"));
            // A missing property gives an empty string.
            Assert.Equal("", _api.GetProperty(token, 200, "Missing"));
        }

        [Fact]
        public void SendErrorKeepsTheReportWithItsAttachment()
        {
            string token = _api.Login("carol", "Broker3");
            ATTACHMENT log = new ATTACHMENT { Filename = "client.log", MimeType = "text/plain", Data = new byte[] { 1, 2, 3 } };

            _api.SendError(token, "It broke", "Steps to repeat", new[] { log });

            string reports = Path.Combine(Path.GetDirectoryName(typeof(StubServer.Store).Assembly.Location), "error-reports");
            // Reports are written under error-reports next to the StubServer assembly, one folder
            // each; the one whose text carries this sender's From line is picked, so other reports
            // in the folder do not interfere.
            string report = Directory.GetFiles(reports, "report.txt", SearchOption.AllDirectories)
                .First(f => File.ReadAllText(f).Contains("From: carol"));
            Assert.Contains("It broke", File.ReadAllText(report));
            // The attachment is saved beside report.txt under its own file name.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(report), "client.log")));
        }

        [Fact]
        public void ATokenIsDeadAfterLogout()
        {
            string token = _api.Login("alice", "Wonder1and");
            _api.Logout(token);
            Assert.ThrowsAny<FaultException>(() => _api.Tick(token));
        }
    }
}
