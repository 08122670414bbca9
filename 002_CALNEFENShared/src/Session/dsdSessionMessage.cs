#pragma warning disable 1591

namespace CALNEFEN.Shared.Session {

    /// <summary>
    ///Messages sent to a user's session.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdSessionMessage : global::System.Data.DataSet {

        private SessionMessageDataTable tableSessionMessage;

        public dsdSessionMessage() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public SessionMessageDataTable SessionMessage {
            get {
                return this.tableSessionMessage;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdSessionMessage cln = ((dsdSessionMessage)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableSessionMessage = ((SessionMessageDataTable)(base.Tables["SessionMessage"]));
            if ((this.tableSessionMessage != null)) {
                this.tableSessionMessage.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdSessionMessage";
            this.Namespace = "http://tempuri.org/dsdSessionMessage.xsd";
            this.EnforceConstraints = true;
            this.tableSessionMessage = new SessionMessageDataTable();
            base.Tables.Add(this.tableSessionMessage);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SessionMessageDataTable : global::System.Data.TypedTableBase<SessionMessageRow> {

            private global::System.Data.DataColumn columnSessionMessageID;
            private global::System.Data.DataColumn columnSubject;
            private global::System.Data.DataColumn columnBody;
            private global::System.Data.DataColumn columnCreatedOn;
            private global::System.Data.DataColumn columnIsRead;

            public SessionMessageDataTable() {
                this.TableName = "SessionMessage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SessionMessageIDColumn {
                get {
                    return this.columnSessionMessageID;
                }
            }

            public global::System.Data.DataColumn SubjectColumn {
                get {
                    return this.columnSubject;
                }
            }

            public global::System.Data.DataColumn BodyColumn {
                get {
                    return this.columnBody;
                }
            }

            public global::System.Data.DataColumn CreatedOnColumn {
                get {
                    return this.columnCreatedOn;
                }
            }

            public global::System.Data.DataColumn IsReadColumn {
                get {
                    return this.columnIsRead;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public SessionMessageRow this[int index] {
                get {
                    return ((SessionMessageRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                SessionMessageDataTable cln = ((SessionMessageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SessionMessageDataTable();
            }

            internal void InitVars() {
                this.columnSessionMessageID = base.Columns["SessionMessageID"];
                this.columnSubject = base.Columns["Subject"];
                this.columnBody = base.Columns["Body"];
                this.columnCreatedOn = base.Columns["CreatedOn"];
                this.columnIsRead = base.Columns["IsRead"];
            }

            private void InitClass() {
                this.columnSessionMessageID = new global::System.Data.DataColumn("SessionMessageID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSessionMessageID);
                this.columnSubject = new global::System.Data.DataColumn("Subject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
                this.columnBody = new global::System.Data.DataColumn("Body", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBody);
                this.columnCreatedOn = new global::System.Data.DataColumn("CreatedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedOn);
                this.columnIsRead = new global::System.Data.DataColumn("IsRead", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsRead);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SessionMessageKey", new global::System.Data.DataColumn[] {
                            this.columnSessionMessageID}, true));
                this.columnSessionMessageID.AllowDBNull = false;
            }

            public SessionMessageRow NewSessionMessageRow() {
                return ((SessionMessageRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SessionMessageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SessionMessageRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SessionMessageRow : global::System.Data.DataRow {

            private SessionMessageDataTable tableSessionMessage;

            internal SessionMessageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSessionMessage = ((SessionMessageDataTable)(this.Table));
            }

            public long SessionMessageID {
                get {
                    return ((long)(this[this.tableSessionMessage.SessionMessageIDColumn]));
                }
                set {
                    this[this.tableSessionMessage.SessionMessageIDColumn] = value;
                }
            }

            public string Subject {
                get {
                    return ((string)(this[this.tableSessionMessage.SubjectColumn]));
                }
                set {
                    this[this.tableSessionMessage.SubjectColumn] = value;
                }
            }

            public string Body {
                get {
                    return ((string)(this[this.tableSessionMessage.BodyColumn]));
                }
                set {
                    this[this.tableSessionMessage.BodyColumn] = value;
                }
            }

            public global::System.DateTime CreatedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableSessionMessage.CreatedOnColumn]));
                }
                set {
                    this[this.tableSessionMessage.CreatedOnColumn] = value;
                }
            }

            public bool IsRead {
                get {
                    return ((bool)(this[this.tableSessionMessage.IsReadColumn]));
                }
                set {
                    this[this.tableSessionMessage.IsReadColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
