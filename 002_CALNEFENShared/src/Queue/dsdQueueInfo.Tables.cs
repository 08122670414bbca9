#pragma warning disable 1591

namespace CALNEFEN.Shared.Queue {

    /// <summary>
    ///The queue service's configuration: queues, their listeners and processors, schedules and thread pools.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdQueueInfo : global::System.Data.DataSet {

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
        private global::System.Data.DataRelation relationListenerListenerProperty;
        private global::System.Data.DataRelation relationListenerQueueListener;
        private global::System.Data.DataRelation relationProcessorProcessorProperty;
        private global::System.Data.DataRelation relationProcessorQueueProcessor;
        private global::System.Data.DataRelation relationQueueQueueProcessor;
        private global::System.Data.DataRelation relationQueueQueueListener;
        private global::System.Data.DataRelation relationQueueQueueEmail;
        private global::System.Data.DataRelation relationQueueEmailQueueEmailSubscription;
        private global::System.Data.DataRelation relationScheduleQueueListener;
        private global::System.Data.DataRelation relationQueueListenerQueueListenerProperty;
        private global::System.Data.DataRelation relationQueueProcessorQueueProcessorProperty;

        public dsdQueueInfo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public QueueDataTable Queue {
            get {
                return this.tableQueue;
            }
        }

        public QueueEmailDataTable QueueEmail {
            get {
                return this.tableQueueEmail;
            }
        }

        public QueueEmailSubscriptionDataTable QueueEmailSubscription {
            get {
                return this.tableQueueEmailSubscription;
            }
        }

        public QueueListenerDataTable QueueListener {
            get {
                return this.tableQueueListener;
            }
        }

        public QueueListenerPropertyDataTable QueueListenerProperty {
            get {
                return this.tableQueueListenerProperty;
            }
        }

        public ScheduleDataTable Schedule {
            get {
                return this.tableSchedule;
            }
        }

        public ListenerDataTable Listener {
            get {
                return this.tableListener;
            }
        }

        public ListenerPropertyDataTable ListenerProperty {
            get {
                return this.tableListenerProperty;
            }
        }

        public QueueProcessorDataTable QueueProcessor {
            get {
                return this.tableQueueProcessor;
            }
        }

        public QueueProcessorPropertyDataTable QueueProcessorProperty {
            get {
                return this.tableQueueProcessorProperty;
            }
        }

        public ProcessorDataTable Processor {
            get {
                return this.tableProcessor;
            }
        }

        public ProcessorPropertyDataTable ProcessorProperty {
            get {
                return this.tableProcessorProperty;
            }
        }

