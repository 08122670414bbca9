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

    public static class Store
    {
        static Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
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
    }
}
