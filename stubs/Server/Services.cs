// Part of the stand-in for the product's back-end server (see Program.cs): the services, answering
// from the seed data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using CALNEFEN.Shared;
using CALNEFEN.Shared.ConnectionTest;
using CALNEFEN.Shared.Deployment;
using CALNEFEN.Shared.EDI;
using CALNEFEN.Shared.Entity;
using CALNEFEN.Shared.Session;

namespace CALNEFEN.StubServer
{
    public class ConnectionTestService : IConnectionTest
    {
        public string GetHello(int Delay)
        {
            Thread.Sleep(Delay);
            return "Hello from the stand-in server.";
        }

        public DataSet GetDataSet()
        {
            DataSet ds = new DataSet("ConnectionTest");
            DataTable table = ds.Tables.Add("Check");
            table.Columns.Add("CheckID", typeof(int));
            table.Columns.Add("Text", typeof(string));
            table.Rows.Add(1, "first");
            table.Rows.Add(2, "second");
            return ds;
        }

        public void CheckDataSet(DataSet dsData)
        {
            if (dsData == null || dsData.Tables.Count == 0 || dsData.Tables[0].Rows.Count == 0)
                throw new FaultException("The DataSet arrived without rows.");
        }

        public void CheckErrors()
        {
            throw new FaultException("CheckErrors: a fault raised on purpose.");
        }

        public void CheckErrors2()
        {
            throw new InvalidOperationException("CheckErrors2: an unexpected server error.");
        }
    }

    public class SessionService : ISession
    {
        public string Login(string Username, string Password)
        {
            DataRow user = Store.Rows("User").FirstOrDefault(u => (string)u["Username"] == Username && (string)u["Password"] == Password);
            if (user == null)
                throw new FaultException("Invalid username or password.");
            return Store.Open(user);
        }

        public string LoginBrokerageUser(string Token, string FilerCode, string Username)
        {
            Store.Get(Token);
            DataRow user = Store.Rows("User").FirstOrDefault(u => (string)u["Username"] == Username && u.Table.Columns.Contains("FilerCode")
                && !u.IsNull("FilerCode") && (string)u["FilerCode"] == FilerCode);
            if (user == null)
                throw new FaultException("No brokerage user " + Username + " under filer code " + FilerCode + ".");
            return Store.Open(user);
        }

        public void Logout(string Token)
        {
            Store.Get(Token);
            Store.Close(Token);
        }

        public SESSIONINFO Tick(string Token)
        {
            Session session = Store.Get(Token);
            SESSIONINFO info = new SESSIONINFO();
            info.SessionID = session.SessionID;
            info.EntityUserID = Store.Long(session.User, "EntityUserID");
            info.EntityID = Store.Long(session.User, "EntityID");
            info.SessionCreated = session.Created;
            info.SessionAge = (int)DateTime.Now.Subtract(session.Created).TotalSeconds;
            info.PendingSessionMessageCount = GetPendingMessages(Token).SessionMessage.Rows.Count;
            return info;
        }

        public Dictionary<string, string> GetLoginProperties(string Token)
        {
            string username = (string)Store.User(Token)["Username"];
            Dictionary<string, string> properties = new Dictionary<string, string>();
            foreach (DataRow row in Store.Rows("LoginProperty").Where(p => (string)p["Username"] == username))
                properties[(string)row["Name"]] = (string)row["Value"];
            // The image ships beside the server; the client loads it from there.
            if (properties.ContainsKey("LoginImageLocation") && properties["LoginImageLocation"] != "")
                properties["LoginImageLocation"] = Path.Combine(Store.Folder, properties["LoginImageLocation"]);
            return properties;
        }

        /// <summary>
        /// The user's unread session messages.
        /// </summary>
        public dsdSessionMessage GetPendingMessages(string Token)
        {
            string username = Username(Token);
            dsdSessionMessage ds = new dsdSessionMessage();
            Store.Fill(ds.SessionMessage, m => (string)m["Username"] == username && !Convert.ToBoolean(m["IsRead"]));
            return ds;
        }

        /// <summary>
        /// One of the user's messages, which is no longer pending once read.
        /// </summary>
        public dsdSessionMessage GetMessage(string Token, long SessionMessageID)
        {
            string username = Username(Token);
            dsdSessionMessage ds = new dsdSessionMessage();
            Func<DataRow, bool> mine = m => (string)m["Username"] == username && Store.Long(m, "SessionMessageID") == SessionMessageID;
            Store.Fill(ds.SessionMessage, mine);
            if (ds.SessionMessage.Rows.Count == 0)
                throw new FaultException("Message " + SessionMessageID + " does not exist.");
            lock (Store.Seed)
                Store.Rows("SessionMessage").First(mine)["IsRead"] = "true";
            return ds;
        }

