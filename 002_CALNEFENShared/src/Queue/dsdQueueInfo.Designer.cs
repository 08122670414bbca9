namespace CALNEFEN.Shared.Queue {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsdQueueInfo : global::System.Data.DataSet {
    	
    	public partial class ThreadPoolDataTable : global::System.Data.TypedTableBase<ThreadPoolRow> {
            
            public event ThreadPoolRowChangeEventHandler ThreadPoolRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    fc = ((ThreadPoolRowChangeEventHandler)(global::System.Delegate.Combine(fc, value)));
    			}
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    fc = ((ThreadPoolRowChangeEventHandler)(global::System.Delegate.Remove(fc, value)));
    			}
    		}

    		/// <summary>
    		///Occurs before a row in the table is being deleted.
    		///</summary>
    		public event ThreadPoolRowChangeEventHandler ThreadPoolRowDeleting {
    			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    			add {
    				fd = ((ThreadPoolRowChangeEventHandler)(global::System.Delegate.Combine(fd, value)));
    			}
    			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    			remove {
    				fd = ((ThreadPoolRowChangeEventHandler)(global::System.Delegate.Remove(fd, value)));
    			}
    		}
    		/// <summary>
    		///Occurs after a row in the table has been deleted.
    		///</summary>
    		public event ThreadPoolRowChangeEventHandler ThreadPoolRowDeleted {
    			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    			add {
    				fe = ((ThreadPoolRowChangeEventHandler)(global::System.Delegate.Combine(fe, value)));
    			}
    			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    			remove {
    				fe = ((ThreadPoolRowChangeEventHandler)(global::System.Delegate.Remove(fe, value)));
    			}
    		}
			/// <summary>
            ///Adds a ThreadPoolRow row to the ThreadPoolDataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddThreadPoolRow(ThreadPoolRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            ///Adds a ThreadPoolRow row created from the given values to the ThreadPoolDataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ThreadPoolRow AddThreadPoolRow(string Name, short ThreadCount, bool IsListenerPool) {
                ThreadPoolRow rowThreadPoolRow = ((ThreadPoolRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        ThreadCount,
                        IsListenerPool};
                rowThreadPoolRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowThreadPoolRow);
                return rowThreadPoolRow;
            }

            /// <summary>
            ///Finds a ThreadPoolRow row by its key.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ThreadPoolRow FindByThreadPoolID(short ThreadPoolID) {
                return ((ThreadPoolRow)(this.Rows.Find(new object[] {
                            ThreadPoolID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ThreadPoolDataTable cln = ((ThreadPoolDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ThreadPoolDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnThreadPoolID = base.Columns["ThreadPoolID"];
                this.columnName = base.Columns["Name"];
                this.columnThreadCount = base.Columns["ThreadCount"];
                this.columnIsListenerPool = base.Columns["IsListenerPool"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnThreadPoolID = new global::System.Data.DataColumn("ThreadPoolID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadPoolID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnThreadCount = new global::System.Data.DataColumn("ThreadCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadCount);
                this.columnIsListenerPool = new global::System.Data.DataColumn("IsListenerPool", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsListenerPool);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ThreadPool_237e8012-b575-41ed-800e-35e6ad76c5a5", new global::System.Data.DataColumn[] {
                                this.columnThreadPoolID}, true));
                this.columnThreadPoolID.AutoIncrement = true;
                this.columnThreadPoolID.AutoIncrementSeed = -1;
                this.columnThreadPoolID.AutoIncrementStep = -1;
                this.columnThreadPoolID.AllowDBNull = false;
                this.columnThreadPoolID.ReadOnly = true;
                this.columnThreadPoolID.Unique = true;
                this.columnThreadPoolID.Caption = "ThreadPoolID title";
                this.columnName.AllowDBNull = false;
                this.columnName.Caption = "Name title";
                this.columnName.MaxLength = 150;
                this.columnThreadCount.AllowDBNull = false;
                this.columnThreadCount.Caption = "ThreadCount title";
                this.columnIsListenerPool.AllowDBNull = false;
                this.columnIsListenerPool.Caption = "IsListenerPool title";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ThreadPoolRow NewThreadPoolRow() {
                return ((ThreadPoolRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ThreadPoolRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ThreadPoolRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.fc != null)) {
                    this.fc(this, new ThreadPoolRowChangeEvent(((ThreadPoolRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.fb != null)) {
                    this.fb(this, new ThreadPoolRowChangeEvent(((ThreadPoolRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.fe != null)) {
                    this.fe(this, new ThreadPoolRowChangeEvent(((ThreadPoolRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.fd != null)) {
                    this.fd(this, new ThreadPoolRowChangeEvent(((ThreadPoolRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveThreadPoolRow(ThreadPoolRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsdQueueInfo ds = new dsdQueueInfo();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ThreadPoolDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }


    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class QueueRow : global::System.Data.DataRow {
            
            private QueueDataTable tableQueue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQueue = ((QueueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueID {
                get {
                    return ((short)(this[this.tableQueue.QueueIDColumn]));
                }
                set {
                    this[this.tableQueue.QueueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ProcessorThreadPoolID {
                get {
                    return ((short)(this[this.tableQueue.ProcessorThreadPoolIDColumn]));
                }
                set {
                    this[this.tableQueue.ProcessorThreadPoolIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ListenerThreadPoolID {
                get {
                    return ((short)(this[this.tableQueue.ListenerThreadPoolIDColumn]));
                }
                set {
                    this[this.tableQueue.ListenerThreadPoolIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableQueue.NameColumn]));
                }
                set {
                    this[this.tableQueue.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableQueue.DescriptionColumn]));
                }
                set {
                    this[this.tableQueue.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short CleanupAfterDays {
                get {
                    return ((short)(this[this.tableQueue.CleanupAfterDaysColumn]));
                }
                set {
                    this[this.tableQueue.CleanupAfterDaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabled {
                get {
                    return ((bool)(this[this.tableQueue.IsEnabledColumn]));
                }
                set {
                    this[this.tableQueue.IsEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailSubject {
                get {
                    return ((string)(this[this.tableQueue.EmailSubjectColumn]));
                }
                set {
                    this[this.tableQueue.EmailSubjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailTo {
                get {
                    return ((string)(this[this.tableQueue.EmailToColumn]));
                }
                set {
                    this[this.tableQueue.EmailToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailFrom {
                get {
                    return ((string)(this[this.tableQueue.EmailFromColumn]));
                }
                set {
                    this[this.tableQueue.EmailFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Version {
                get {
                    try {
                        return ((byte[])(this[this.tableQueue.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'Queue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQueue.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableQueue.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableQueue.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueProcessorRow[] GetQueueProcessorRows() {
                if ((this.Table.ChildRelations["QueueQueueProcessor"] == null)) {
                    return new QueueProcessorRow[0];
                }
                else {
                    return ((QueueProcessorRow[])(base.GetChildRows(this.Table.ChildRelations["QueueQueueProcessor"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueListenerRow[] GetQueueListenerRows() {
                if ((this.Table.ChildRelations["QueueQueueListener"] == null)) {
                    return new QueueListenerRow[0];
                }
                else {
                    return ((QueueListenerRow[])(base.GetChildRows(this.Table.ChildRelations["QueueQueueListener"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueEmailRow[] GetQueueEmailRows() {
                if ((this.Table.ChildRelations["QueueQueueEmail"] == null)) {
                    return new QueueEmailRow[0];
                }
                else {
                    return ((QueueEmailRow[])(base.GetChildRows(this.Table.ChildRelations["QueueQueueEmail"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class QueueEmailRow : global::System.Data.DataRow {
            
            private QueueEmailDataTable tableQueueEmail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueueEmailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQueueEmail = ((QueueEmailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueEmailID {
                get {
                    return ((short)(this[this.tableQueueEmail.QueueEmailIDColumn]));
                }
                set {
                    this[this.tableQueueEmail.QueueEmailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueID {
                get {
                    return ((short)(this[this.tableQueueEmail.QueueIDColumn]));
                }
                set {
                    this[this.tableQueueEmail.QueueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subject {
                get {
                    return ((string)(this[this.tableQueueEmail.SubjectColumn]));
                }
                set {
                    this[this.tableQueueEmail.SubjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ToEmail {
                get {
                    return ((string)(this[this.tableQueueEmail.ToEmailColumn]));
                }
                set {
                    this[this.tableQueueEmail.ToEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromEmail {
                get {
                    return ((string)(this[this.tableQueueEmail.FromEmailColumn]));
                }
                set {
                    this[this.tableQueueEmail.FromEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludeHistoricalTraceData {
                get {
                    return ((bool)(this[this.tableQueueEmail.IncludeHistoricalTraceDataColumn]));
                }
                set {
                    this[this.tableQueueEmail.IncludeHistoricalTraceDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludeFullMessageData {
                get {
                    return ((bool)(this[this.tableQueueEmail.IncludeFullMessageDataColumn]));
                }
                set {
                    this[this.tableQueueEmail.IncludeFullMessageDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueRow QueueRow {
                get {
                    return ((QueueRow)(this.GetParentRow(this.Table.ParentRelations["QueueQueueEmail"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["QueueQueueEmail"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueEmailSubscriptionRow[] GetQueueEmailSubscriptionRows() {
                if ((this.Table.ChildRelations["QueueEmailQueueEmailSubscription"] == null)) {
                    return new QueueEmailSubscriptionRow[0];
                }
                else {
                    return ((QueueEmailSubscriptionRow[])(base.GetChildRows(this.Table.ChildRelations["QueueEmailQueueEmailSubscription"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class QueueEmailSubscriptionRow : global::System.Data.DataRow {
            
            private QueueEmailSubscriptionDataTable tableQueueEmailSubscription;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueueEmailSubscriptionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQueueEmailSubscription = ((QueueEmailSubscriptionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueEmailSubscriptionID {
                get {
                    return ((short)(this[this.tableQueueEmailSubscription.QueueEmailSubscriptionIDColumn]));
                }
                set {
                    this[this.tableQueueEmailSubscription.QueueEmailSubscriptionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueEmailID {
                get {
                    return ((short)(this[this.tableQueueEmailSubscription.QueueEmailIDColumn]));
                }
                set {
                    this[this.tableQueueEmailSubscription.QueueEmailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MessageTraceTypeID {
                get {
                    return ((byte)(this[this.tableQueueEmailSubscription.MessageTraceTypeIDColumn]));
                }
                set {
                    this[this.tableQueueEmailSubscription.MessageTraceTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueEmailRow QueueEmailRow {
                get {
                    return ((QueueEmailRow)(this.GetParentRow(this.Table.ParentRelations["QueueEmailQueueEmailSubscription"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["QueueEmailQueueEmailSubscription"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class QueueListenerRow : global::System.Data.DataRow {
            
            private QueueListenerDataTable tableQueueListener;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueueListenerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQueueListener = ((QueueListenerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueListenerID {
                get {
                    return ((short)(this[this.tableQueueListener.QueueListenerIDColumn]));
                }
                set {
                    this[this.tableQueueListener.QueueListenerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueID {
                get {
                    return ((short)(this[this.tableQueueListener.QueueIDColumn]));
                }
                set {
                    this[this.tableQueueListener.QueueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ListenerID {
                get {
                    return ((short)(this[this.tableQueueListener.ListenerIDColumn]));
                }
                set {
                    this[this.tableQueueListener.ListenerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ScheduleID {
                get {
                    return ((short)(this[this.tableQueueListener.ScheduleIDColumn]));
                }
                set {
                    this[this.tableQueueListener.ScheduleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ExecuteOrder {
                get {
                    return ((short)(this[this.tableQueueListener.ExecuteOrderColumn]));
                }
                set {
                    this[this.tableQueueListener.ExecuteOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimeoutMS {
                get {
                    return ((int)(this[this.tableQueueListener.TimeoutMSColumn]));
                }
                set {
                    this[this.tableQueueListener.TimeoutMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ScheduleRow ScheduleRow {
                get {
                    return ((ScheduleRow)(this.GetParentRow(this.Table.ParentRelations["ScheduleQueueListener"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ScheduleQueueListener"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ListenerRow ListenerRow {
                get {
                    return ((ListenerRow)(this.GetParentRow(this.Table.ParentRelations["ListenerQueueListener"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ListenerQueueListener"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueRow QueueRow {
                get {
                    return ((QueueRow)(this.GetParentRow(this.Table.ParentRelations["QueueQueueListener"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["QueueQueueListener"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueListenerPropertyRow[] GetQueueListenerPropertyRows() {
                if ((this.Table.ChildRelations["QueueListenerQueueListenerProperty"] == null)) {
                    return new QueueListenerPropertyRow[0];
                }
                else {
                    return ((QueueListenerPropertyRow[])(base.GetChildRows(this.Table.ChildRelations["QueueListenerQueueListenerProperty"])));
                }
            }
            
            public string GetListenerProperty(string PropertyName) {
                global::System.Data.DataRow[] propertyRows = ((dsdQueueInfo)(this.Table.DataSet)).QueueListenerProperty.Select(string.Format("QueueListenerID = {0} AND Name = '{1}'", this.QueueListenerID, (PropertyName ?? "").Replace("'", "''")));

                if (propertyRows.Length == 0)
                    return "";
                
                return Convert.ToString(propertyRows[0]["Value"]);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class QueueListenerPropertyRow : global::System.Data.DataRow {
            private QueueListenerPropertyDataTable tableQueueListenerProperty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueueListenerPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQueueListenerProperty = ((QueueListenerPropertyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueListenerPropertyID {
                get {
                    return ((short)(this[this.tableQueueListenerProperty.QueueListenerPropertyIDColumn]));
                }
                set {
                    this[this.tableQueueListenerProperty.QueueListenerPropertyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QueueListenerID {
                get {
                    return ((short)(this[this.tableQueueListenerProperty.QueueListenerIDColumn]));
                }
                set {
                    this[this.tableQueueListenerProperty.QueueListenerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableQueueListenerProperty.NameColumn]));
                }
                set {
                    this[this.tableQueueListenerProperty.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value {
                get {
                    return ((string)(this[this.tableQueueListenerProperty.ValueColumn]));
                }
                set {
                    this[this.tableQueueListenerProperty.ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueListenerRow QueueListenerRow {
                get {
                    return ((QueueListenerRow)(this.GetParentRow(this.Table.ParentRelations["QueueListenerQueueListenerProperty"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["QueueListenerQueueListenerProperty"]);
                }
            }
        }

    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class ScheduleRow : global::System.Data.DataRow {
            
            private ScheduleDataTable tableSchedule;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ScheduleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSchedule = ((ScheduleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ScheduleID {
                get {
                    return ((short)(this[this.tableSchedule.ScheduleIDColumn]));
                }
                set {
                    this[this.tableSchedule.ScheduleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSchedule.NameColumn]));
                }
                set {
                    this[this.tableSchedule.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableSchedule.DescriptionColumn]));
                }
                set {
                    this[this.tableSchedule.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FrequencyMS {
                get {
                    return ((int)(this[this.tableSchedule.FrequencyMSColumn]));
                }
                set {
                    this[this.tableSchedule.FrequencyMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueListenerRow[] GetQueueListenerRows() {
                if ((this.Table.ChildRelations["ScheduleQueueListener"] == null)) {
                    return new QueueListenerRow[0];
                }
                else {
                    return ((QueueListenerRow[])(base.GetChildRows(this.Table.ChildRelations["ScheduleQueueListener"])));
                }
            }
        }

    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public partial class ListenerRow : global::System.Data.DataRow {
            
            private ListenerDataTable tableListener;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ListenerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableListener = ((ListenerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ListenerID {
                get {
                    return ((short)(this[this.tableListener.ListenerIDColumn]));
                }
                set {
                    this[this.tableListener.ListenerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableListener.NameColumn]));
                }
                set {
                    this[this.tableListener.NameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
