/*
 * Defines a strongly typed DataSet of thirteen tables: queues, the listeners and processors
 * attached to them with per-attachment properties, queue emails and their subscriptions, schedules
 * and thread pools. The constructor runs InitClass, which creates and adds each typed table and
 * then links the tables with eleven named relations that enforce nothing. Each table builds its
 * own columns and a negative auto-increment primary key, and caches the columns in fields. After a
 * copy, Clone and InitVars rebind those fields by table and column name, so the name strings must
 * stay in step.
 */
#pragma warning disable 1591

namespace CALNEFEN.Shared.Queue {
    using System.Data;

    /// <summary>
    ///The queue service's configuration: queues, their listeners and processors, schedules and thread pools.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdQueueInfo : DataSet {

        /// <summary>
        /// Each field caches one of the thirteen tables, so the typed properties below need no
        /// lookup by name. InitClass sets these fields and InitVars resets them.
        /// </summary>
        private QueueDataTable tableQueue;
        private QueueEmailDataTable tableQueueEmail;
        private QueueEmailSubscriptionDataTable tableQueueEmailSubscription;
        private QueueListenerDataTable tableQueueListener;
        private QueueListenerPropertyDataTable tableQueueListenerProperty;
        private ScheduleDataTable tableSchedule;
        private ListenerDataTable tableListener;
        private ListenerPropertyDataTable tableListenerProperty;
        private QueueProcessorDataTable tableQueueProcessor;
        private QueueProcessorPropertyDataTable tableQueueProcessorProperty;
        private ProcessorDataTable tableProcessor;
        private ProcessorPropertyDataTable tableProcessorProperty;
        private ThreadPoolDataTable tableThreadPool;

        /// <summary>
        /// Because the schema is built between BeginInit and EndInit, a new instance holds all
        /// thirteen empty tables and all eleven relations.
        /// </summary>
        public dsdQueueInfo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// These properties return cached fields instead of searching Tables. That is why Clone
        /// must call InitVars before the copy is used.
        /// </summary>
        public QueueDataTable Queue { get { return this.tableQueue; } }
        public QueueEmailDataTable QueueEmail { get { return this.tableQueueEmail; } }
        public QueueEmailSubscriptionDataTable QueueEmailSubscription { get { return this.tableQueueEmailSubscription; } }
        public QueueListenerDataTable QueueListener { get { return this.tableQueueListener; } }
        public QueueListenerPropertyDataTable QueueListenerProperty { get { return this.tableQueueListenerProperty; } }
        public ScheduleDataTable Schedule { get { return this.tableSchedule; } }
        public ListenerDataTable Listener { get { return this.tableListener; } }
        public ListenerPropertyDataTable ListenerProperty { get { return this.tableListenerProperty; } }
        public QueueProcessorDataTable QueueProcessor { get { return this.tableQueueProcessor; } }
        public QueueProcessorPropertyDataTable QueueProcessorProperty { get { return this.tableQueueProcessorProperty; } }
        public ProcessorDataTable Processor { get { return this.tableProcessor; } }
        public ProcessorPropertyDataTable ProcessorProperty { get { return this.tableProcessorProperty; } }
        public ThreadPoolDataTable ThreadPool { get { return this.tableThreadPool; } }