        public DOCUMENTINFO<DataSet> LoadSessionMessageApps(string Token) { return LoadDocument(Token, "SessionMessageApp"); }
        public DOCUMENTINFO<DataSet> SaveSessionMessageApps(string Token, string LockToken, DataSet SessionMessageAppChanges) { return SaveDocument(Token, LockToken, "SessionMessageApp", SessionMessageAppChanges); }
        public void UnlockSessionMessageApps(string Token, string LockToken) { Store.Get(Token); Store.Unlock(LockToken); }
        public DOCUMENTINFO<DataSet> LoadSessionMessageTypes(string Token) { return LoadDocument(Token, "SessionMessageType"); }
        public DOCUMENTINFO<DataSet> SaveSessionMessageTypes(string Token, string LockToken, DataSet SessionMessageTypeChanges) { return SaveDocument(Token, LockToken, "SessionMessageType", SessionMessageTypeChanges); }
        public void UnlockSessionMessageTypes(string Token, string LockToken) { Store.Get(Token); Store.Unlock(LockToken); }

        static DOCUMENTINFO<DataSet> LoadDocument(string Token, string Table)
        {
            Store.Get(Token);
            return Document(Table, Store.Lock(Table));
        }

        static DOCUMENTINFO<DataSet> SaveDocument(string Token, string LockToken, string Table, DataSet Changes)
        {
            Store.Get(Token);
            Store.CheckLock(LockToken, Table);
            Store.Apply(Changes.Tables[Table]);
            return Document(Table, LockToken);
        }

        /// <summary>
        /// The whole seed table as a document, with the LockToken that holds it.
        /// </summary>
        static DOCUMENTINFO<DataSet> Document(string Table, string LockToken)
        {
            DOCUMENTINFO<DataSet> doc = new DOCUMENTINFO<DataSet>();
            doc.Document = new DataSet(Table + "s");
            doc.Document.Tables.Add(Store.Seed.Tables[Table].Clone());
            Store.Fill(doc.Document.Tables[0], r => true);
            doc.LockToken = LockToken;
            return doc;
        }

        public dsdReferenceData GetReferenceData(string Token)
        {
            Store.Get(Token);
            dsdReferenceData ds = new dsdReferenceData();
            Store.Fill(ds.ReferenceData, r => true);
            return ds;
        }

