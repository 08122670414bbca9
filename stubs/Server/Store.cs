// Part of the stand-in for the product's back-end server (see Program.cs): the seed data read from
// seed.xml, and the open sessions.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace CALNEFEN.StubServer
{
    public class Session
    {
        public long SessionID;
        public DataRow User;
        public DateTime Created = DateTime.Now;
    }

    /// <summary>
    /// An editing lock on a document, or on some of its records.
    /// </summary>
    class DocumentLock
    {
        public string Document;
        public long[] IDs;
    }

    public static class Store
    {
        static Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        static Dictionary<string, DocumentLock> _locks = new Dictionary<string, DocumentLock>();
        static long _lastSessionID = 0;

        public static DataSet Seed;

        /// <summary>
        /// The server's own folder, where seed.xml and the served modules lie.
        /// </summary>
        public static string Folder = Path.GetDirectoryName(typeof(Store).Assembly.Location);

        public static void Load()
        {
            lock (_sessions)
            {
                if (Seed != null)
                    return;
                Seed = new DataSet();
                Seed.ReadXml(Path.Combine(Folder, "seed.xml"));
            }
        }

        public static IEnumerable<DataRow> Rows(string Table)
        {
            return Seed.Tables.Contains(Table) ? Seed.Tables[Table].Rows.Cast<DataRow>() : Enumerable.Empty<DataRow>();
        }

        public static long Long(DataRow Row, string Column)
        {
            return Convert.ToInt64(Row[Column]);
        }

        public static string Open(DataRow User)
        {
            lock (_sessions)
            {
                string token = Guid.NewGuid().ToString("N");
                _sessions.Add(token, new Session { SessionID = ++_lastSessionID, User = User });
                return token;
            }
        }

        public static void Close(string Token)
        {
            lock (_sessions)
                _sessions.Remove(Token ?? "");
        }

        /// <summary>
        /// The live session of a token; any other token is refused with a fault.
        /// </summary>
        public static Session Get(string Token)
        {
            lock (_sessions)
            {
                Session session;
                if (!_sessions.TryGetValue(Token ?? "", out session))
                    throw new FaultException("The session token is not valid.");
                return session;
            }
        }

        public static DataRow User(string Token)
        {
            return Get(Token).User;
        }
    
        /// <summary>
        /// Locks a document's records (all of them when IDs is empty) and returns the LockToken; a
        /// record that another LockToken holds is refused with a fault.
        /// </summary>
        public static string Lock(string Document, params long[] IDs)
        {
            lock (_locks)
            {
                foreach (DocumentLock held in _locks.Values)
                    if (held.Document == Document && (IDs.Length == 0 || held.IDs.Length == 0 || held.IDs.Intersect(IDs).Any()))
                        throw new FaultException("The " + Document + " document is locked by another edit.");
                string token = Guid.NewGuid().ToString("N");
                _locks.Add(token, new DocumentLock { Document = Document, IDs = IDs });
                return token;
            }
        }

        /// <summary>
        /// Refuses, with a fault, a LockToken that holds no lock on the document.
        /// </summary>
        public static void CheckLock(string LockToken, string Document)
        {
            lock (_locks)
            {
                DocumentLock held;
                if (!_locks.TryGetValue(LockToken ?? "", out held) || held.Document != Document)
                    throw new FaultException("The lock token is not valid for the " + Document + " document.");
            }
        }

        public static void Unlock(string LockToken)
        {
            lock (_locks)
                _locks.Remove(LockToken ?? "");
        }

        /// <summary>
        /// Fills Target's table of the same name with the seed table's rows that Include takes.
        /// </summary>
        public static void Fill(DataTable Target, Func<DataRow, bool> Include)
        {
            lock (Seed)
                foreach (DataRow row in Rows(Target.TableName).Where(Include))
                {
                    DataRow copy = Target.NewRow();
                    foreach (DataColumn column in Target.Columns)
                        if (row.Table.Columns.Contains(column.ColumnName) && !row.IsNull(column.ColumnName) && (string)row[column.ColumnName] != "")
                            copy[column] = row[column.ColumnName];
                    Target.Rows.Add(copy);
                }
            Target.AcceptChanges();
        }

        /// <summary>
        /// Applies the added, changed and deleted rows of Changes to the seed table of the same name,
        /// keyed by its first column; added rows get the next key, written back into Changes.
        /// </summary>
        public static void Apply(DataTable Changes)
        {
            lock (Seed)
            {
                DataTable table = Seed.Tables[Changes.TableName];
                string key = Changes.Columns[0].ColumnName;
                foreach (DataRow change in Changes.Rows.Cast<DataRow>().ToArray())
                {
                    if (change.RowState == DataRowState.Added)
                    {
                        DataRow row = table.NewRow();
                        Copy(change, row);
                        long next = Rows(table.TableName).Select(r => Long(r, key)).DefaultIfEmpty(0).Max() + 1;
                        row[key] = next.ToString();
                        table.Rows.Add(row);
                        Changes.Columns[key].ReadOnly = false;
                        change[key] = next;
                    }
                    else if (change.RowState == DataRowState.Modified || change.RowState == DataRowState.Deleted)
                    {
                        string id = Convert.ToString(change[key, DataRowVersion.Original]);
                        DataRow row = Rows(table.TableName).FirstOrDefault(r => (string)r[key] == id);
                        if (row == null)
                            throw new FaultException("Record " + id + " of " + table.TableName + " does not exist.");
                        if (change.RowState == DataRowState.Deleted)
                            table.Rows.Remove(row);
                        else
                            Copy(change, row);
                    }
                }
                table.AcceptChanges();
            }
        }

        static void Copy(DataRow From, DataRow To)
        {
            foreach (DataColumn column in From.Table.Columns)
                if (To.Table.Columns.Contains(column.ColumnName))
                    To[column.ColumnName] = From.IsNull(column) ? "" : Convert.ToString(From[column], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