        public ThreadPoolDataTable ThreadPool {
            get {
                return this.tableThreadPool;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdQueueInfo cln = ((dsdQueueInfo)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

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
            this.tableThreadPool = ((ThreadPoolDataTable)(base.Tables["ThreadPool"]));
            if ((this.tableThreadPool != null)) {
                this.tableThreadPool.InitVars();
            }
            this.relationListenerListenerProperty = this.Relations["ListenerListenerProperty"];
            this.relationListenerQueueListener = this.Relations["ListenerQueueListener"];
            this.relationProcessorProcessorProperty = this.Relations["ProcessorProcessorProperty"];
            this.relationProcessorQueueProcessor = this.Relations["ProcessorQueueProcessor"];
            this.relationQueueQueueProcessor = this.Relations["QueueQueueProcessor"];
            this.relationQueueQueueListener = this.Relations["QueueQueueListener"];
            this.relationQueueQueueEmail = this.Relations["QueueQueueEmail"];
            this.relationQueueEmailQueueEmailSubscription = this.Relations["QueueEmailQueueEmailSubscription"];
            this.relationScheduleQueueListener = this.Relations["ScheduleQueueListener"];
            this.relationQueueListenerQueueListenerProperty = this.Relations["QueueListenerQueueListenerProperty"];
            this.relationQueueProcessorQueueProcessorProperty = this.Relations["QueueProcessorQueueProcessorProperty"];
        }

        private void InitClass() {
            this.DataSetName = "dsdQueueInfo";
            this.Namespace = "http://tempuri.org/dsdQueueInfo.xsd";
            this.EnforceConstraints = true;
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
            this.tableThreadPool = new ThreadPoolDataTable();
            base.Tables.Add(this.tableThreadPool);
            this.relationListenerListenerProperty = new global::System.Data.DataRelation("ListenerListenerProperty", new global::System.Data.DataColumn[] {
                        this.tableListener.ListenerIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableListenerProperty.ListenerIDColumn}, false);
            this.Relations.Add(this.relationListenerListenerProperty);
            this.relationListenerQueueListener = new global::System.Data.DataRelation("ListenerQueueListener", new global::System.Data.DataColumn[] {
                        this.tableListener.ListenerIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueListener.ListenerIDColumn}, false);
            this.Relations.Add(this.relationListenerQueueListener);
            this.relationProcessorProcessorProperty = new global::System.Data.DataRelation("ProcessorProcessorProperty", new global::System.Data.DataColumn[] {
                        this.tableProcessor.ProcessorIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessorProperty.ProcessorIDColumn}, false);
            this.Relations.Add(this.relationProcessorProcessorProperty);
            this.relationProcessorQueueProcessor = new global::System.Data.DataRelation("ProcessorQueueProcessor", new global::System.Data.DataColumn[] {
                        this.tableProcessor.ProcessorIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueProcessor.ProcessorIDColumn}, false);
            this.Relations.Add(this.relationProcessorQueueProcessor);
            this.relationQueueQueueProcessor = new global::System.Data.DataRelation("QueueQueueProcessor", new global::System.Data.DataColumn[] {
                        this.tableQueue.QueueIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueProcessor.QueueIDColumn}, false);
            this.Relations.Add(this.relationQueueQueueProcessor);
            this.relationQueueQueueListener = new global::System.Data.DataRelation("QueueQueueListener", new global::System.Data.DataColumn[] {
                        this.tableQueue.QueueIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueListener.QueueIDColumn}, false);
            this.Relations.Add(this.relationQueueQueueListener);
            this.relationQueueQueueEmail = new global::System.Data.DataRelation("QueueQueueEmail", new global::System.Data.DataColumn[] {
                        this.tableQueue.QueueIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueEmail.QueueIDColumn}, false);
            this.Relations.Add(this.relationQueueQueueEmail);
            this.relationQueueEmailQueueEmailSubscription = new global::System.Data.DataRelation("QueueEmailQueueEmailSubscription", new global::System.Data.DataColumn[] {
                        this.tableQueueEmail.QueueEmailIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueEmailSubscription.QueueEmailIDColumn}, false);
            this.Relations.Add(this.relationQueueEmailQueueEmailSubscription);
            this.relationScheduleQueueListener = new global::System.Data.DataRelation("ScheduleQueueListener", new global::System.Data.DataColumn[] {
                        this.tableSchedule.ScheduleIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueListener.ScheduleIDColumn}, false);
            this.Relations.Add(this.relationScheduleQueueListener);
            this.relationQueueListenerQueueListenerProperty = new global::System.Data.DataRelation("QueueListenerQueueListenerProperty", new global::System.Data.DataColumn[] {
                        this.tableQueueListener.QueueListenerIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueListenerProperty.QueueListenerIDColumn}, false);
            this.Relations.Add(this.relationQueueListenerQueueListenerProperty);
            this.relationQueueProcessorQueueProcessorProperty = new global::System.Data.DataRelation("QueueProcessorQueueProcessorProperty", new global::System.Data.DataColumn[] {
                        this.tableQueueProcessor.QueueProcessorIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableQueueProcessorProperty.QueueProcessorIDColumn}, false);
            this.Relations.Add(this.relationQueueProcessorQueueProcessorProperty);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueDataTable : global::System.Data.TypedTableBase<QueueRow> {

            private global::System.Data.DataColumn columnQueueID;
            private global::System.Data.DataColumn columnProcessorThreadPoolID;
            private global::System.Data.DataColumn columnListenerThreadPoolID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCleanupAfterDays;
            private global::System.Data.DataColumn columnIsEnabled;
            private global::System.Data.DataColumn columnEmailSubject;
            private global::System.Data.DataColumn columnEmailTo;
            private global::System.Data.DataColumn columnEmailFrom;
            private global::System.Data.DataColumn columnVersion;

            public QueueDataTable() {
                this.TableName = "Queue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueIDColumn {
                get {
                    return this.columnQueueID;
                }
            }

            public global::System.Data.DataColumn ProcessorThreadPoolIDColumn {
                get {
                    return this.columnProcessorThreadPoolID;
                }
            }

            public global::System.Data.DataColumn ListenerThreadPoolIDColumn {
                get {
                    return this.columnListenerThreadPoolID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn CleanupAfterDaysColumn {
                get {
                    return this.columnCleanupAfterDays;
                }
            }

            public global::System.Data.DataColumn IsEnabledColumn {
                get {
                    return this.columnIsEnabled;
                }
            }

            public global::System.Data.DataColumn EmailSubjectColumn {
                get {
                    return this.columnEmailSubject;
                }
            }

            public global::System.Data.DataColumn EmailToColumn {
                get {
                    return this.columnEmailTo;
                }
            }

            public global::System.Data.DataColumn EmailFromColumn {
                get {
                    return this.columnEmailFrom;
                }
            }

            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueRow this[int index] {
                get {
                    return ((QueueRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueDataTable cln = ((QueueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueDataTable();
            }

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

            private void InitClass() {
                this.columnQueueID = new global::System.Data.DataColumn("QueueID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueID);
                this.columnProcessorThreadPoolID = new global::System.Data.DataColumn("ProcessorThreadPoolID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessorThreadPoolID);
                this.columnListenerThreadPoolID = new global::System.Data.DataColumn("ListenerThreadPoolID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListenerThreadPoolID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCleanupAfterDays = new global::System.Data.DataColumn("CleanupAfterDays", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanupAfterDays);
                this.columnIsEnabled = new global::System.Data.DataColumn("IsEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsEnabled);
                this.columnEmailSubject = new global::System.Data.DataColumn("EmailSubject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailSubject);
                this.columnEmailTo = new global::System.Data.DataColumn("EmailTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailTo);
                this.columnEmailFrom = new global::System.Data.DataColumn("EmailFrom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailFrom);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueKey", new global::System.Data.DataColumn[] {
                            this.columnQueueID}, true));
                this.columnQueueID.AutoIncrement = true;
                this.columnQueueID.AutoIncrementSeed = -1;
                this.columnQueueID.AutoIncrementStep = -1;
                this.columnQueueID.ReadOnly = true;
                this.columnQueueID.AllowDBNull = false;
            }

            public QueueRow NewQueueRow() {
                return ((QueueRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueEmailDataTable : global::System.Data.TypedTableBase<QueueEmailRow> {

            private global::System.Data.DataColumn columnQueueEmailID;
            private global::System.Data.DataColumn columnQueueID;
            private global::System.Data.DataColumn columnSubject;
            private global::System.Data.DataColumn columnToEmail;
            private global::System.Data.DataColumn columnFromEmail;
            private global::System.Data.DataColumn columnIncludeHistoricalTraceData;
            private global::System.Data.DataColumn columnIncludeFullMessageData;

            public QueueEmailDataTable() {
                this.TableName = "QueueEmail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueEmailIDColumn {
                get {
                    return this.columnQueueEmailID;
                }
            }

            public global::System.Data.DataColumn QueueIDColumn {
                get {
                    return this.columnQueueID;
                }
            }

            public global::System.Data.DataColumn SubjectColumn {
                get {
                    return this.columnSubject;
                }
            }

            public global::System.Data.DataColumn ToEmailColumn {
                get {
                    return this.columnToEmail;
                }
            }

            public global::System.Data.DataColumn FromEmailColumn {
                get {
                    return this.columnFromEmail;
                }
            }

            public global::System.Data.DataColumn IncludeHistoricalTraceDataColumn {
                get {
                    return this.columnIncludeHistoricalTraceData;
                }
            }

            public global::System.Data.DataColumn IncludeFullMessageDataColumn {
                get {
                    return this.columnIncludeFullMessageData;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueEmailRow this[int index] {
                get {
                    return ((QueueEmailRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueEmailDataTable cln = ((QueueEmailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueEmailDataTable();
            }

            internal void InitVars() {
                this.columnQueueEmailID = base.Columns["QueueEmailID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnSubject = base.Columns["Subject"];
                this.columnToEmail = base.Columns["ToEmail"];
                this.columnFromEmail = base.Columns["FromEmail"];
                this.columnIncludeHistoricalTraceData = base.Columns["IncludeHistoricalTraceData"];
                this.columnIncludeFullMessageData = base.Columns["IncludeFullMessageData"];
            }

            private void InitClass() {
                this.columnQueueEmailID = new global::System.Data.DataColumn("QueueEmailID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueEmailID);
                this.columnQueueID = new global::System.Data.DataColumn("QueueID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueID);
                this.columnSubject = new global::System.Data.DataColumn("Subject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
                this.columnToEmail = new global::System.Data.DataColumn("ToEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToEmail);
                this.columnFromEmail = new global::System.Data.DataColumn("FromEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromEmail);
                this.columnIncludeHistoricalTraceData = new global::System.Data.DataColumn("IncludeHistoricalTraceData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeHistoricalTraceData);
                this.columnIncludeFullMessageData = new global::System.Data.DataColumn("IncludeFullMessageData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeFullMessageData);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueEmailKey", new global::System.Data.DataColumn[] {
                            this.columnQueueEmailID}, true));
                this.columnQueueEmailID.AutoIncrement = true;
                this.columnQueueEmailID.AutoIncrementSeed = -1;
                this.columnQueueEmailID.AutoIncrementStep = -1;
                this.columnQueueEmailID.ReadOnly = true;
                this.columnQueueEmailID.AllowDBNull = false;
            }

            public QueueEmailRow NewQueueEmailRow() {
                return ((QueueEmailRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueEmailRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueEmailRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueEmailSubscriptionDataTable : global::System.Data.TypedTableBase<QueueEmailSubscriptionRow> {

            private global::System.Data.DataColumn columnQueueEmailSubscriptionID;
            private global::System.Data.DataColumn columnQueueEmailID;
            private global::System.Data.DataColumn columnMessageTraceTypeID;

            public QueueEmailSubscriptionDataTable() {
                this.TableName = "QueueEmailSubscription";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueEmailSubscriptionIDColumn {
                get {
                    return this.columnQueueEmailSubscriptionID;
                }
            }

            public global::System.Data.DataColumn QueueEmailIDColumn {
                get {
                    return this.columnQueueEmailID;
                }
            }

            public global::System.Data.DataColumn MessageTraceTypeIDColumn {
                get {
                    return this.columnMessageTraceTypeID;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueEmailSubscriptionRow this[int index] {
                get {
                    return ((QueueEmailSubscriptionRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueEmailSubscriptionDataTable cln = ((QueueEmailSubscriptionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueEmailSubscriptionDataTable();
            }

            internal void InitVars() {
                this.columnQueueEmailSubscriptionID = base.Columns["QueueEmailSubscriptionID"];
                this.columnQueueEmailID = base.Columns["QueueEmailID"];
                this.columnMessageTraceTypeID = base.Columns["MessageTraceTypeID"];
            }

            private void InitClass() {
                this.columnQueueEmailSubscriptionID = new global::System.Data.DataColumn("QueueEmailSubscriptionID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueEmailSubscriptionID);
                this.columnQueueEmailID = new global::System.Data.DataColumn("QueueEmailID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueEmailID);
                this.columnMessageTraceTypeID = new global::System.Data.DataColumn("MessageTraceTypeID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTraceTypeID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueEmailSubscriptionKey", new global::System.Data.DataColumn[] {
                            this.columnQueueEmailSubscriptionID}, true));
                this.columnQueueEmailSubscriptionID.AutoIncrement = true;
                this.columnQueueEmailSubscriptionID.AutoIncrementSeed = -1;
                this.columnQueueEmailSubscriptionID.AutoIncrementStep = -1;
                this.columnQueueEmailSubscriptionID.ReadOnly = true;
                this.columnQueueEmailSubscriptionID.AllowDBNull = false;
            }

            public QueueEmailSubscriptionRow NewQueueEmailSubscriptionRow() {
                return ((QueueEmailSubscriptionRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueEmailSubscriptionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueEmailSubscriptionRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueListenerDataTable : global::System.Data.TypedTableBase<QueueListenerRow> {

            private global::System.Data.DataColumn columnQueueListenerID;
            private global::System.Data.DataColumn columnQueueID;
            private global::System.Data.DataColumn columnListenerID;
            private global::System.Data.DataColumn columnScheduleID;
            private global::System.Data.DataColumn columnExecuteOrder;
            private global::System.Data.DataColumn columnTimeoutMS;

            public QueueListenerDataTable() {
                this.TableName = "QueueListener";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueListenerIDColumn {
                get {
                    return this.columnQueueListenerID;
                }
            }

            public global::System.Data.DataColumn QueueIDColumn {
                get {
                    return this.columnQueueID;
                }
            }

            public global::System.Data.DataColumn ListenerIDColumn {
                get {
                    return this.columnListenerID;
                }
            }

            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            public global::System.Data.DataColumn ExecuteOrderColumn {
                get {
                    return this.columnExecuteOrder;
                }
            }

            public global::System.Data.DataColumn TimeoutMSColumn {
                get {
                    return this.columnTimeoutMS;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueListenerRow this[int index] {
                get {
                    return ((QueueListenerRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueListenerDataTable cln = ((QueueListenerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueListenerDataTable();
            }

            internal void InitVars() {
                this.columnQueueListenerID = base.Columns["QueueListenerID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnListenerID = base.Columns["ListenerID"];
                this.columnScheduleID = base.Columns["ScheduleID"];
                this.columnExecuteOrder = base.Columns["ExecuteOrder"];
                this.columnTimeoutMS = base.Columns["TimeoutMS"];
            }

            private void InitClass() {
                this.columnQueueListenerID = new global::System.Data.DataColumn("QueueListenerID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueListenerID);
                this.columnQueueID = new global::System.Data.DataColumn("QueueID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueID);
                this.columnListenerID = new global::System.Data.DataColumn("ListenerID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListenerID);
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
                this.columnExecuteOrder = new global::System.Data.DataColumn("ExecuteOrder", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExecuteOrder);
                this.columnTimeoutMS = new global::System.Data.DataColumn("TimeoutMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeoutMS);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueListenerKey", new global::System.Data.DataColumn[] {
                            this.columnQueueListenerID}, true));
                this.columnQueueListenerID.AutoIncrement = true;
                this.columnQueueListenerID.AutoIncrementSeed = -1;
                this.columnQueueListenerID.AutoIncrementStep = -1;
                this.columnQueueListenerID.ReadOnly = true;
                this.columnQueueListenerID.AllowDBNull = false;
            }

            public QueueListenerRow NewQueueListenerRow() {
                return ((QueueListenerRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueListenerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueListenerRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueListenerPropertyDataTable : global::System.Data.TypedTableBase<QueueListenerPropertyRow> {

            private global::System.Data.DataColumn columnQueueListenerPropertyID;
            private global::System.Data.DataColumn columnQueueListenerID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnValue;

            public QueueListenerPropertyDataTable() {
                this.TableName = "QueueListenerProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueListenerPropertyIDColumn {
                get {
                    return this.columnQueueListenerPropertyID;
                }
            }

            public global::System.Data.DataColumn QueueListenerIDColumn {
                get {
                    return this.columnQueueListenerID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueListenerPropertyRow this[int index] {
                get {
                    return ((QueueListenerPropertyRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueListenerPropertyDataTable cln = ((QueueListenerPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueListenerPropertyDataTable();
            }

            internal void InitVars() {
                this.columnQueueListenerPropertyID = base.Columns["QueueListenerPropertyID"];
                this.columnQueueListenerID = base.Columns["QueueListenerID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                this.columnQueueListenerPropertyID = new global::System.Data.DataColumn("QueueListenerPropertyID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueListenerPropertyID);
                this.columnQueueListenerID = new global::System.Data.DataColumn("QueueListenerID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueListenerID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueListenerPropertyKey", new global::System.Data.DataColumn[] {
                            this.columnQueueListenerPropertyID}, true));
                this.columnQueueListenerPropertyID.AutoIncrement = true;
                this.columnQueueListenerPropertyID.AutoIncrementSeed = -1;
                this.columnQueueListenerPropertyID.AutoIncrementStep = -1;
                this.columnQueueListenerPropertyID.ReadOnly = true;
                this.columnQueueListenerPropertyID.AllowDBNull = false;
            }

            public QueueListenerPropertyRow NewQueueListenerPropertyRow() {
                return ((QueueListenerPropertyRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueListenerPropertyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueListenerPropertyRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ScheduleDataTable : global::System.Data.TypedTableBase<ScheduleRow> {

            private global::System.Data.DataColumn columnScheduleID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnFrequencyMS;

            public ScheduleDataTable() {
                this.TableName = "Schedule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn FrequencyMSColumn {
                get {
                    return this.columnFrequencyMS;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ScheduleRow this[int index] {
                get {
                    return ((ScheduleRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ScheduleDataTable cln = ((ScheduleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ScheduleDataTable();
            }

            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnFrequencyMS = base.Columns["FrequencyMS"];
            }

            private void InitClass() {
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnFrequencyMS = new global::System.Data.DataColumn("FrequencyMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrequencyMS);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ScheduleKey", new global::System.Data.DataColumn[] {
                            this.columnScheduleID}, true));
                this.columnScheduleID.AutoIncrement = true;
                this.columnScheduleID.AutoIncrementSeed = -1;
                this.columnScheduleID.AutoIncrementStep = -1;
                this.columnScheduleID.ReadOnly = true;
                this.columnScheduleID.AllowDBNull = false;
            }

            public ScheduleRow NewScheduleRow() {
                return ((ScheduleRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ScheduleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ScheduleRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ListenerDataTable : global::System.Data.TypedTableBase<ListenerRow> {

            private global::System.Data.DataColumn columnListenerID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnFileName;
            private global::System.Data.DataColumn columnClassName;

            public ListenerDataTable() {
                this.TableName = "Listener";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ListenerIDColumn {
                get {
                    return this.columnListenerID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }

            public global::System.Data.DataColumn ClassNameColumn {
                get {
                    return this.columnClassName;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ListenerRow this[int index] {
                get {
                    return ((ListenerRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ListenerDataTable cln = ((ListenerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ListenerDataTable();
            }

            internal void InitVars() {
                this.columnListenerID = base.Columns["ListenerID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnFileName = base.Columns["FileName"];
                this.columnClassName = base.Columns["ClassName"];
            }

            private void InitClass() {
                this.columnListenerID = new global::System.Data.DataColumn("ListenerID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListenerID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnClassName = new global::System.Data.DataColumn("ClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ListenerKey", new global::System.Data.DataColumn[] {
                            this.columnListenerID}, true));
                this.columnListenerID.AutoIncrement = true;
                this.columnListenerID.AutoIncrementSeed = -1;
                this.columnListenerID.AutoIncrementStep = -1;
                this.columnListenerID.ReadOnly = true;
                this.columnListenerID.AllowDBNull = false;
            }

            public ListenerRow NewListenerRow() {
                return ((ListenerRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ListenerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ListenerRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ListenerPropertyDataTable : global::System.Data.TypedTableBase<ListenerPropertyRow> {

            private global::System.Data.DataColumn columnListenerPropertyID;
            private global::System.Data.DataColumn columnListenerID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsRequired;

            public ListenerPropertyDataTable() {
                this.TableName = "ListenerProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ListenerPropertyIDColumn {
                get {
                    return this.columnListenerPropertyID;
                }
            }

            public global::System.Data.DataColumn ListenerIDColumn {
                get {
                    return this.columnListenerID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn IsRequiredColumn {
                get {
                    return this.columnIsRequired;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ListenerPropertyRow this[int index] {
                get {
                    return ((ListenerPropertyRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ListenerPropertyDataTable cln = ((ListenerPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ListenerPropertyDataTable();
            }

            internal void InitVars() {
                this.columnListenerPropertyID = base.Columns["ListenerPropertyID"];
                this.columnListenerID = base.Columns["ListenerID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsRequired = base.Columns["IsRequired"];
            }

            private void InitClass() {
                this.columnListenerPropertyID = new global::System.Data.DataColumn("ListenerPropertyID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListenerPropertyID);
                this.columnListenerID = new global::System.Data.DataColumn("ListenerID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListenerID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsRequired = new global::System.Data.DataColumn("IsRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsRequired);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ListenerPropertyKey", new global::System.Data.DataColumn[] {
                            this.columnListenerPropertyID}, true));
                this.columnListenerPropertyID.AutoIncrement = true;
                this.columnListenerPropertyID.AutoIncrementSeed = -1;
                this.columnListenerPropertyID.AutoIncrementStep = -1;
                this.columnListenerPropertyID.ReadOnly = true;
                this.columnListenerPropertyID.AllowDBNull = false;
            }

            public ListenerPropertyRow NewListenerPropertyRow() {
                return ((ListenerPropertyRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ListenerPropertyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ListenerPropertyRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueProcessorDataTable : global::System.Data.TypedTableBase<QueueProcessorRow> {

            private global::System.Data.DataColumn columnQueueProcessorID;
            private global::System.Data.DataColumn columnQueueID;
            private global::System.Data.DataColumn columnProcessorID;
            private global::System.Data.DataColumn columnExecuteOrder;
            private global::System.Data.DataColumn columnTimeoutMS;
            private global::System.Data.DataColumn columnMaxRetries;

            public QueueProcessorDataTable() {
                this.TableName = "QueueProcessor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueProcessorIDColumn {
                get {
                    return this.columnQueueProcessorID;
                }
            }

            public global::System.Data.DataColumn QueueIDColumn {
                get {
                    return this.columnQueueID;
                }
            }

            public global::System.Data.DataColumn ProcessorIDColumn {
                get {
                    return this.columnProcessorID;
                }
            }

            public global::System.Data.DataColumn ExecuteOrderColumn {
                get {
                    return this.columnExecuteOrder;
                }
            }

            public global::System.Data.DataColumn TimeoutMSColumn {
                get {
                    return this.columnTimeoutMS;
                }
            }

            public global::System.Data.DataColumn MaxRetriesColumn {
                get {
                    return this.columnMaxRetries;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueProcessorRow this[int index] {
                get {
                    return ((QueueProcessorRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueProcessorDataTable cln = ((QueueProcessorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueProcessorDataTable();
            }

            internal void InitVars() {
                this.columnQueueProcessorID = base.Columns["QueueProcessorID"];
                this.columnQueueID = base.Columns["QueueID"];
                this.columnProcessorID = base.Columns["ProcessorID"];
                this.columnExecuteOrder = base.Columns["ExecuteOrder"];
                this.columnTimeoutMS = base.Columns["TimeoutMS"];
                this.columnMaxRetries = base.Columns["MaxRetries"];
            }

            private void InitClass() {
                this.columnQueueProcessorID = new global::System.Data.DataColumn("QueueProcessorID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueProcessorID);
                this.columnQueueID = new global::System.Data.DataColumn("QueueID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueID);
                this.columnProcessorID = new global::System.Data.DataColumn("ProcessorID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessorID);
                this.columnExecuteOrder = new global::System.Data.DataColumn("ExecuteOrder", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExecuteOrder);
                this.columnTimeoutMS = new global::System.Data.DataColumn("TimeoutMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeoutMS);
                this.columnMaxRetries = new global::System.Data.DataColumn("MaxRetries", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxRetries);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueProcessorKey", new global::System.Data.DataColumn[] {
                            this.columnQueueProcessorID}, true));
                this.columnQueueProcessorID.AutoIncrement = true;
                this.columnQueueProcessorID.AutoIncrementSeed = -1;
                this.columnQueueProcessorID.AutoIncrementStep = -1;
                this.columnQueueProcessorID.ReadOnly = true;
                this.columnQueueProcessorID.AllowDBNull = false;
            }

            public QueueProcessorRow NewQueueProcessorRow() {
                return ((QueueProcessorRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueProcessorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueProcessorRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueProcessorPropertyDataTable : global::System.Data.TypedTableBase<QueueProcessorPropertyRow> {

            private global::System.Data.DataColumn columnQueueProcessorPropertyID;
            private global::System.Data.DataColumn columnQueueProcessorID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnValue;

            public QueueProcessorPropertyDataTable() {
                this.TableName = "QueueProcessorProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn QueueProcessorPropertyIDColumn {
                get {
                    return this.columnQueueProcessorPropertyID;
                }
            }

            public global::System.Data.DataColumn QueueProcessorIDColumn {
                get {
                    return this.columnQueueProcessorID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public QueueProcessorPropertyRow this[int index] {
                get {
                    return ((QueueProcessorPropertyRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                QueueProcessorPropertyDataTable cln = ((QueueProcessorPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueProcessorPropertyDataTable();
            }

            internal void InitVars() {
                this.columnQueueProcessorPropertyID = base.Columns["QueueProcessorPropertyID"];
                this.columnQueueProcessorID = base.Columns["QueueProcessorID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                this.columnQueueProcessorPropertyID = new global::System.Data.DataColumn("QueueProcessorPropertyID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueProcessorPropertyID);
                this.columnQueueProcessorID = new global::System.Data.DataColumn("QueueProcessorID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueueProcessorID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("QueueProcessorPropertyKey", new global::System.Data.DataColumn[] {
                            this.columnQueueProcessorPropertyID}, true));
                this.columnQueueProcessorPropertyID.AutoIncrement = true;
                this.columnQueueProcessorPropertyID.AutoIncrementSeed = -1;
                this.columnQueueProcessorPropertyID.AutoIncrementStep = -1;
                this.columnQueueProcessorPropertyID.ReadOnly = true;
                this.columnQueueProcessorPropertyID.AllowDBNull = false;
            }

            public QueueProcessorPropertyRow NewQueueProcessorPropertyRow() {
                return ((QueueProcessorPropertyRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueProcessorPropertyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QueueProcessorPropertyRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessorDataTable : global::System.Data.TypedTableBase<ProcessorRow> {

            private global::System.Data.DataColumn columnProcessorID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnFileName;
            private global::System.Data.DataColumn columnClassName;

            public ProcessorDataTable() {
                this.TableName = "Processor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProcessorIDColumn {
                get {
                    return this.columnProcessorID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }

            public global::System.Data.DataColumn ClassNameColumn {
                get {
                    return this.columnClassName;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ProcessorRow this[int index] {
                get {
                    return ((ProcessorRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ProcessorDataTable cln = ((ProcessorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessorDataTable();
            }

            internal void InitVars() {
                this.columnProcessorID = base.Columns["ProcessorID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnFileName = base.Columns["FileName"];
                this.columnClassName = base.Columns["ClassName"];
            }

            private void InitClass() {
                this.columnProcessorID = new global::System.Data.DataColumn("ProcessorID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessorID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnClassName = new global::System.Data.DataColumn("ClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ProcessorKey", new global::System.Data.DataColumn[] {
                            this.columnProcessorID}, true));
                this.columnProcessorID.AutoIncrement = true;
                this.columnProcessorID.AutoIncrementSeed = -1;
                this.columnProcessorID.AutoIncrementStep = -1;
                this.columnProcessorID.ReadOnly = true;
                this.columnProcessorID.AllowDBNull = false;
            }

            public ProcessorRow NewProcessorRow() {
                return ((ProcessorRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProcessorRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessorPropertyDataTable : global::System.Data.TypedTableBase<ProcessorPropertyRow> {

            private global::System.Data.DataColumn columnProcessorPropertyID;
            private global::System.Data.DataColumn columnProcessorID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsRequired;

            public ProcessorPropertyDataTable() {
                this.TableName = "ProcessorProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProcessorPropertyIDColumn {
                get {
                    return this.columnProcessorPropertyID;
                }
            }

            public global::System.Data.DataColumn ProcessorIDColumn {
                get {
                    return this.columnProcessorID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn IsRequiredColumn {
                get {
                    return this.columnIsRequired;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ProcessorPropertyRow this[int index] {
                get {
                    return ((ProcessorPropertyRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ProcessorPropertyDataTable cln = ((ProcessorPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessorPropertyDataTable();
            }

            internal void InitVars() {
                this.columnProcessorPropertyID = base.Columns["ProcessorPropertyID"];
                this.columnProcessorID = base.Columns["ProcessorID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsRequired = base.Columns["IsRequired"];
            }

            private void InitClass() {
                this.columnProcessorPropertyID = new global::System.Data.DataColumn("ProcessorPropertyID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessorPropertyID);
                this.columnProcessorID = new global::System.Data.DataColumn("ProcessorID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessorID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsRequired = new global::System.Data.DataColumn("IsRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsRequired);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ProcessorPropertyKey", new global::System.Data.DataColumn[] {
                            this.columnProcessorPropertyID}, true));
                this.columnProcessorPropertyID.AutoIncrement = true;
                this.columnProcessorPropertyID.AutoIncrementSeed = -1;
                this.columnProcessorPropertyID.AutoIncrementStep = -1;
                this.columnProcessorPropertyID.ReadOnly = true;
                this.columnProcessorPropertyID.AllowDBNull = false;
            }

            public ProcessorPropertyRow NewProcessorPropertyRow() {
                return ((ProcessorPropertyRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessorPropertyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProcessorPropertyRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ThreadPoolDataTable : global::System.Data.TypedTableBase<ThreadPoolRow> {

            private global::System.Data.DataColumn columnThreadPoolID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnThreadCount;
            private global::System.Data.DataColumn columnIsListenerPool;

            private ThreadPoolRowChangeEventHandler fb;
            private ThreadPoolRowChangeEventHandler fc;
            private ThreadPoolRowChangeEventHandler fd;
            private ThreadPoolRowChangeEventHandler fe;

            public ThreadPoolDataTable() {
                this.TableName = "ThreadPool";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ThreadPoolIDColumn {
                get {
                    return this.columnThreadPoolID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn ThreadCountColumn {
                get {
                    return this.columnThreadCount;
                }
            }

            public global::System.Data.DataColumn IsListenerPoolColumn {
                get {
                    return this.columnIsListenerPool;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ThreadPoolRow this[int index] {
                get {
                    return ((ThreadPoolRow)(this.Rows[index]));
                }
            }
        }
    }
}

#pragma warning restore 1591
