/*
 * Defines a strongly typed DataSet with one Message table, whose typed rows expose a message's ID,
 * queue, state, retry count and data. The set's constructor builds the table, and the table's
 * constructor builds its columns and key. The typed table and its columns are each cached in a
 * field. Clone and InitVars refresh those cached fields by name, so a copy's accessors reach its
 * own table and columns.
 */
#pragma warning disable 1591

namespace CALNEFEN.Shared.Queue.Service {
    using System.Data;

    /// <summary>
    ///A queue message and its data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdMessage : DataSet {

        private MessageDataTable tableMessage;

        /// <summary>
        /// The schema is built between BeginInit and EndInit, so a new instance already holds the
        /// empty Message table.
        /// </summary>
        public dsdMessage() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public MessageDataTable Message { get { return this.tableMessage; } }

        /// <summary>
        /// base.Clone gives a new dsdMessage whose tables are structural copies, so InitVars must
        /// rebind tableMessage. Without that call, Message would return a table that the clone does
        /// not hold.
        /// </summary>
        public override DataSet Clone() {
            dsdMessage cln = ((dsdMessage)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// This runs when the set is read through IXmlSerializable. IgnoreSchema skips any inline
        /// schema and drops data that does not fit the columns built here.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// The table is looked up by the name Message. If it is absent, the field becomes null and
        /// the Message property returns null.
        /// </summary>
        internal void InitVars() {
            this.tableMessage = ((MessageDataTable)(base.Tables["Message"]));
            if ((this.tableMessage != null)) {
                this.tableMessage.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdMessage";
            this.tableMessage = new MessageDataTable();
            base.Tables.Add(this.tableMessage);
        }

        public class MessageDataTable : TypedTableBase<MessageRow> {

            private DataColumn columnMessageID, columnQueueID, columnMessageStateID, columnRetryCount, columnData;

            public MessageDataTable() {
                this.TableName = "Message";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn MessageIDColumn { get { return this.columnMessageID; } }
            public DataColumn QueueIDColumn { get { return this.columnQueueID; } }
            public DataColumn MessageStateIDColumn { get { return this.columnMessageStateID; } }
            public DataColumn RetryCountColumn { get { return this.columnRetryCount; } }
            public DataColumn DataColumn { get { return this.columnData; } }

            /// <summary>
            /// This rebinds the column fields of the copied table by name, as the set's Clone does
            /// for the table itself.
            /// </summary>
            public override DataTable Clone() {
                MessageDataTable cln = ((MessageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new MessageDataTable(); }

            internal void InitVars() {
                this.columnMessageID = base.Columns["MessageID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnMessageStateID = base.Columns["MessageStateID"];
                this.columnRetryCount = base.Columns["RetryCount"];
                this.columnData = base.Columns["Data"];
            }

            private void InitClass() {
                this.columnMessageID = base.Columns.Add("MessageID", typeof(long));
                this.columnQueueID = base.Columns.Add("QueueID", typeof(short));
                this.columnMessageStateID = base.Columns.Add("MessageStateID", typeof(byte));
                this.columnRetryCount = base.Columns.Add("RetryCount", typeof(byte));
                this.columnData = base.Columns.Add("Data", typeof(string));
                // The true argument makes this constraint the table's primary key, so duplicate
                // MessageIDs are rejected and Rows.Find works on MessageID.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnMessageID }, true));
                // New rows get MessageID -1, then -2, -3 and so on, which keeps them apart from
                // non-negative keys. ReadOnly then makes the row indexer refuse changes to
                // MessageID on a row already in the table.
                this.columnMessageID.AutoIncrement = true;
                this.columnMessageID.AutoIncrementSeed = -1;
                this.columnMessageID.AutoIncrementStep = -1;
                this.columnMessageID.ReadOnly = true;
            }

            /// <summary>
            /// This makes NewRow return a MessageRow, whose properties read and write through the
            /// cached column fields.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MessageRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MessageRow); }
        }

        public class MessageRow : DataRow {

            private MessageDataTable tableMessage;

            /// <summary>
            /// The constructor caches the owning table as MessageDataTable, so each property below
            /// can reach its typed column field.
            /// </summary>
            internal MessageRow(DataRowBuilder rb) : base(rb) {
                this.tableMessage = ((MessageDataTable)(this.Table));
            }

            public long MessageID {
                // Casting the raw value throws InvalidCastException when the field holds DBNull,
                // so test IsNull on the column first. The other getters behave the same way.
                get { return ((long)(this[this.tableMessage.MessageIDColumn])); }
                set { this[this.tableMessage.MessageIDColumn] = value; }
            }

            public short QueueID {
                get { return ((short)(this[this.tableMessage.QueueIDColumn])); }
                set { this[this.tableMessage.QueueIDColumn] = value; }
            }

            public byte MessageStateID {
                get { return ((byte)(this[this.tableMessage.MessageStateIDColumn])); }
                set { this[this.tableMessage.MessageStateIDColumn] = value; }
            }

            public byte RetryCount {
                get { return ((byte)(this[this.tableMessage.RetryCountColumn])); }
                set { this[this.tableMessage.RetryCountColumn] = value; }
            }

            public string Data {
                get { return ((string)(this[this.tableMessage.DataColumn])); }
                set { this[this.tableMessage.DataColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