        /// <summary>
        /// Keeps the report and its attachments in error-reports/ beside the server.
        /// </summary>
        public void SendError(string Token, string Subject, string Body, ATTACHMENT[] Attachments)
        {
            string username = Username(Token);
            string folder = Path.Combine(Store.Folder, "error-reports", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "report.txt"), "From: " + username + "\r\nSubject: " + Subject + "\r\n\r\n" + Body);
            foreach (ATTACHMENT attachment in Attachments ?? new ATTACHMENT[0])
                File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(attachment.Filename)), attachment.Data ?? new byte[0]);
        }

        /// <summary>
        /// An entity's property by name; "" when the entity has none of that name.
        /// </summary>
        public string GetProperty(string Token, long EntityID, string PropertyName)
        {
            Store.Get(Token);
            DataRow property = Store.Rows("EntityProperty").FirstOrDefault(p => Store.Long(p, "EntityID") == EntityID && (string)p["Name"] == PropertyName);
            return property == null ? "" : (string)property["Value"];
        }

        /// <summary>
        /// Whether the user holds one of the roles overall.
        /// </summary>
        public bool HasAccess(string Token, string[] Roles)
        {
            return UserRoles(Token).Any(r => (string)r["EntityID"] == "" && Roles.Contains(RoleName(r)));
        }

        /// <summary>
        /// Whether the user holds one of the roles on the entity.
        /// </summary>
        public bool HasEntityAccess(string Token, long EntityID, string[] Roles)
        {
            return UserRoles(Token).Any(r => (string)r["EntityID"] == EntityID.ToString() && Roles.Contains(RoleName(r)));
        }

        /// <summary>
        /// The roles that the user may set: those assignable by a role the user holds.
        /// </summary>
        public dsdAllRoles GetRoleList(string Token)
        {
            HashSet<string> held = new HashSet<string>(UserRoles(Token).Select(RoleName));
            dsdAllRoles ds = new dsdAllRoles();
            Store.Fill(ds.Role, r => held.Contains((string)r["AssignableBy"]));
            return ds;
        }

        /// <summary>
        /// The roles set on an entity, whoever holds them.
        /// </summary>
        public dsdEntityRoles GetEntityRoles(string Token, long EntityID)
        {
            Store.Get(Token);
            dsdEntityRoles ds = new dsdEntityRoles();
            foreach (DataRow r in Store.Rows("UserRole").Where(r => (string)r["EntityID"] == EntityID.ToString()))
                if (ds.EntityRole.Rows.Find(new object[] { EntityID, Store.Long(r, "RoleID") }) == null)
                    ds.EntityRole.Rows.Add(EntityID, Store.Long(r, "RoleID"), RoleName(r));
            ds.AcceptChanges();
            return ds;
        }

        static string Username(string Token)
        {
            return (string)Store.User(Token)["Username"];
        }

        static IEnumerable<DataRow> UserRoles(string Token)
        {
            string username = Username(Token);
            return Store.Rows("UserRole").Where(r => (string)r["Username"] == username);
        }

        static string RoleName(DataRow UserRole)
        {
            return (string)Store.Rows("Role").First(r => (string)r["RoleID"] == (string)UserRole["RoleID"])["Name"];
        }
    }

    public class DeploymentService : IDeployment
    {
        /// <summary>
        /// The releases of the token's user, the launch pad's own (type 7) included.
        /// </summary>
        public dsdAvailableReleases GetAvailableReleases(string Token)
        {
            dsdAvailableReleases ds = new dsdAvailableReleases();
            foreach (DataRow rel in UserReleases(Token))
                ds.Release.Rows.Add(rel["ReleaseID"], rel["ReleaseTypeID"], rel["IsActive"], rel["Name"], rel["Major"], rel["Minor"], rel["Revision"]);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// The release, its modules as the server holds them (the MD5, file version and UTC write
        /// time of the installed file, the size of the bytes sent) and its cluster servers.
        /// </summary>
        public dsdReleaseDetails GetReleaseDetails(string Token, long ReleaseID)
        {
            DataRow rel = UserReleases(Token).FirstOrDefault(r => Store.Long(r, "ReleaseID") == ReleaseID);
            if (rel == null)
                throw new FaultException("Release " + ReleaseID + " is not available to this user.");

            dsdReleaseDetails ds = new dsdReleaseDetails();
            ds.Release.Rows.Add(rel["ReleaseID"], rel["ReleaseTypeID"], rel["Name"], rel["Major"], rel["Minor"], rel["Revision"], rel["IISRootPath"]);
            foreach (DataRow module in Store.Rows("Module").Where(m => Store.Long(m, "ReleaseID") == ReleaseID))
            {
                string file = DownloadService.SourceFile(module);
                string checksum;
                using (MD5 md5 = MD5.Create())
                using (FileStream stream = File.OpenRead(file))
                    checksum = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "");
                ds.ReleaseModule.Rows.Add(module["ReleaseModuleID"], ReleaseID, module["Filename"], module["Description"],
                    FileVersionInfo.GetVersionInfo(file).FileVersion ?? "", checksum, File.GetLastWriteTimeUtc(file),
                    DownloadService.ModuleBytes(module).Length, module["CheckType"], module["IsLaunchFile"], module["IsCompressed"]);
            }
            foreach (DataRow server in Store.Rows("ClusterServer").Where(c => Store.Long(c, "ReleaseID") == ReleaseID))
                ds.ClusterServer.Rows.Add(server["ClusterServerID"], ReleaseID, server["URI"]);
            ds.AcceptChanges();
            return ds;
        }

        public dsdWCFInstallFiles GetWCFInstallFiles(string Token, long ModuleChangeStamp)
        {
            Store.Get(Token);
            return new dsdWCFInstallFiles();
        }

        static IEnumerable<DataRow> UserReleases(string Token)
        {
            string username = (string)Store.User(Token)["Username"];
            HashSet<long> allowed = new HashSet<long>(Store.Rows("UserRelease").Where(u => (string)u["Username"] == username).Select(u => Store.Long(u, "ReleaseID")));
            return Store.Rows("Release").Where(r => allowed.Contains(Store.Long(r, "ReleaseID")));
        }
    }

    public class DownloadService : IDownload
    {
        public Stream DownloadFile(string Token, long ModuleID)
        {
            Store.Get(Token);
            DataRow module = Store.Rows("Module").FirstOrDefault(m => Store.Long(m, "ReleaseModuleID") == ModuleID);
            if (module == null)
                throw new FaultException("Module " + ModuleID + " does not exist.");
            return new MemoryStream(ModuleBytes(module));
        }

        public static string SourceFile(DataRow Module)
        {
            return Path.Combine(Store.Folder, (string)Module["Source"]);
        }

        /// <summary>
        /// The bytes sent for a module: the file, gzip'ed when the module is compressed.
        /// </summary>
        public static byte[] ModuleBytes(DataRow Module)
        {
            byte[] data = File.ReadAllBytes(SourceFile(Module));
            if (!Convert.ToBoolean(Module["IsCompressed"]))
                return data;
            MemoryStream ms = new MemoryStream();
            using (GZipStream gzip = new GZipStream(ms, CompressionMode.Compress))
                gzip.Write(data, 0, data.Length);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// The entity tree, and the EDI transactions written for its entities.
    /// </summary>
    public class EntityService : IEntity, IEDITransaction
    {
        static DataTable _transactions = new DataTable("EDITransaction");

        /// <summary>
        /// The entities below the root, down to MaxDepth levels, with their depth.
        /// </summary>
        public CALNEFEN.Shared.Entity.dsdListAll ListEntities(string Token, long RootEntityID, int MaxDepth)
        {
            Store.Get(Token);
            CALNEFEN.Shared.Entity.dsdListAll ds = new CALNEFEN.Shared.Entity.dsdListAll();
            List<long> level = new List<long> { RootEntityID };
            for (int depth = 1; depth <= MaxDepth && level.Count > 0; depth++)
            {
                List<long> next = new List<long>();
                foreach (DataRow entity in Store.Rows("Entity").Where(e => (string)e["ParentEntityID"] != "" && level.Contains(Store.Long(e, "ParentEntityID"))))
                {
                    ds.Entity.Rows.Add(Store.Long(entity, "EntityID"), Store.Long(entity, "ParentEntityID"), entity["Name"], depth);
                    next.Add(Store.Long(entity, "EntityID"));
                }
                level = next;
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Stores the raw data for the entity and returns the new transaction's ID.
        /// </summary>
        public long WriteEDITransaction(string Token, long EntityID, short EDITransactionTypeID, string RawData, bool FlagProcessed)
        {
            Store.Get(Token);
            if (!Store.Rows("Entity").Any(e => Store.Long(e, "EntityID") == EntityID))
                throw new FaultException("Entity " + EntityID + " does not exist.");
            lock (_transactions)
            {
                if (_transactions.Columns.Count == 0)
                {
                    _transactions.Columns.Add("EDITransactionID", typeof(long)).AutoIncrement = true;
                    _transactions.Columns["EDITransactionID"].AutoIncrementSeed = 1;
                    _transactions.Columns.Add("EntityID", typeof(long));
                    _transactions.Columns.Add("EDITransactionTypeID", typeof(short));
                    _transactions.Columns.Add("RawData", typeof(string));
                    _transactions.Columns.Add("ConvertedData", typeof(string));
                    _transactions.Columns.Add("IsProcessed", typeof(bool));
                    _transactions.PrimaryKey = new[] { _transactions.Columns["EDITransactionID"] };
                }
                return (long)_transactions.Rows.Add(null, EntityID, EDITransactionTypeID, RawData, null, FlagProcessed)["EDITransactionID"];
            }
        }

        public void UpdateEDITransactionConvertedData(string Token, long EDITransactionID, string ConvertedData)
        {
            Transaction(Token, EDITransactionID)["ConvertedData"] = ConvertedData;
        }

        public void MarkEDITransactionProcessed(string Token, long EDITransactionID)
        {
            Transaction(Token, EDITransactionID)["IsProcessed"] = true;
        }

        /// <summary>
        /// A stored transaction; an unknown ID is refused with a fault.
        /// </summary>
        public static DataRow Transaction(string Token, long EDITransactionID)
        {
            Store.Get(Token);
            lock (_transactions)
            {
                DataRow row = _transactions.Columns.Count == 0 ? null : _transactions.Rows.Find(EDITransactionID);
                if (row == null)
                    throw new FaultException("EDI transaction " + EDITransactionID + " does not exist.");
                return row;
            }
        }
    }
}
