/*
 * Drives the Session, User and EntityProperties API clients on StandIn.Servers through whole
 * cases: login, locked editing loads, saves of changes, validation, schema, passwords and password
 * resets. Passing false as the second Load argument takes a lock and returns a LockToken, and
 * passing true returns none, so an editing load must be followed by a save or an unlock.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using CALNEFEN.Shared;
using CALNEFEN.Shared.EntityProperties;
using CALNEFEN.Shared.User;
using Xunit;
using SessionAPI = CALNEFEN.Shared.Session.API;
using UserAPI = CALNEFEN.Shared.User.API;
using EditorAPI = CALNEFEN.Shared.EntityProperties.API;

namespace CALNEFEN.Tests
{
    public class DocumentTests
    {
        SessionAPI _session = new SessionAPI(false, StandIn.Servers);
        UserAPI _users = new UserAPI(false, StandIn.Servers);
        EditorAPI _editor = new EditorAPI(false, StandIn.Servers);

        [Fact]
        public void AUserIsLoadedEditedSavedAndAudited()
        {
            string token = _session.Login("alice", "Wonder1and");
            // The LockToken from this editing load is what Save requires.
            DOCUMENTINFO<dsdUser> doc = _users.Load(token, false, 3);
            doc.Document.User.Rows[0]["LastName"] = "Cole";

            // GetChanges sends only the edited row.
            DOCUMENTINFO<dsdUser> saved = _users.Save(token, doc.LockToken, (dsdUser)doc.Document.GetChanges(), 3);

            Assert.Equal("Cole", saved.Document.User.Rows[0]["LastName"]);
            // The read-only load shows that the new name was stored, without needing another lock.
            Assert.Equal("Cole", _users.Load(token, true, 3).Document.User.Rows[0]["LastName"]);
            DataRow audit = _users.GetAuditInfo(token, 3).Audit.Rows[0];
            Assert.Equal("alice", audit["ChangedBy"]);
            Assert.Equal(3L, audit["RecordID"]);
            // The test expects another save through the same LockToken to be refused.
            Assert.ThrowsAny<FaultException>(() => _users.Save(token, doc.LockToken, doc.Document, 3));
        }

        [Fact]
        public void ASecondEditingLoadIsRefusedUntilUnlock()
        {
            string token = _session.Login("alice", "Wonder1and");
            DOCUMENTINFO<dsdEditor> first = _editor.Load(token, false, 200);
            Assert.Equal("Green", first.Document.EntityProperty.Rows[0]["Value"]);

            // The first load still holds a lock on every record of document 200, so a second
            // editing load is refused.
            Assert.ThrowsAny<FaultException>(() => _editor.Load(token, false, 200));
            Assert.Null(_editor.Load(token, true, 200).LockToken);

            _editor.Unlock(token, first.LockToken);
            // This lock is released at once so that later loads of document 200 are not blocked.
            _editor.Unlock(token, _editor.Load(token, false, 200).LockToken);
        }

        [Fact]
        public void SaveGivesNewRowsTheirKeys()
        {
            string token = _session.Login("alice", "Wonder1and");
            DOCUMENTINFO<dsdEditor> doc = _editor.Load(token, false, 100);
            // The key is left null. The server's Apply gives an added row the largest existing key
            // plus one and writes it back into the changes.
            doc.Document.EntityProperty.Rows.Add(null, 100L, "Size", "Large");

            DOCUMENTINFO<dsdEditor> saved = _editor.Save(token, doc.LockToken, (dsdEditor)doc.Document.GetChanges(), 100);

            DataRow size = saved.Document.EntityProperty.Rows.Cast<DataRow>().Single(r => (string)r["Name"] == "Size");
            Assert.True((long)size["EntityPropertyID"] > 3);
            Assert.Equal("Large", _session.GetProperty(token, 100, "Size"));
        }

        [Fact]
        public void ValidateFindsMissingAndTooLongFieldsAndTheSchemaMarksReadOnlyOnes()
        {
            string token = _session.Login("alice", "Wonder1and");
            dsdUser data = new dsdUser();
            // The Username is empty, and the Email, at 101 x's plus "@example.test", is over
            // length.
            data.User.Rows.Add(null, "", "First", "Last", new string('x', 101) + "@example.test");

            string[] problems = _users.Validate(token, data).Validation.Rows.Cast<DataRow>().Select(r => (string)r["FieldName"]).ToArray();

            // The problems come back in field order, Username before Email.
            Assert.Equal(new[] { "Username", "Email" }, problems);
            DataTable fields = _users.LoadSchema(token, false).Field;
            // Field rows are found by the pair of table name and field name.
            Assert.True((bool)fields.Rows.Find(new object[] { "User", "EntityUserID" })["IsReadOnly"]);
            Assert.False((bool)fields.Rows.Find(new object[] { "User", "Email" })["IsReadOnly"]);
        }

        [Fact]
        public void ChangePasswordThenLoginWithTheNewOne()
        {
            string token = _session.Login("dave", "Dave4");
            Assert.ThrowsAny<FaultException>(() => _users.ChangePassword(token, "wrong", "Dave5"));
            _users.ChangePassword(token, "Dave4", "Dave5");
            Assert.NotEqual("", _session.Login("dave", "Dave5"));
            // After the change, the old password must fail.
            Assert.ThrowsAny<FaultException>(() => _session.Login("dave", "Dave4"));
            Assert.Contains(_users.ListAll(token).User.Rows.Cast<DataRow>(), r => (string)r["Username"] == "dave");
        }

        [Fact]
        public void AResetOfAnUnknownUserFailsAndAKnownOneIsRecorded()
        {
            Assert.ThrowsAny<FaultException>(() => _users.ResetPasswordByUsername("nobody"));
            Assert.ThrowsAny<FaultException>(() => _users.ResetPasswordByEmail("nobody@example.test"));
            _users.ResetPasswordByEmail("erin@example.test");
            // The reset record lies in the server assembly's own folder, the same folder that
            // Store.Folder names. The new password is taken as the last space-separated word of
            // the latest line that mentions erin.
            string resets = Path.Combine(Path.GetDirectoryName(typeof(StubServer.Store).Assembly.Location), "password-resets.txt");
            string password = File.ReadAllLines(resets).Last(l => l.Contains("erin")).Split(' ').Last();
            Assert.NotEqual("", _session.Login("erin", password));
        }
    }
}