        /// <summary>
        /// base.Clone creates another dsdQueueInfo and gives it copies of the schema, tables and
        /// relations, but no rows. InitVars must therefore rebind all thirteen fields. If it is
        /// skipped, the properties point at tables the clone does not hold, and code that adds rows
        /// through them writes outside the clone.
        /// </summary>
        public override DataSet Clone() {
            dsdQueueInfo cln = ((dsdQueueInfo)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// This runs when the set is read through IXmlSerializable. IgnoreSchema skips any inline
        /// schema, loads rows into the existing typed tables and drops elements that match none of
        /// them.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Each table field is rebound by name, and then that table rebinds its own columns. A
        /// table missing from Tables leaves its field null, so its property returns null. A table
        /// with the same name but another type makes the cast throw InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tableQueue = ((QueueDataTable)(base.Tables["Queue"]));
            if ((this.tableQueue != null)) {
                this.tableQueue.InitVars();
            }
            this.tableQueueEmail = ((QueueEmailDataTable)(base.Tables["QueueEmail"]));
            if ((this.tableQueueEmail != null)) {
                this.tableQueueEmail.InitVars();
            }
            this.tableQueueEmailSubscription = ((QueueEmailSubscriptionDataTable)(base.Tables["QueueEmailSubscription"]));
            if ((this.tableQueueEmailSubscription != null)) {
                this.tableQueueEmailSubscription.InitVars();
            }
            this.tableQueueListener = ((QueueListenerDataTable)(base.Tables["QueueListener"]));
            if ((this.tableQueueListener != null)) {
                this.tableQueueListener.InitVars();
            }
            this.tableQueueListenerProperty = ((QueueListenerPropertyDataTable)(base.Tables["QueueListenerProperty"]));
            if ((this.tableQueueListenerProperty != null)) {
                this.tableQueueListenerProperty.InitVars();
            }
            this.tableSchedule = ((ScheduleDataTable)(base.Tables["Schedule"]));
            if ((this.tableSchedule != null)) {
                this.tableSchedule.InitVars();
            }
            this.tableListener = ((ListenerDataTable)(base.Tables["Listener"]));
            if ((this.tableListener != null)) {
                this.tableListener.InitVars();
            }
            this.tableListenerProperty = ((ListenerPropertyDataTable)(base.Tables["ListenerProperty"]));
            if ((this.tableListenerProperty != null)) {
                this.tableListenerProperty.InitVars();
            }
            this.tableQueueProcessor = ((QueueProcessorDataTable)(base.Tables["QueueProcessor"]));
            if ((this.tableQueueProcessor != null)) {
                this.tableQueueProcessor.InitVars();
            }
            this.tableQueueProcessorProperty = ((QueueProcessorPropertyDataTable)(base.Tables["QueueProcessorProperty"]));
            if ((this.tableQueueProcessorProperty != null)) {
                this.tableQueueProcessorProperty.InitVars();
            }
            this.tableProcessor = ((ProcessorDataTable)(base.Tables["Processor"]));
            if ((this.tableProcessor != null)) {
                this.tableProcessor.InitVars();
            }
            this.tableProcessorProperty = ((ProcessorPropertyDataTable)(base.Tables["ProcessorProperty"]));
            if ((this.tableProcessorProperty != null)) {
                this.tableProcessorProperty.InitVars();
            }
            // ThreadPool is rebound last, but the order of these blocks does not matter, because
            // each block looks up only its own table.
            this.tableThreadPool = ((ThreadPoolDataTable)(base.Tables["ThreadPool"]));
            if ((this.tableThreadPool != null)) {
                this.tableThreadPool.InitVars();
            }
        }

        /// <summary>
        /// Every table must be created and added before the relations below, because Relations.Add
        /// reads the column fields that the table constructors fill in.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsdQueueInfo";
            // Creating a table runs its constructor, so its columns and primary key exist before
            // the table joins the set.
            this.tableQueue = new QueueDataTable();
            base.Tables.Add(this.tableQueue);
            this.tableQueueEmail = new QueueEmailDataTable();
            base.Tables.Add(this.tableQueueEmail);
            this.tableQueueEmailSubscription = new QueueEmailSubscriptionDataTable();
            base.Tables.Add(this.tableQueueEmailSubscription);
            this.tableQueueListener = new QueueListenerDataTable();
            base.Tables.Add(this.tableQueueListener);
            this.tableQueueListenerProperty = new QueueListenerPropertyDataTable();
            base.Tables.Add(this.tableQueueListenerProperty);
            this.tableSchedule = new ScheduleDataTable();
            base.Tables.Add(this.tableSchedule);
            this.tableListener = new ListenerDataTable();
            base.Tables.Add(this.tableListener);
            this.tableListenerProperty = new ListenerPropertyDataTable();
            base.Tables.Add(this.tableListenerProperty);
            this.tableQueueProcessor = new QueueProcessorDataTable();
            base.Tables.Add(this.tableQueueProcessor);
            this.tableQueueProcessorProperty = new QueueProcessorPropertyDataTable();
            base.Tables.Add(this.tableQueueProcessorProperty);
            this.tableProcessor = new ProcessorDataTable();
            base.Tables.Add(this.tableProcessor);
            this.tableProcessorProperty = new ProcessorPropertyDataTable();
            base.Tables.Add(this.tableProcessorProperty);
            // ThreadPoolDataTable's constructor calls its own InitClass, so the table arrives with
            // whatever schema that method defines.
            this.tableThreadPool = new ThreadPoolDataTable();
            base.Tables.Add(this.tableThreadPool);
            // Passing false to Relations.Add creates no unique or foreign key constraint, so a
            // ListenerProperty row may carry a ListenerID that no Listener row has. The relation
            // only lets code move between rows, for example from a Listener row to its
            // ListenerProperty rows through GetChildRows with this relation's name.
            this.Relations.Add("ListenerListenerProperty", this.tableListener.ListenerIDColumn, this.tableListenerProperty.ListenerIDColumn, false);
            // Listener is also the parent of QueueListener, so one listener row reaches every
            // queue attachment that names its ListenerID.
            this.Relations.Add("ListenerQueueListener", this.tableListener.ListenerIDColumn, this.tableQueueListener.ListenerIDColumn, false);
            // This mirrors the listener pair for processors: Processor rows reach their
            // ProcessorProperty rows through ProcessorID.
            this.Relations.Add("ProcessorProcessorProperty", this.tableProcessor.ProcessorIDColumn, this.tableProcessorProperty.ProcessorIDColumn, false);
            // This links each QueueProcessor row back to the Processor row it names.
            this.Relations.Add("ProcessorQueueProcessor", this.tableProcessor.ProcessorIDColumn, this.tableQueueProcessor.ProcessorIDColumn, false);
            // Queue is the parent of QueueProcessor through QueueID, so a queue's processor
            // attachments are its child rows in this relation.
            this.Relations.Add("QueueQueueProcessor", this.tableQueue.QueueIDColumn, this.tableQueueProcessor.QueueIDColumn, false);
            // This is the same QueueID link for listener attachments. QueueListener thus sits on
            // the child side of three relations: Queue, Listener and Schedule.
            this.Relations.Add("QueueQueueListener", this.tableQueue.QueueIDColumn, this.tableQueueListener.QueueIDColumn, false);
            // Queue is the parent of QueueEmail, which is in turn the parent of
            // QueueEmailSubscription in the next relation, giving a two-level chain.
            this.Relations.Add("QueueQueueEmail", this.tableQueue.QueueIDColumn, this.tableQueueEmail.QueueIDColumn, false);
            // QueueEmailID links each subscription row to its email row. Because no constraint is
            // created, deleting the email row leaves its subscription rows in place.
            this.Relations.Add("QueueEmailQueueEmailSubscription", this.tableQueueEmail.QueueEmailIDColumn, this.tableQueueEmailSubscription.QueueEmailIDColumn, false);
            // ScheduleID on QueueListener points at Schedule. Nothing here requires it to be set
            // or to match a Schedule row.
            this.Relations.Add("ScheduleQueueListener", this.tableSchedule.ScheduleIDColumn, this.tableQueueListener.ScheduleIDColumn, false);
            // Per-attachment listener properties hang off QueueListener by QueueListenerID,
            // separately from the ListenerProperty rows that hang off Listener.
            this.Relations.Add("QueueListenerQueueListenerProperty", this.tableQueueListener.QueueListenerIDColumn, this.tableQueueListenerProperty.QueueListenerIDColumn, false);
            // Per-attachment processor properties hang off QueueProcessor by QueueProcessorID.
            // ThreadPool takes part in none of these eleven relations, and Queue's two thread pool
            // ID columns are linked to nothing.
            this.Relations.Add("QueueProcessorQueueProcessorProperty", this.tableQueueProcessor.QueueProcessorIDColumn, this.tableQueueProcessorProperty.QueueProcessorIDColumn, false);
        }

