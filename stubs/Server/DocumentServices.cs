// Part of the stand-in for the product's back-end server (see Program.cs): one document service
// for IGDEServiceBase<T>, serving a seed table whose fields (their rules too) are in the seed's
// Field rows; User.svc and EntityProperties.svc are its two documents.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using CALNEFEN.Shared;
using CALNEFEN.Shared.BaseClasses;
using CALNEFEN.Shared.EntityProperties;
using CALNEFEN.Shared.Schema;
using CALNEFEN.Shared.User;

namespace CALNEFEN.StubServer
{
    public abstract class DocumentService<T> : IGDEServiceBase<T> where T : DataSet, new()
    {
        static DataTable _audit = new DataTable("Audit");
        string _document;
        string _idFieldName;

        protected DocumentService(string Document, string IDFieldName)
        {
            _document = Document;
            _idFieldName = IDFieldName;
        }

        public string DocumentName { get { return _document; } }
        public string IDFieldName { get { return _idFieldName; } }

        IEnumerable<DataRow> Fields()
        {
            return Store.Rows("Field").Where(f => (string)f["Document"] == _document);
        }

        public dsdDocumentSchema LoadSchema(string Token, bool ReadOnly)
        {
            Store.Get(Token);
            dsdDocumentSchema schema = new dsdDocumentSchema();
            schema.Table.Rows.Add(_document, ReadOnly);
            foreach (DataRow field in Fields())
                schema.Field.Rows.Add(field["TableName"], field["FieldName"], field["DataType"], field["MaxLength"], field["IsRequired"],
                    ReadOnly || Convert.ToBoolean(field["IsReadOnly"]));
            schema.AcceptChanges();
            return schema;
        }

        /// <summary>
        /// The records of the IDs; one that is not read-only locks them and hands out the LockToken.
        /// </summary>
        public DOCUMENTINFO<T> Load(string Token, bool ReadOnly, params long[] IDs)
        {
            Store.Get(Token);
            DOCUMENTINFO<T> doc = new DOCUMENTINFO<T>();
            doc.Document = new T();
            Store.Fill(doc.Document.Tables[_document], r => IDs.Contains(Store.Long(r, _idFieldName)));
            if (!ReadOnly)
                doc.LockToken = Store.Lock(_document, IDs);
            return doc;
        }

        /// <summary>
        /// Applies the changes with the LockToken, which it then releases, and returns the saved
        /// records, new ones with their keys.
        /// </summary>
        public DOCUMENTINFO<T> Save(string Token, string LockToken, T dsDataChanges, params long[] IDs)
        {
            string username = (string)Store.User(Token)["Username"];
            Store.CheckLock(LockToken, _document);
            DataTable changes = dsDataChanges.Tables[_document];
            List<long> saved = new List<long>(IDs);
            lock (_audit)
            {
                if (_audit.Columns.Count == 0)
                    _audit.Columns.AddRange(new[] { new DataColumn("Document"), new DataColumn("RecordID", typeof(long)),
                        new DataColumn("ChangedBy"), new DataColumn("ChangedOn", typeof(DateTime)), new DataColumn("Action") });
                Store.Apply(changes);
                foreach (DataRow change in changes.Rows)
                {
                    DataRowVersion version = change.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                    _audit.Rows.Add(_document, change[_idFieldName, version], username, DateTime.Now, change.RowState.ToString());
                }
                saved.AddRange(changes.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added).Select(r => Convert.ToInt64(r[_idFieldName])));
            }
            Store.Unlock(LockToken);
            return Load(Token, true, saved.ToArray());
        }

        public void Unlock(string Token, string LockToken)
        {
            Store.Get(Token);
            Store.Unlock(LockToken);
        }

        /// <summary>
        /// Required fields left empty and text longer than its field allows.
        /// </summary>
        public dsdValidation Validate(string Token, T dsData)
        {
            Store.Get(Token);
            dsdValidation problems = new dsdValidation();
            foreach (DataRow field in Fields().Where(f => !Convert.ToBoolean(f["IsReadOnly"])))
            {
                string table = (string)field["TableName"], name = (string)field["FieldName"];
                int maxLength = Convert.ToInt32(field["MaxLength"]);
                foreach (DataRow row in dsData.Tables[table].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                {
                    string value = Convert.ToString(row[name]);
                    if (Convert.ToBoolean(field["IsRequired"]) && value.Trim() == "")
                        problems.Validation.Rows.Add(table, name, name + " is required.");
                    else if (maxLength > 0 && value.Length > maxLength)
                        problems.Validation.Rows.Add(table, name, name + " is longer than " + maxLength + " characters.");
                }
            }
            problems.AcceptChanges();
            return problems;
        }

        /// <summary>
        /// Who saved which of the records, and when.
        /// </summary>
        public dsdDocAudit GetAuditInfo(string Token, params long[] IDs)
        {
            Store.Get(Token);
            dsdDocAudit audit = new dsdDocAudit();
            lock (_audit)
                foreach (DataRow row in _audit.Rows.Cast<DataRow>().Where(r => (string)r["Document"] == _document && IDs.Contains((long)r["RecordID"])))
                    audit.Audit.Rows.Add(row["RecordID"], row["ChangedBy"], row["ChangedOn"], row["Action"]);
            audit.AcceptChanges();
            return audit;
        }
    }

    public class EntityPropertiesService : DocumentService<dsdEditor>, IEditor
    {
        public EntityPropertiesService() : base("EntityProperty", "EntityID") { }
    }

    public class UserService : DocumentService<dsdUser>, IUser
    {
        public UserService() : base("User", "EntityUserID") { }

        public dsdListAll ListAll(string Token)
        {
            Store.Get(Token);
            dsdListAll users = new dsdListAll();
            Store.Fill(users.User, r => true);
            return users;
        }

        public void ChangePassword(string Token, string OldPassword, string NewPassword)
        {
            DataRow user = Store.User(Token);
            lock (Store.Seed)
            {
                if ((string)user["Password"] != OldPassword)
                    throw new FaultException("The old password does not match.");
                user["Password"] = NewPassword;
            }
        }

        public void ResetPasswordByUsername(string Username)
        {
            Reset(Store.Rows("User").FirstOrDefault(u => (string)u["Username"] == Username), "user name " + Username);
        }

        public void ResetPasswordByEmail(string Email)
        {
            Reset(Store.Rows("User").FirstOrDefault(u => (string)u["Email"] == Email), "email address " + Email);
        }

        /// <summary>
        /// Gives the user a new password, recorded in password-resets.txt beside the server in place
        /// of the mail that would carry it.
        /// </summary>
        static void Reset(DataRow User, string Who)
        {
            if (User == null)
                throw new FaultException("No user has the " + Who + ".");
            string password = Guid.NewGuid().ToString("N").Substring(0, 10);
            lock (Store.Seed)
            {
                User["Password"] = password;
                File.AppendAllText(Path.Combine(Store.Folder, "password-resets.txt"),
                    string.Format("{0:s} {1} <{2}>: new password {3}{4}", DateTime.Now, User["Username"], User["Email"], password, Environment.NewLine));
            }
        }
    }
}
