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

        public dsdSessionMessage GetPendingMessages(string Token) { throw NotHere(); }
        public dsdSessionMessage GetMessage(string Token, long SessionMessageID) { throw NotHere(); }
        public DOCUMENTINFO<DataSet> LoadSessionMessageApps(string Token) { throw NotHere(); }
        public DOCUMENTINFO<DataSet> SaveSessionMessageApps(string Token, string LockToken, DataSet SessionMessageAppChanges) { throw NotHere(); }
        public void UnlockSessionMessageApps(string Token, string LockToken) { throw NotHere(); }
        public DOCUMENTINFO<DataSet> LoadSessionMessageTypes(string Token) { throw NotHere(); }
        public DOCUMENTINFO<DataSet> SaveSessionMessageTypes(string Token, string LockToken, DataSet SessionMessageTypeChanges) { throw NotHere(); }
        public void UnlockSessionMessageTypes(string Token, string LockToken) { throw NotHere(); }
        public dsdReferenceData GetReferenceData(string Token) { throw NotHere(); }
        public void SendError(string Token, string Subject, string Body, ATTACHMENT[] Attachments) { throw NotHere(); }
        public string GetProperty(string Token, long EntityID, string PropertyName) { throw NotHere(); }
        public bool HasAccess(string Token, string[] Roles) { throw NotHere(); }
        public bool HasEntityAccess(string Token, long EntityID, string[] Roles) { throw NotHere(); }
        public dsdAllRoles GetRoleList(string Token) { throw NotHere(); }
        public dsdEntityRoles GetEntityRoles(string Token, long EntityID) { throw NotHere(); }

        static FaultException NotHere()
        {
            return new FaultException("The stand-in server does not answer this call.");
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
}