        /// <summary>
        /// Typed table of queue rows. Like every table in this set, it builds its columns in
        /// InitClass, caches them in fields for the column properties, and has a negative
        /// auto-increment primary key. It is the parent in three of the set's relations.
        /// </summary>
        public class QueueDataTable : TypedTableBase<QueueRow> {

            private DataColumn columnQueueID, columnProcessorThreadPoolID, columnListenerThreadPoolID, columnName, columnDescription, columnCleanupAfterDays, columnIsEnabled, columnEmailSubject, columnEmailTo, columnEmailFrom, columnVersion;

            /// <summary>
            /// The name set here is the one dsdQueueInfo.InitVars looks up, so the two strings must
            /// match.
            /// </summary>
            public QueueDataTable() {
                this.TableName = "Queue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// These properties expose the DataColumn objects themselves, for example for building
            /// relations, as the set's InitClass does.
            /// </summary>
            public DataColumn QueueIDColumn { get { return this.columnQueueID; } }
            public DataColumn ProcessorThreadPoolIDColumn { get { return this.columnProcessorThreadPoolID; } }
            public DataColumn ListenerThreadPoolIDColumn { get { return this.columnListenerThreadPoolID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn CleanupAfterDaysColumn { get { return this.columnCleanupAfterDays; } }
            public DataColumn IsEnabledColumn { get { return this.columnIsEnabled; } }
            public DataColumn EmailSubjectColumn { get { return this.columnEmailSubject; } }
            public DataColumn EmailToColumn { get { return this.columnEmailTo; } }
            public DataColumn EmailFromColumn { get { return this.columnEmailFrom; } }
            public DataColumn VersionColumn { get { return this.columnVersion; } }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and gives it this schema without
            /// rows. InitVars then re-reads the cached fields by name, so they name columns the
            /// copy holds.
            /// </summary>
            public override DataTable Clone() {
                QueueDataTable cln = ((QueueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// This lets DataTable.Clone and Copy produce a QueueDataTable instead of a plain
            /// DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new QueueDataTable(); }

            /// <summary>
            /// Each column is looked up by name. A column that is not present leaves its field
            /// null, so its property returns null.
            /// </summary>
            internal void InitVars() {
                this.columnQueueID = base.Columns["QueueID"];
                this.columnProcessorThreadPoolID = base.Columns["ProcessorThreadPoolID"];
                this.columnListenerThreadPoolID = base.Columns["ListenerThreadPoolID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCleanupAfterDays = base.Columns["CleanupAfterDays"];
                this.columnIsEnabled = base.Columns["IsEnabled"];
                this.columnEmailSubject = base.Columns["EmailSubject"];
                this.columnEmailTo = base.Columns["EmailTo"];
                this.columnEmailFrom = base.Columns["EmailFrom"];
                this.columnVersion = base.Columns["Version"];
            }

            /// <summary>
            /// This adds the eleven columns in this order. Version holds a byte array, and
            /// CleanupAfterDays is a short, so its largest value is 32,767.
            /// </summary>
            private void InitClass() {
                this.columnQueueID = base.Columns.Add("QueueID", typeof(short));
                this.columnProcessorThreadPoolID = base.Columns.Add("ProcessorThreadPoolID", typeof(short));
                this.columnListenerThreadPoolID = base.Columns.Add("ListenerThreadPoolID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                this.columnCleanupAfterDays = base.Columns.Add("CleanupAfterDays", typeof(short));
                // IsEnabled is a bool with no default, so a row added without it holds DBNull, not
                // false.
                this.columnIsEnabled = base.Columns.Add("IsEnabled", typeof(bool));
                this.columnEmailSubject = base.Columns.Add("EmailSubject", typeof(string));
                this.columnEmailTo = base.Columns.Add("EmailTo", typeof(string));
                this.columnEmailFrom = base.Columns.Add("EmailFrom", typeof(string));
                this.columnVersion = base.Columns.Add("Version", typeof(byte[]));
                // The true argument makes QueueID the primary key, which rejects duplicate IDs and
                // lets Rows.Find return a queue row by its ID.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueID }, true));
                // Local keys run -1, -2, -3 and so on. Because QueueID is a short, the sequence
                // stays in range only for the first 32,768 new rows.
                this.columnQueueID.AutoIncrement = true;
                this.columnQueueID.AutoIncrementSeed = -1;
                this.columnQueueID.AutoIncrementStep = -1;
                // ReadOnly makes the row indexer refuse to change QueueID once a row is in the
                // table.
                this.columnQueueID.ReadOnly = true;
            }

            /// <summary>
            /// This makes NewRow return a QueueRow instead of a plain DataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueRow(builder); }

            /// <summary>
            /// This tells the base class which row type the table holds.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(QueueRow); }
        }

        /// <summary>
        /// Typed table of email settings per queue. It is a child of Queue through QueueID and the
        /// parent of QueueEmailSubscription through QueueEmailID.
        /// </summary>
        public class QueueEmailDataTable : TypedTableBase<QueueEmailRow> {

            private DataColumn columnQueueEmailID, columnQueueID, columnSubject, columnToEmail, columnFromEmail, columnIncludeHistoricalTraceData, columnIncludeFullMessageData;

            public QueueEmailDataTable() {
                this.TableName = "QueueEmail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn QueueEmailIDColumn { get { return this.columnQueueEmailID; } }
            public DataColumn QueueIDColumn { get { return this.columnQueueID; } }
            public DataColumn SubjectColumn { get { return this.columnSubject; } }
            public DataColumn ToEmailColumn { get { return this.columnToEmail; } }
            public DataColumn FromEmailColumn { get { return this.columnFromEmail; } }
            public DataColumn IncludeHistoricalTraceDataColumn { get { return this.columnIncludeHistoricalTraceData; } }
            public DataColumn IncludeFullMessageDataColumn { get { return this.columnIncludeFullMessageData; } }

            /// <summary>
            /// As in QueueDataTable.Clone, InitVars re-reads the seven column fields from the copy.
            /// </summary>
            public override DataTable Clone() {
                QueueEmailDataTable cln = ((QueueEmailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// This keeps copies of this table typed, so their rows come from NewRowFromBuilder as
            /// QueueEmailRow.
            /// </summary>
            protected override DataTable CreateInstance() { return new QueueEmailDataTable(); }

            /// <summary>
            /// This re-reads the seven column fields by name from whatever columns the table now
            /// holds.
            /// </summary>
            internal void InitVars() {
                this.columnQueueEmailID = base.Columns["QueueEmailID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnSubject = base.Columns["Subject"];
                this.columnToEmail = base.Columns["ToEmail"];
                this.columnFromEmail = base.Columns["FromEmail"];
                this.columnIncludeHistoricalTraceData = base.Columns["IncludeHistoricalTraceData"];
                this.columnIncludeFullMessageData = base.Columns["IncludeFullMessageData"];
            }

            /// <summary>
            /// IncludeHistoricalTraceData and IncludeFullMessageData are bool columns with no
            /// default, so a new row holds DBNull in them until they are set.
            /// </summary>
            private void InitClass() {
                this.columnQueueEmailID = base.Columns.Add("QueueEmailID", typeof(short));
                this.columnQueueID = base.Columns.Add("QueueID", typeof(short));
                this.columnSubject = base.Columns.Add("Subject", typeof(string));
                this.columnToEmail = base.Columns.Add("ToEmail", typeof(string));
                this.columnFromEmail = base.Columns.Add("FromEmail", typeof(string));
                this.columnIncludeHistoricalTraceData = base.Columns.Add("IncludeHistoricalTraceData", typeof(bool));
                this.columnIncludeFullMessageData = base.Columns.Add("IncludeFullMessageData", typeof(bool));
                // QueueEmailID becomes the primary key, which is the column the subscription
                // relation hangs from.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueEmailID }, true));
                // As for queues, local QueueEmailID keys count down from -1.
                this.columnQueueEmailID.AutoIncrement = true;
                this.columnQueueEmailID.AutoIncrementSeed = -1;
                this.columnQueueEmailID.AutoIncrementStep = -1;
                this.columnQueueEmailID.ReadOnly = true;
            }

            /// <summary>
            /// Each row that NewRow hands out is a QueueEmailRow built from the builder.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueEmailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QueueEmailRow); }
        }

        /// <summary>
        /// Typed table with one row for each pairing of a QueueEmailID and a MessageTraceTypeID.
        /// </summary>
        public class QueueEmailSubscriptionDataTable : TypedTableBase<QueueEmailSubscriptionRow> {

            private DataColumn columnQueueEmailSubscriptionID, columnQueueEmailID, columnMessageTraceTypeID;

            /// <summary>
            /// The name QueueEmailSubscription is the lookup key used by dsdQueueInfo.InitVars.
            /// </summary>
            public QueueEmailSubscriptionDataTable() {
                this.TableName = "QueueEmailSubscription";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn QueueEmailSubscriptionIDColumn { get { return this.columnQueueEmailSubscriptionID; } }
            public DataColumn QueueEmailIDColumn { get { return this.columnQueueEmailID; } }
            public DataColumn MessageTraceTypeIDColumn { get { return this.columnMessageTraceTypeID; } }

            /// <summary>
            /// Clone keeps the three-column schema without rows and then rebinds the column fields.
            /// </summary>
            public override DataTable Clone() {
                QueueEmailSubscriptionDataTable cln = ((QueueEmailSubscriptionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new QueueEmailSubscriptionDataTable(); }

            internal void InitVars() {
                this.columnQueueEmailSubscriptionID = base.Columns["QueueEmailSubscriptionID"];
                this.columnQueueEmailID = base.Columns["QueueEmailID"];
                this.columnMessageTraceTypeID = base.Columns["MessageTraceTypeID"];
            }

            private void InitClass() {
                // MessageTraceTypeID is a byte, so it takes 0 to 255. No relation here links it to
                // another table.
                this.columnQueueEmailSubscriptionID = base.Columns.Add("QueueEmailSubscriptionID", typeof(short));
                this.columnQueueEmailID = base.Columns.Add("QueueEmailID", typeof(short));
                this.columnMessageTraceTypeID = base.Columns.Add("MessageTraceTypeID", typeof(byte));
                // Only the subscription ID is unique, so the same QueueEmailID and
                // MessageTraceTypeID pair may appear in several rows.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueEmailSubscriptionID }, true));
                // Three rows added locally get keys -1, -2 and -3.
                this.columnQueueEmailSubscriptionID.AutoIncrement = true;
                this.columnQueueEmailSubscriptionID.AutoIncrementSeed = -1;
                this.columnQueueEmailSubscriptionID.AutoIncrementStep = -1;
                this.columnQueueEmailSubscriptionID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueEmailSubscriptionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QueueEmailSubscriptionRow); }
        }

        /// <summary>
        /// Typed table that attaches a Listener to a Queue, with a ScheduleID, an ExecuteOrder and
        /// a TimeoutMS for each attachment. It is on the child side of three relations.
        /// </summary>
        public class QueueListenerDataTable : TypedTableBase<QueueListenerRow> {

            private DataColumn columnQueueListenerID, columnQueueID, columnListenerID, columnScheduleID, columnExecuteOrder, columnTimeoutMS;

            public QueueListenerDataTable() {
                this.TableName = "QueueListener";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn QueueListenerIDColumn { get { return this.columnQueueListenerID; } }
            public DataColumn QueueIDColumn { get { return this.columnQueueID; } }
            public DataColumn ListenerIDColumn { get { return this.columnListenerID; } }
            public DataColumn ScheduleIDColumn { get { return this.columnScheduleID; } }
            public DataColumn ExecuteOrderColumn { get { return this.columnExecuteOrder; } }
            public DataColumn TimeoutMSColumn { get { return this.columnTimeoutMS; } }

            /// <summary>
            /// A cloned QueueListener table has the same columns and key but no rows. Because it
            /// stands apart from any set, it also has none of the three relations.
            /// </summary>
            public override DataTable Clone() {
                QueueListenerDataTable cln = ((QueueListenerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new QueueListenerDataTable(); }

            internal void InitVars() {
                this.columnQueueListenerID = base.Columns["QueueListenerID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnListenerID = base.Columns["ListenerID"];
                this.columnScheduleID = base.Columns["ScheduleID"];
                this.columnExecuteOrder = base.Columns["ExecuteOrder"];
                this.columnTimeoutMS = base.Columns["TimeoutMS"];
            }

            /// <summary>
            /// ScheduleID, ExecuteOrder and TimeoutMS are stored as given. Nothing in this table
            /// sorts by ExecuteOrder or checks the timeout.
            /// </summary>
            private void InitClass() {
                this.columnQueueListenerID = base.Columns.Add("QueueListenerID", typeof(short));
                this.columnQueueID = base.Columns.Add("QueueID", typeof(short));
                this.columnListenerID = base.Columns.Add("ListenerID", typeof(short));
                this.columnScheduleID = base.Columns.Add("ScheduleID", typeof(short));
                this.columnExecuteOrder = base.Columns.Add("ExecuteOrder", typeof(short));
                // TimeoutMS is an int, so its largest value is 2,147,483,647, which is about 24.8
                // days in milliseconds.
                this.columnTimeoutMS = base.Columns.Add("TimeoutMS", typeof(int));
                // QueueListenerID is the key that QueueListenerProperty rows refer to.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueListenerID }, true));
                this.columnQueueListenerID.AutoIncrement = true;
                this.columnQueueListenerID.AutoIncrementSeed = -1;
                this.columnQueueListenerID.AutoIncrementStep = -1;
                // ReadOnly blocks edits to QueueListenerID on rows in the table, so property rows
                // that point at a row keep matching it.
                this.columnQueueListenerID.ReadOnly = true;
            }

            /// <summary>
            /// NewRow returns a QueueListenerRow, the typed row for this table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueListenerRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QueueListenerRow); }
        }

        /// <summary>
        /// Typed table of Name and Value strings for one queue-listener attachment, found through
        /// QueueListenerID.
        /// </summary>
        public class QueueListenerPropertyDataTable : TypedTableBase<QueueListenerPropertyRow> {

            private DataColumn columnQueueListenerPropertyID, columnQueueListenerID, columnName, columnValue;

            public QueueListenerPropertyDataTable() {
                this.TableName = "QueueListenerProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn QueueListenerPropertyIDColumn { get { return this.columnQueueListenerPropertyID; } }
            public DataColumn QueueListenerIDColumn { get { return this.columnQueueListenerID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            public override DataTable Clone() {
                QueueListenerPropertyDataTable cln = ((QueueListenerPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// CreateInstance keeps cloned and copied tables of this type, so their rows stay
            /// QueueListenerPropertyRow.
            /// </summary>
            protected override DataTable CreateInstance() { return new QueueListenerPropertyDataTable(); }

            /// <summary>
            /// A renamed column would leave its field null here, so the name strings must match
            /// those in InitClass.
            /// </summary>
            internal void InitVars() {
                this.columnQueueListenerPropertyID = base.Columns["QueueListenerPropertyID"];
                this.columnQueueListenerID = base.Columns["QueueListenerID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }

            /// <summary>
            /// Name has no unique constraint, so one attachment may have two rows with the same
            /// Name. Only QueueListenerPropertyID is unique.
            /// </summary>
            private void InitClass() {
                // QueueListenerID here is a short, which matches the type of the parent key as
                // DataRelation requires.
                this.columnQueueListenerPropertyID = base.Columns.Add("QueueListenerPropertyID", typeof(short));
                this.columnQueueListenerID = base.Columns.Add("QueueListenerID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnValue = base.Columns.Add("Value", typeof(string));
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueListenerPropertyID }, true));
                this.columnQueueListenerPropertyID.AutoIncrement = true;
                this.columnQueueListenerPropertyID.AutoIncrementSeed = -1;
                this.columnQueueListenerPropertyID.AutoIncrementStep = -1;
                this.columnQueueListenerPropertyID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueListenerPropertyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QueueListenerPropertyRow); }
        }

        /// <summary>
        /// Typed table of named schedules, each with a FrequencyMS value, that QueueListener rows
        /// point at through ScheduleID.
        /// </summary>
        public class ScheduleDataTable : TypedTableBase<ScheduleRow> {

            private DataColumn columnScheduleID, columnName, columnDescription, columnFrequencyMS;

            public ScheduleDataTable() {
                this.TableName = "Schedule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ScheduleIDColumn { get { return this.columnScheduleID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn FrequencyMSColumn { get { return this.columnFrequencyMS; } }

            /// <summary>
            /// After base.Clone, InitVars rebinds the four schedule column fields to the copy's
            /// columns.
            /// </summary>
            public override DataTable Clone() {
                ScheduleDataTable cln = ((ScheduleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ScheduleDataTable(); }

            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnFrequencyMS = base.Columns["FrequencyMS"];
            }

            /// <summary>
            /// This adds four columns. Name and Description are strings with no length limit set
            /// here.
            /// </summary>
            private void InitClass() {
                this.columnScheduleID = base.Columns.Add("ScheduleID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                // FrequencyMS is an int with no default, so a new schedule row holds DBNull there
                // until it is set.
                this.columnFrequencyMS = base.Columns.Add("FrequencyMS", typeof(int));
                // ScheduleID is both this table's primary key and the parent column of
                // ScheduleQueueListener.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnScheduleID }, true));
                this.columnScheduleID.AutoIncrement = true;
                this.columnScheduleID.AutoIncrementSeed = -1;
                this.columnScheduleID.AutoIncrementStep = -1;
                this.columnScheduleID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ScheduleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ScheduleRow); }
        }

        /// <summary>
        /// Typed table of listener definitions, each naming a FileName and a ClassName as strings.
        /// Listener is the parent of both ListenerProperty and QueueListener.
        /// </summary>
        public class ListenerDataTable : TypedTableBase<ListenerRow> {

            private DataColumn columnListenerID, columnName, columnDescription, columnFileName, columnClassName;

            /// <summary>
            /// The name Listener must match both InitVars in the set and the XML element names that
            /// ReadXml maps rows from.
            /// </summary>
            public ListenerDataTable() {
                this.TableName = "Listener";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ListenerIDColumn { get { return this.columnListenerID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn FileNameColumn { get { return this.columnFileName; } }
            public DataColumn ClassNameColumn { get { return this.columnClassName; } }

            public override DataTable Clone() {
                ListenerDataTable cln = ((ListenerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ListenerDataTable(); }

            internal void InitVars() {
                this.columnListenerID = base.Columns["ListenerID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnFileName = base.Columns["FileName"];
                this.columnClassName = base.Columns["ClassName"];
            }

            /// <summary>
            /// FileName and ClassName are plain strings. Nothing in this table checks that either
            /// one is set.
            /// </summary>
            private void InitClass() {
                this.columnListenerID = base.Columns.Add("ListenerID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                this.columnFileName = base.Columns.Add("FileName", typeof(string));
                this.columnClassName = base.Columns.Add("ClassName", typeof(string));
                // ListenerID is the key that both child relations of this table hang from.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnListenerID }, true));
                this.columnListenerID.AutoIncrement = true;
                this.columnListenerID.AutoIncrementSeed = -1;
                this.columnListenerID.AutoIncrementStep = -1;
                this.columnListenerID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ListenerRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ListenerRow); }
        }

        /// <summary>
        /// Typed table of property definitions for a listener, with a Name, a Description and an
        /// IsRequired flag. Unlike QueueListenerProperty, it has no Value column.
        /// </summary>
        public class ListenerPropertyDataTable : TypedTableBase<ListenerPropertyRow> {

            private DataColumn columnListenerPropertyID, columnListenerID, columnName, columnDescription, columnIsRequired;

            public ListenerPropertyDataTable() {
                this.TableName = "ListenerProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ListenerPropertyIDColumn { get { return this.columnListenerPropertyID; } }
            public DataColumn ListenerIDColumn { get { return this.columnListenerID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn IsRequiredColumn { get { return this.columnIsRequired; } }

            public override DataTable Clone() {
                ListenerPropertyDataTable cln = ((ListenerPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ListenerPropertyDataTable(); }

            internal void InitVars() {
                this.columnListenerPropertyID = base.Columns["ListenerPropertyID"];
                this.columnListenerID = base.Columns["ListenerID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsRequired = base.Columns["IsRequired"];
            }

            private void InitClass() {
                this.columnListenerPropertyID = base.Columns.Add("ListenerPropertyID", typeof(short));
                this.columnListenerID = base.Columns.Add("ListenerID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                // IsRequired is a bool with no default, so it holds DBNull until set. The table
                // itself enforces nothing about required names.
                this.columnIsRequired = base.Columns.Add("IsRequired", typeof(bool));
                // Only ListenerPropertyID is unique, so ListenerID and Name may repeat.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnListenerPropertyID }, true));
                this.columnListenerPropertyID.AutoIncrement = true;
                this.columnListenerPropertyID.AutoIncrementSeed = -1;
                this.columnListenerPropertyID.AutoIncrementStep = -1;
                this.columnListenerPropertyID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ListenerPropertyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ListenerPropertyRow); }
        }

        /// <summary>
        /// Typed table that attaches a Processor to a Queue, with an ExecuteOrder, a TimeoutMS and
        /// a MaxRetries value for each attachment. It is a child of Queue and of Processor, and the
        /// parent of QueueProcessorProperty.
        /// </summary>
        public class QueueProcessorDataTable : TypedTableBase<QueueProcessorRow> {

            private DataColumn columnQueueProcessorID, columnQueueID, columnProcessorID, columnExecuteOrder, columnTimeoutMS, columnMaxRetries;

            public QueueProcessorDataTable() {
                this.TableName = "QueueProcessor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn QueueProcessorIDColumn { get { return this.columnQueueProcessorID; } }
            public DataColumn QueueIDColumn { get { return this.columnQueueID; } }
            public DataColumn ProcessorIDColumn { get { return this.columnProcessorID; } }
            public DataColumn ExecuteOrderColumn { get { return this.columnExecuteOrder; } }
            public DataColumn TimeoutMSColumn { get { return this.columnTimeoutMS; } }
            public DataColumn MaxRetriesColumn { get { return this.columnMaxRetries; } }

            public override DataTable Clone() {
                QueueProcessorDataTable cln = ((QueueProcessorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new QueueProcessorDataTable(); }

            internal void InitVars() {
                this.columnQueueProcessorID = base.Columns["QueueProcessorID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnProcessorID = base.Columns["ProcessorID"];
                this.columnExecuteOrder = base.Columns["ExecuteOrder"];
                this.columnTimeoutMS = base.Columns["TimeoutMS"];
                this.columnMaxRetries = base.Columns["MaxRetries"];
            }

            /// <summary>
            /// Unlike QueueListener, this table has MaxRetries and no ScheduleID. MaxRetries is a
            /// short, up to 32,767, while RetryCount in dsdMessage is a byte that stops at 255.
            /// </summary>
            private void InitClass() {
                this.columnQueueProcessorID = base.Columns.Add("QueueProcessorID", typeof(short));
                this.columnQueueID = base.Columns.Add("QueueID", typeof(short));
                this.columnProcessorID = base.Columns.Add("ProcessorID", typeof(short));
                this.columnExecuteOrder = base.Columns.Add("ExecuteOrder", typeof(short));
                this.columnTimeoutMS = base.Columns.Add("TimeoutMS", typeof(int));
                this.columnMaxRetries = base.Columns.Add("MaxRetries", typeof(short));
                // QueueProcessorID is the primary key and the parent column of
                // QueueProcessorQueueProcessorProperty.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueProcessorID }, true));
                this.columnQueueProcessorID.AutoIncrement = true;
                this.columnQueueProcessorID.AutoIncrementSeed = -1;
                this.columnQueueProcessorID.AutoIncrementStep = -1;
                this.columnQueueProcessorID.ReadOnly = true;
            }

            /// <summary>
            /// Rows come back as QueueProcessorRow, which gives typed access to the six columns.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueProcessorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QueueProcessorRow); }
        }

        /// <summary>
        /// Typed table of Name and Value strings for one queue-processor attachment, the processor
        /// counterpart of QueueListenerPropertyDataTable.
        /// </summary>
        public class QueueProcessorPropertyDataTable : TypedTableBase<QueueProcessorPropertyRow> {

            private DataColumn columnQueueProcessorPropertyID, columnQueueProcessorID, columnName, columnValue;

            public QueueProcessorPropertyDataTable() {
                this.TableName = "QueueProcessorProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn QueueProcessorPropertyIDColumn { get { return this.columnQueueProcessorPropertyID; } }
            public DataColumn QueueProcessorIDColumn { get { return this.columnQueueProcessorID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            public override DataTable Clone() {
                QueueProcessorPropertyDataTable cln = ((QueueProcessorPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new QueueProcessorPropertyDataTable(); }

            internal void InitVars() {
                this.columnQueueProcessorPropertyID = base.Columns["QueueProcessorPropertyID"];
                this.columnQueueProcessorID = base.Columns["QueueProcessorID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }

            /// <summary>
            /// This adds four columns. QueueProcessorID is the link to QueueProcessor, and because
            /// there is no foreign key constraint, it may hold an ID that no QueueProcessor row
            /// has.
            /// </summary>
            private void InitClass() {
                this.columnQueueProcessorPropertyID = base.Columns.Add("QueueProcessorPropertyID", typeof(short));
                this.columnQueueProcessorID = base.Columns.Add("QueueProcessorID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnValue = base.Columns.Add("Value", typeof(string));
                // The key is QueueProcessorPropertyID alone, and no constraint ties Name to
                // QueueProcessorID.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnQueueProcessorPropertyID }, true));
                this.columnQueueProcessorPropertyID.AutoIncrement = true;
                this.columnQueueProcessorPropertyID.AutoIncrementSeed = -1;
                this.columnQueueProcessorPropertyID.AutoIncrementStep = -1;
                this.columnQueueProcessorPropertyID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueueProcessorPropertyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QueueProcessorPropertyRow); }
        }

        /// <summary>
        /// Typed table of processor definitions with the same five columns as ListenerDataTable,
        /// keyed by ProcessorID.
        /// </summary>
        public class ProcessorDataTable : TypedTableBase<ProcessorRow> {

            private DataColumn columnProcessorID, columnName, columnDescription, columnFileName, columnClassName;

            public ProcessorDataTable() {
                this.TableName = "Processor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ProcessorIDColumn { get { return this.columnProcessorID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn FileNameColumn { get { return this.columnFileName; } }
            public DataColumn ClassNameColumn { get { return this.columnClassName; } }

            public override DataTable Clone() {
                ProcessorDataTable cln = ((ProcessorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// CreateInstance gives copies the ProcessorDataTable type, which both Clone and Copy
            /// rely on.
            /// </summary>
            protected override DataTable CreateInstance() { return new ProcessorDataTable(); }

            internal void InitVars() {
                this.columnProcessorID = base.Columns["ProcessorID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnFileName = base.Columns["FileName"];
                this.columnClassName = base.Columns["ClassName"];
            }

            private void InitClass() {
                this.columnProcessorID = base.Columns.Add("ProcessorID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                this.columnFileName = base.Columns.Add("FileName", typeof(string));
                this.columnClassName = base.Columns.Add("ClassName", typeof(string));
                // ProcessorID is the parent column of both ProcessorProcessorProperty and
                // ProcessorQueueProcessor.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnProcessorID }, true));
                this.columnProcessorID.AutoIncrement = true;
                this.columnProcessorID.AutoIncrementSeed = -1;
                this.columnProcessorID.AutoIncrementStep = -1;
                // ReadOnly blocks edits to ProcessorID on rows in the table, so QueueProcessor and
                // ProcessorProperty rows keep finding their parent.
                this.columnProcessorID.ReadOnly = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProcessorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ProcessorRow); }
        }

        /// <summary>
        /// Typed table of property definitions for a processor, shaped like
        /// ListenerPropertyDataTable: Name, Description and IsRequired, with no Value column.
        /// </summary>
        public class ProcessorPropertyDataTable : TypedTableBase<ProcessorPropertyRow> {

            private DataColumn columnProcessorPropertyID, columnProcessorID, columnName, columnDescription, columnIsRequired;

            public ProcessorPropertyDataTable() {
                this.TableName = "ProcessorProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ProcessorPropertyIDColumn { get { return this.columnProcessorPropertyID; } }
            public DataColumn ProcessorIDColumn { get { return this.columnProcessorID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn IsRequiredColumn { get { return this.columnIsRequired; } }

            public override DataTable Clone() {
                ProcessorPropertyDataTable cln = ((ProcessorPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ProcessorPropertyDataTable(); }

            internal void InitVars() {
                this.columnProcessorPropertyID = base.Columns["ProcessorPropertyID"];
                this.columnProcessorID = base.Columns["ProcessorID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsRequired = base.Columns["IsRequired"];
            }

            /// <summary>
            /// ProcessorID is a short here as in Processor. The ProcessorProcessorProperty relation
            /// would throw when added if the two column types differed.
            /// </summary>
            private void InitClass() {
                this.columnProcessorPropertyID = base.Columns.Add("ProcessorPropertyID", typeof(short));
                this.columnProcessorID = base.Columns.Add("ProcessorID", typeof(short));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                this.columnIsRequired = base.Columns.Add("IsRequired", typeof(bool));
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnProcessorPropertyID }, true));
                this.columnProcessorPropertyID.AutoIncrement = true;
                this.columnProcessorPropertyID.AutoIncrementSeed = -1;
                this.columnProcessorPropertyID.AutoIncrementStep = -1;
                this.columnProcessorPropertyID.ReadOnly = true;
            }

            /// <summary>
            /// ProcessorPropertyRow is the row type that NewRow returns, and GetRowType below
            /// reports the same type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProcessorPropertyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ProcessorPropertyRow); }
        }

        public partial class ThreadPoolDataTable : TypedTableBase<ThreadPoolRow> {

            private DataColumn columnThreadPoolID, columnName, columnThreadCount, columnIsListenerPool;
            private ThreadPoolRowChangeEventHandler fb, fc, fd, fe;

            /// <summary>
            /// The name ThreadPool set here is what dsdQueueInfo.InitVars looks up. The rest of the
            /// schema comes from InitClass.
            /// </summary>
            public ThreadPoolDataTable() {
                this.TableName = "ThreadPool";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// These return fields instead of searching Columns. They stay correct after a clone
            /// only because dsdQueueInfo.InitVars calls this table's InitVars.
            /// </summary>
            public DataColumn ThreadPoolIDColumn { get { return this.columnThreadPoolID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ThreadCountColumn { get { return this.columnThreadCount; } }
            public DataColumn IsListenerPoolColumn { get { return this.columnIsListenerPool; } }
        }
    }
}

#pragma warning restore 1591
