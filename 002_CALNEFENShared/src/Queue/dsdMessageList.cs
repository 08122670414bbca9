#pragma warning disable 1591

namespace CALNEFEN.Shared.Queue {

    /// <summary>
    ///A batch of queue messages to work on.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdMessageList : global::System.Data.DataSet {

        private MessageDataTable tableMessage;

        public dsdMessageList() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public MessageDataTable Message {
            get {
                return this.tableMessage;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdMessageList cln = ((dsdMessageList)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableMessage = ((MessageDataTable)(base.Tables["Message"]));
            if ((this.tableMessage != null)) {
                this.tableMessage.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdMessageList";
            this.Namespace = "http://tempuri.org/dsdMessageList.xsd";
            this.EnforceConstraints = true;
            this.tableMessage = new MessageDataTable();
            base.Tables.Add(this.tableMessage);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageDataTable : global::System.Data.TypedTableBase<MessageRow> {

            private global::System.Data.DataColumn columnMessageID;
            private global::System.Data.DataColumn columnQueueID;
            private global::System.Data.DataColumn columnMessageStateID;
            private global::System.Data.DataColumn columnRetryCount;

            public MessageDataTable() {
                this.TableName = "Message";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn MessageIDColumn {
                get {
                    return this.columnMessageID;
                }
            }

            public global::System.Data.DataColumn QueueIDColumn {
                get {
                    return this.columnQueueID;
                }
            }

            public global::System.Data.DataColumn MessageStateIDColumn {
                get {
                    return this.columnMessageStateID;
                }
            }

            public global::System.Data.DataColumn RetryCountColumn {
                get {
                    return this.columnRetryCount;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public MessageRow this[int index] {
                get {
                    return ((MessageRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                MessageDataTable cln = ((MessageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MessageDataTable();
            }

            internal void InitVars() {
                this.columnMessageID = base.Columns["MessageID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnMessageStateID = base.Columns["MessageStateID"];
                this.columnRetryCount = base.Columns["RetryCount"];
            }

            private void InitClass() {
                this.columnMessageID = new global::System.Data.DataColumn("MessageID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageID);
                this.columnQueueID = new global::System.Data.DataColumn("QueueID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueID);
                this.columnMessageStateID = new global::System.Data.DataColumn("MessageStateID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageStateID);
                this.columnRetryCount = new global::System.Data.DataColumn("RetryCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetryCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("MessageKey", new global::System.Data.DataColumn[] {
                            this.columnMessageID}, true));
                this.columnMessageID.AllowDBNull = false;
                this.columnQueueID.AllowDBNull = false;
                this.columnMessageStateID.AllowDBNull = false;
                this.columnRetryCount.AllowDBNull = false;
            }

            public MessageRow NewMessageRow() {
                return ((MessageRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MessageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MessageRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageRow : global::System.Data.DataRow {

            private MessageDataTable tableMessage;

            internal MessageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessage = ((MessageDataTable)(this.Table));
            }

            public long MessageID {
                get {
                    return ((long)(this[this.tableMessage.MessageIDColumn]));
                }
                set {
                    this[this.tableMessage.MessageIDColumn] = value;
                }
            }

            public short QueueID {
                get {
                    return ((short)(this[this.tableMessage.QueueIDColumn]));
                }
                set {
                    this[this.tableMessage.QueueIDColumn] = value;
                }
            }

            public byte MessageStateID {
                get {
                    return ((byte)(this[this.tableMessage.MessageStateIDColumn]));
                }
                set {
                    this[this.tableMessage.MessageStateIDColumn] = value;
                }
            }

            public byte RetryCount {
                get {
                    return ((byte)(this[this.tableMessage.RetryCountColumn]));
                }
                set {
                    this[this.tableMessage.RetryCountColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
