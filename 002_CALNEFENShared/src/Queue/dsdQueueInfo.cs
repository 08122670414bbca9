#pragma warning disable 1591

namespace CALNEFEN.Shared.Queue {
    using System;
    
    
    public partial class dsdQueueInfo : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ListenerRow : global::System.Data.DataRow {
            
            /// <summary>
            ///Property mapping returns the data contained in the "Description" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                // The cell is cast straight to string, so a DBNull cell throws
                // InvalidCastException instead of returning null; tableListener supplies the
                // column object, which avoids a lookup by column name on each read.
                get {
                    return ((string)(this[this.tableListener.DescriptionColumn]));
                }
                set {
                    // Writing through the DataRow indexer lets the table validate the value
                    // against the column and raise its column and row change events; inside
                    // BeginEdit the value stays proposed until EndEdit.
                    this[this.tableListener.DescriptionColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "FileName" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FileName {
                get {
                    // As with Description, a DBNull FileName makes this cast throw, so callers
                    // must check for null first when the column allows it.
                    return ((string)(this[this.tableListener.FileNameColumn]));
                }
                set {
                    // The indexer converts the assigned string to the column's data type, and
                    // assigning null stores DBNull rather than a null reference.
                    this[this.tableListener.FileNameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ClassName" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ClassName {
                get {
                    // Same cast rule as the other string columns: a DBNull cell throws
                    // InvalidCastException.
                    return ((string)(this[this.tableListener.ClassNameColumn]));
                }
                set {
                    // Each assignment outside an explicit edit block is committed to the row's
                    // current version at once, so a sequence of sets is not grouped.
                    this[this.tableListener.ClassNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Return rows that are the children of this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ListenerPropertyRow[] GetListenerPropertyRows() {
                // DataRelationCollection's string indexer returns null for an unknown relation
                // name, so this guard yields an empty array where GetChildRows would otherwise
                // throw on a null relation.
                if ((this.Table.ChildRelations["ListenerListenerProperty"] == null)) {
                    return new ListenerPropertyRow[0];
                }
                else {
                    // The array cast works only if the child table builds its row arrays with
                    // ListenerPropertyRow as the element type; otherwise it throws
                    // InvalidCastException. Only rows whose key matches this row's key through the
                    // relation are returned.
                    return ((ListenerPropertyRow[])(base.GetChildRows(this.Table.ChildRelations["ListenerListenerProperty"])));
                }
            }
            
            /// <summary>
            ///Return rows that are the children of this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueListenerRow[] GetQueueListenerRows() {
                // Same guard as GetListenerPropertyRows: a missing ListenerQueueListener relation
                // gives an empty array rather than an exception.
                if ((this.Table.ChildRelations["ListenerQueueListener"] == null)) {
                    return new QueueListenerRow[0];
                }
                else {
                    // Returns the QueueListenerRow children linked through ListenerQueueListener;
                    // the typed-array cast depends on the child table producing QueueListenerRow
                    // arrays.
                    return ((QueueListenerRow[])(base.GetChildRows(this.Table.ChildRelations["ListenerQueueListener"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ListenerPropertyRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor and then only read; every column accessor below depends
            /// on it to reach the table's column objects.
            /// </summary>
            private dsdQueueInfo.ListenerPropertyDataTable tableListenerProperty;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ListenerPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting Table to ListenerPropertyDataTable fails with InvalidCastException if
                // the builder belongs to another table type, so this row can only live in that
                // table.
                this.tableListenerProperty = ((dsdQueueInfo.ListenerPropertyDataTable)(this.Table));
            }

            /// <summary>
            ///Property mapping returns the data contained in the "ListenerPropertyID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ListenerPropertyID {
                get {
                    // Unboxing to short requires the stored value to be a boxed Int16; a DBNull
                    // cell or a boxed value of another numeric type throws InvalidCastException.
                    return ((short)(this[this.tableListenerProperty.ListenerPropertyIDColumn]));
                }
                set {
                    // The short is boxed and handed to the DataRow indexer, which checks it
                    // against the column's data type and constraints before it is stored.
                    this[this.tableListenerProperty.ListenerPropertyIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ListenerID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ListenerID {
                get {
                    // Same unboxing rule as ListenerPropertyID: a DBNull cell throws instead of
                    // returning 0.
                    return ((short)(this[this.tableListenerProperty.ListenerIDColumn]));
                }
                set {
                    // Writing the value goes through the indexer, so any constraint the table
                    // places on this column is checked at this point.
                    this[this.tableListenerProperty.ListenerIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Name" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    // Reading a DBNull Name throws InvalidCastException, because the cell value is
                    // cast directly.
                    return ((string)(this[this.tableListenerProperty.NameColumn]));
                }
                set {
                    // A null value is stored as DBNull, and reading it back through the getter
                    // then throws.
                    this[this.tableListenerProperty.NameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Description" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    // Same direct cast as the other string columns; a DBNull cell fails here.
                    return ((string)(this[this.tableListenerProperty.DescriptionColumn]));
                }
                set {
                    // Goes through the indexer, so column change events fire for each assignment.
                    this[this.tableListenerProperty.DescriptionColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "IsRequired" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRequired {
                get {
                    // Unboxing to bool throws on DBNull, so the getter never returns a default
                    // false for an empty cell.
                    return ((bool)(this[this.tableListenerProperty.IsRequiredColumn]));
                }
                set {
                    // The bool is boxed and validated against the column by the indexer before it
                    // is stored.
                    this[this.tableListenerProperty.IsRequiredColumn] = value;
                }
            }
            
            /// <summary>
            ///Return the row's parent.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ListenerRow ListenerRow {
                get {
                    // GetParentRow returns null when no ListenerRow matches this row's key; unlike
                    // the child getters, nothing here checks that the ParentRelations lookup found
                    // the relation.
                    return ((ListenerRow)(this.GetParentRow(this.Table.ParentRelations["ListenerListenerProperty"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child-key
                    // columns; passing null clears those columns to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["ListenerListenerProperty"]);
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueProcessorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The typed table cached at construction; the column properties and
            /// GetProcessorProperty reach this table's columns and its DataSet through it.
            /// </summary>
            private dsdQueueInfo.QueueProcessorDataTable tableQueueProcessor;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal QueueProcessorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to QueueProcessorDataTable; any other table type makes
                // construction throw InvalidCastException.
                this.tableQueueProcessor = ((dsdQueueInfo.QueueProcessorDataTable)(this.Table));
            }

            /// <summary>
            ///Property mapping returns the data contained in the "QueueProcessorID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short QueueProcessorID {
                get {
                    // GetProcessorProperty reads this value to build its filter, so a DBNull
                    // QueueProcessorID makes that lookup throw as well.
                    return ((short)(this[this.tableQueueProcessor.QueueProcessorIDColumn]));
                }
                set {
                    // Changing the ID does not move existing QueueProcessorProperty rows;
                    // GetProcessorProperty matches by whatever value is current.
                    this[this.tableQueueProcessor.QueueProcessorIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "QueueID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short QueueID {
                get {
                    // Unboxing requires a boxed Int16; DBNull throws InvalidCastException.
                    return ((short)(this[this.tableQueueProcessor.QueueIDColumn]));
                }
                set {
                    // The assignment passes through the indexer's type and constraint checks.
                    this[this.tableQueueProcessor.QueueIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ProcessorID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ProcessorID {
                get {
                    // Same unboxing rule: a DBNull cell throws instead of returning 0.
                    return ((short)(this[this.tableQueueProcessor.ProcessorIDColumn]));
                }
                set {
                    // Stored through the indexer, which raises the column change events for this
                    // row.
                    this[this.tableQueueProcessor.ProcessorIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ExecuteOrder" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ExecuteOrder {
                get {
                    // Read as a short, so the value range is -32768 to 32767.
                    return ((short)(this[this.tableQueueProcessor.ExecuteOrderColumn]));
                }
                set {
                    // Callers holding an int must cast it; an unchecked cast wraps, so 40000 is
                    // stored as -25536.
                    this[this.tableQueueProcessor.ExecuteOrderColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "TimeoutMS" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int TimeoutMS {
                get {
                    // TimeoutMS is an int, so the largest value, 2147483647, is about 24.8 days in
                    // milliseconds; DBNull still throws on unboxing.
                    return ((int)(this[this.tableQueueProcessor.TimeoutMSColumn]));
                }
                set {
                    // The int is boxed and must match the column's type after the indexer's
                    // conversion.
                    this[this.tableQueueProcessor.TimeoutMSColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "MaxRetries" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short MaxRetries {
                get {
                    // Unboxed as short, so a retry count above 32767 cannot be held; DBNull
                    // throws.
                    return ((short)(this[this.tableQueueProcessor.MaxRetriesColumn]));
                }
                set {
                    // Stored through the indexer; no range check is made here beyond the short
                    // type itself.
                    this[this.tableQueueProcessor.MaxRetriesColumn] = value;
                }
            }
            
            /// <summary>
            /// Resolves the ProcessorRow whose key matches this row through the
            /// ProcessorQueueProcessor relation; the result is null when no processor matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorRow ProcessorRow {
                get {
                    // The relation is looked up by name on each access, with no guard for a
                    // missing relation.
                    return ((ProcessorRow)(this.GetParentRow(this.Table.ParentRelations["ProcessorQueueProcessor"])));
                }
                set {
                    // Copies the given processor's key into this row's child columns; null clears
                    // them to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["ProcessorQueueProcessor"]);
                }
            }
            
            /// <summary>
            /// Resolves the owning queue through the QueueQueueProcessor relation, so one link row
            /// has two parents, a processor and a queue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueRow QueueRow {
                get {
                    // Returns null when no queue row matches the key values held by this row.
                    return ((QueueRow)(this.GetParentRow(this.Table.ParentRelations["QueueQueueProcessor"])));
                }
                set {
                    // Re-links the row to another queue by overwriting its child-key columns with
                    // that queue's key values.
                    this.SetParentRow(value, this.Table.ParentRelations["QueueQueueProcessor"]);
                }
            }
            
            /// <summary>
            ///Return rows that are the children of this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorPropertyRow[] GetQueueProcessorPropertyRows() {
                // A missing QueueProcessorQueueProcessorProperty relation yields an empty array
                // rather than an exception.
                if ((this.Table.ChildRelations["QueueProcessorQueueProcessorProperty"] == null)) {
                    return new QueueProcessorPropertyRow[0];
                }
                else {
                    // Follows the relation, unlike GetProcessorProperty, which filters the
                    // property table by the QueueProcessorID value.
                    return ((QueueProcessorPropertyRow[])(base.GetChildRows(this.Table.ChildRelations["QueueProcessorQueueProcessorProperty"])));
                }
            }

            /// <summary>
            /// Looks up the Value of the QueueProcessorProperty row whose QueueProcessorID equals
            /// this row's ID and whose Name equals PropertyName, and returns an empty string when
            /// none matches.
            /// </summary>
            public string GetProcessorProperty(string PropertyName)
            {
                // Null PropertyName becomes an empty string, and single quotes are doubled so the
                // name stays inside the filter literal. For ID 7 and name it's the filter reads
                // QueueProcessorID = 7 AND Name = 'it''s'. Whether Name matching ignores case
                // follows the table's CaseSensitive setting.
                System.Data.DataRow[] rows = ((dsdQueueInfo)this.Table.DataSet).QueueProcessorProperty.Select(String.Format("QueueProcessorID = {0} AND Name = '{1}'", QueueProcessorID, (PropertyName ?? "").Replace("'", "''")));
                // No match returns an empty string; with several matches only the first row is
                // used. Convert.ToString turns a DBNull Value into an empty string too, so an
                // empty result can mean a missing or an empty property.
                if (rows.Length == 0)
                    return "";
                else
                    return Convert.ToString(rows[0]["Value"]);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueProcessorPropertyRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table through which the accessors below reach the column objects.
            /// </summary>
            private dsdQueueInfo.QueueProcessorPropertyDataTable tableQueueProcessorProperty;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal QueueProcessorPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row is built for a table that is not
                // QueueProcessorPropertyDataTable.
                this.tableQueueProcessorProperty = ((dsdQueueInfo.QueueProcessorPropertyDataTable)(this.Table));
            }

            /// <summary>
            ///Property mapping returns the data contained in the "QueueProcessorPropertyID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short QueueProcessorPropertyID {
                get {
                    // Unboxed as short; a DBNull cell throws InvalidCastException.
                    return ((short)(this[this.tableQueueProcessorProperty.QueueProcessorPropertyIDColumn]));
                }
                set {
                    // Stored through the indexer, which checks the value against the column.
                    this[this.tableQueueProcessorProperty.QueueProcessorPropertyIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "QueueProcessorID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short QueueProcessorID {
                get {
                    // GetProcessorProperty filters on this column by value, so a property row with
                    // a changed ID stops being found under its old processor.
                    return ((short)(this[this.tableQueueProcessorProperty.QueueProcessorIDColumn]));
                }
                set {
                    // Changing this value changes which QueueProcessorRow the relation resolves as
                    // parent.
                    this[this.tableQueueProcessorProperty.QueueProcessorIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Name" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    // GetProcessorProperty compares this column with the requested name; reading a
                    // DBNull Name here throws.
                    return ((string)(this[this.tableQueueProcessorProperty.NameColumn]));
                }
                set {
                    // A null assignment stores DBNull, which the typed getter then cannot read
                    // back.
                    this[this.tableQueueProcessorProperty.NameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Value" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Value {
                get {
                    // This getter throws on DBNull, whereas GetProcessorProperty reads the same
                    // column through Convert.ToString and gets an empty string.
                    return ((string)(this[this.tableQueueProcessorProperty.ValueColumn]));
                }
                set {
                    // Assigning null stores DBNull; GetProcessorProperty then returns an empty
                    // string for this property.
                    this[this.tableQueueProcessorProperty.ValueColumn] = value;
                }
            }
            
            /// <summary>
            ///Return the row's parent.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorRow QueueProcessorRow {
                get {
                    // Returns null when no QueueProcessorRow has a key equal to this row's
                    // child-key values.
                    return ((QueueProcessorRow)(this.GetParentRow(this.Table.ParentRelations["QueueProcessorQueueProcessorProperty"])));
                }
                set {
                    // Null clears the child-key columns to DBNull, detaching the property from any
                    // queue processor.
                    this.SetParentRow(value, this.Table.ParentRelations["QueueProcessorQueueProcessorProperty"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table cached at construction and used by every column accessor of this row.
            /// </summary>
            private dsdQueueInfo.ProcessorDataTable tableProcessor;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ProcessorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast binds the row to ProcessorDataTable; any other table type throws
                // InvalidCastException.
                this.tableProcessor = ((dsdQueueInfo.ProcessorDataTable)(this.Table));
            }

            /// <summary>
            ///Property mapping returns the data contained in the "ProcessorID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ProcessorID {
                get {
                    // Unboxing requires a boxed Int16; DBNull throws.
                    return ((short)(this[this.tableProcessor.ProcessorIDColumn]));
                }
                set {
                    // Goes through the indexer's checks; link rows that point at the old key are
                    // left as they are by this setter.
                    this[this.tableProcessor.ProcessorIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Name" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    // Direct cast, so a DBNull Name throws InvalidCastException.
                    return ((string)(this[this.tableProcessor.NameColumn]));
                }
                set {
                    // A null value is stored as DBNull.
                    this[this.tableProcessor.NameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Description" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    // DBNull in Description makes the cast throw.
                    return ((string)(this[this.tableProcessor.DescriptionColumn]));
                }
                set {
                    // Stored through the indexer, raising the column change events.
                    this[this.tableProcessor.DescriptionColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "FileName" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FileName {
                get {
                    // Same cast rule as the other string columns.
                    return ((string)(this[this.tableProcessor.FileNameColumn]));
                }
                set {
                    // The indexer converts and validates the string before it is stored.
                    this[this.tableProcessor.FileNameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ClassName" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ClassName {
                get {
                    // A DBNull ClassName throws on read.
                    return ((string)(this[this.tableProcessor.ClassNameColumn]));
                }
                set {
                    // Assignment commits immediately unless the row is inside an edit block.
                    this[this.tableProcessor.ClassNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Return rows that are the children of this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorPropertyRow[] GetProcessorPropertyRows() {
                // Guard against an unknown relation name: an empty array is returned, not an
                // exception.
                if ((this.Table.ChildRelations["ProcessorProcessorProperty"] == null)) {
                    return new ProcessorPropertyRow[0];
                }
                else {
                    // The cast requires the child table to produce ProcessorPropertyRow arrays.
                    return ((ProcessorPropertyRow[])(base.GetChildRows(this.Table.ChildRelations["ProcessorProcessorProperty"])));
                }
            }
            
            /// <summary>
            ///Return rows that are the children of this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorRow[] GetQueueProcessorRows() {
                // Same null-relation guard as the other child getters.
                if ((this.Table.ChildRelations["ProcessorQueueProcessor"] == null)) {
                    return new QueueProcessorRow[0];
                }
                else {
                    // Returns the link rows whose ProcessorRow property resolves to this row,
                    // since both sides use the ProcessorQueueProcessor relation.
                    return ((QueueProcessorRow[])(base.GetChildRows(this.Table.ChildRelations["ProcessorQueueProcessor"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessorPropertyRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table that the accessors below depend on.
            /// </summary>
            private dsdQueueInfo.ProcessorPropertyDataTable tableProcessorProperty;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ProcessorPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException unless the owning table is
                // ProcessorPropertyDataTable.
                this.tableProcessorProperty = ((dsdQueueInfo.ProcessorPropertyDataTable)(this.Table));
            }

            /// <summary>
            ///Property mapping returns the data contained in the "ProcessorPropertyID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ProcessorPropertyID {
                get {
                    // Unboxed as short; DBNull throws InvalidCastException.
                    return ((short)(this[this.tableProcessorProperty.ProcessorPropertyIDColumn]));
                }
                set {
                    // The boxed short is checked against the column by the indexer.
                    this[this.tableProcessorProperty.ProcessorPropertyIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ProcessorID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ProcessorID {
                // Same unboxing rule; a DBNull cell throws rather than returning 0.
                get {
                    return ((short)(this[this.tableProcessorProperty.ProcessorIDColumn]));
                }
                set {
                    // Editing this value can change which ProcessorRow the parent getter resolves.
                    this[this.tableProcessorProperty.ProcessorIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Name" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    // Direct string cast, so DBNull throws.
                    return ((string)(this[this.tableProcessorProperty.NameColumn]));
                }
                set {
                    // A null assignment becomes DBNull in the cell.
                    this[this.tableProcessorProperty.NameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Description" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    // A DBNull Description throws on read.
                    return ((string)(this[this.tableProcessorProperty.DescriptionColumn]));
                }
                set {
                    // Stored through the indexer with its validation and change events.
                    this[this.tableProcessorProperty.DescriptionColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "IsRequired" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRequired {
                get {
                    // Unboxing to bool fails on DBNull instead of yielding false.
                    return ((bool)(this[this.tableProcessorProperty.IsRequiredColumn]));
                }
                set {
                    // Boxed and validated by the indexer before it is stored.
                    this[this.tableProcessorProperty.IsRequiredColumn] = value;
                }
            }
            
            /// <summary>
            ///Return the row's parent.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorRow ProcessorRow {
                get {
                    // Null when no processor matches this row's key values; the relation name is
                    // not checked for existence first.
                    return ((ProcessorRow)(this.GetParentRow(this.Table.ParentRelations["ProcessorProcessorProperty"])));
                }
                set {
                    // Overwrites this row's child-key columns with the given processor's key; null
                    // sets them to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["ProcessorProcessorProperty"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThreadPoolRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table used by the thread-pool column accessors.
            /// </summary>
            private dsdQueueInfo.ThreadPoolDataTable tableThreadPool;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ThreadPoolRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to ThreadPoolDataTable, throwing InvalidCastException for
                // any other table type.
                this.tableThreadPool = ((dsdQueueInfo.ThreadPoolDataTable)(this.Table));
            }

            /// <summary>
            ///Property mapping returns the data contained in the "ThreadPoolID" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ThreadPoolID {
                get {
                    // Unboxed as short; DBNull throws InvalidCastException.
                    return ((short)(this[this.tableThreadPool.ThreadPoolIDColumn]));
                }
                set {
                    this[this.tableThreadPool.ThreadPoolIDColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "Name" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    // Direct string cast; DBNull throws.
                    return ((string)(this[this.tableThreadPool.NameColumn]));
                }
                set {
                    this[this.tableThreadPool.NameColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "ThreadCount" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ThreadCount {
                get {
                    // Held as a short, so the pool size read here is at most 32767; DBNull throws.
                    return ((short)(this[this.tableThreadPool.ThreadCountColumn]));
                }
                set {
                    this[this.tableThreadPool.ThreadCountColumn] = value;
                }
            }
            /// <summary>
            ///Property mapping returns the data contained in the "IsListenerPool" column associated with this row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsListenerPool {
                get {
                    // Unboxing to bool throws on DBNull rather than treating the pool as a
                    // non-listener pool.
                    return ((bool)(this[this.tableThreadPool.IsListenerPoolColumn]));
                }
                set {
                    this[this.tableThreadPool.IsListenerPoolColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row whose change is reported; it is set only in the constructor and exposed
            /// read-only.
            /// </summary>
            private QueueRow eventRow;

            /// <summary>
            /// The DataRowAction for the change, such as Add, Change, Delete, Commit or Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueRowChangeEvent(QueueRow row, global::System.Data.DataRowAction action) {
                // Both values are captured once, so a handler cannot swap the row or the action it
                // was given.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueRow Row {
                get {
                    // Returns the typed row so handlers can read its columns without casting.
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    // Lets a handler tell, for example, a deletion from a commit of the same row.
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueEmailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Typed row carried by the event; it is set only in the constructor.
            /// </summary>
            private QueueEmailRow eventRow;

            /// <summary>
            /// The action performed on that row when the event was raised.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueEmailRowChangeEvent(QueueEmailRow row, global::System.Data.DataRowAction action) {
                // Captures the row and action for read-only exposure below.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueEmailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueEmailSubscriptionRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the subscription row the change applies to.
            /// </summary>
            private QueueEmailSubscriptionRow eventRow;

            /// <summary>
            /// Records which DataRowAction triggered the event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueEmailSubscriptionRowChangeEvent(QueueEmailSubscriptionRow row, global::System.Data.DataRowAction action) {
                // Both fields are written only here.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueEmailSubscriptionRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueListenerRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The queue-listener link row that changed.
            /// </summary>
            private QueueListenerRow eventRow;

            /// <summary>
            /// The kind of change made to that row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueListenerRowChangeEvent(QueueListenerRow row, global::System.Data.DataRowAction action) {
                // Stores the row and action; no other member changes them.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueListenerRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueListenerPropertyRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The queue-listener property row involved in the change.
            /// </summary>
            private QueueListenerPropertyRow eventRow;

            /// <summary>
            /// The DataRowAction that applies to that row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueListenerPropertyRowChangeEvent(QueueListenerPropertyRow row, global::System.Data.DataRowAction action) {
                // Values are fixed once the event argument is built.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueListenerPropertyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ScheduleRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Schedule row reported by the event.
            /// </summary>
            private ScheduleRow eventRow;

            /// <summary>
            /// Action that was applied to the schedule row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ScheduleRowChangeEvent(ScheduleRow row, global::System.Data.DataRowAction action) {
                // Row and action are set here and read through the properties below.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ScheduleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ListenerRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Listener row passed to handlers.
            /// </summary>
            private ListenerRow eventRow;

            /// <summary>
            /// Kind of change made to the listener row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ListenerRowChangeEvent(ListenerRow row, global::System.Data.DataRowAction action) {
                // Captures both values once, so the event data stays fixed while handlers run.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ListenerRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ListenerPropertyRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Listener property row carried by the event.
            /// </summary>
            private ListenerPropertyRow eventRow;

            /// <summary>
            /// Action applied to that property row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ListenerPropertyRowChangeEvent(ListenerPropertyRow row, global::System.Data.DataRowAction action) {
                // Fields are assigned only in this constructor.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ListenerPropertyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueProcessorRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Queue-processor link row whose change is being reported.
            /// </summary>
            private QueueProcessorRow eventRow;

            /// <summary>
            /// DataRowAction describing the change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorRowChangeEvent(QueueProcessorRow row, global::System.Data.DataRowAction action) {
                // Stores both values for the read-only properties.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueueProcessorPropertyRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Queue-processor property row involved in the change.
            /// </summary>
            private QueueProcessorPropertyRow eventRow;

            /// <summary>
            /// Action performed on that row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorPropertyRowChangeEvent(QueueProcessorPropertyRow row, global::System.Data.DataRowAction action) {
                // Both fields are written only here.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public QueueProcessorPropertyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessorRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Processor row passed to handlers.
            /// </summary>
            private ProcessorRow eventRow;

            /// <summary>
            /// Kind of change made to the processor row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorRowChangeEvent(ProcessorRow row, global::System.Data.DataRowAction action) {
                // Captures the row and action once.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessorPropertyRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Processor property row carried by the event.
            /// </summary>
            private ProcessorPropertyRow eventRow;

            /// <summary>
            /// Action that applied to that property row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorPropertyRowChangeEvent(ProcessorPropertyRow row, global::System.Data.DataRowAction action) {
                // Fields are fixed at construction.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProcessorPropertyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThreadPoolRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Thread-pool row reported by the event.
            /// </summary>
            private ThreadPoolRow eventRow;

            /// <summary>
            /// Action applied to the thread-pool row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ThreadPoolRowChangeEvent(ThreadPoolRow row, global::System.Data.DataRowAction action) {
                // Row and action are set only in this constructor.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ThreadPoolRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Handler shape for listener property row changes; e carries the typed row and its action,
        /// so handlers need no cast from DataRow.
        /// </summary>
        public delegate void ListenerPropertyRowChangeEventHandler(object sender, ListenerPropertyRowChangeEvent e);
        
        /// <summary>
        /// Handler signature that receives a ListenerRowChangeEvent with the listener row and the
        /// action.
        /// </summary>
        public delegate void ListenerRowChangeEventHandler(object sender, ListenerRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for processor property row changes.
        /// </summary>
        public delegate void ProcessorPropertyRowChangeEventHandler(object sender, ProcessorPropertyRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for processor row changes.
        /// </summary>
        public delegate void ProcessorRowChangeEventHandler(object sender, ProcessorRowChangeEvent e);
        
        /// <summary>
        /// Handler signature whose argument carries a QueueEmailRow and its action.
        /// </summary>
        public delegate void QueueEmailRowChangeEventHandler(object sender, QueueEmailRowChangeEvent e);
        
        /// <summary>
        /// Handler signature whose argument carries a QueueEmailSubscriptionRow and its action.
        /// </summary>
        public delegate void QueueEmailSubscriptionRowChangeEventHandler(object sender, QueueEmailSubscriptionRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for queue-listener property row changes.
        /// </summary>
        public delegate void QueueListenerPropertyRowChangeEventHandler(object sender, QueueListenerPropertyRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for queue-listener link row changes.
        /// </summary>
        public delegate void QueueListenerRowChangeEventHandler(object sender, QueueListenerRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for queue-processor property row changes.
        /// </summary>
        public delegate void QueueProcessorPropertyRowChangeEventHandler(object sender, QueueProcessorPropertyRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for queue-processor link row changes.
        /// </summary>
        public delegate void QueueProcessorRowChangeEventHandler(object sender, QueueProcessorRowChangeEvent e);
        
        /// <summary>
        /// Handler signature whose argument carries a QueueRow and its action.
        /// </summary>
        public delegate void QueueRowChangeEventHandler(object sender, QueueRowChangeEvent e);
        
        /// <summary>
        /// Handler signature whose argument carries a ScheduleRow and its action.
        /// </summary>
        public delegate void ScheduleRowChangeEventHandler(object sender, ScheduleRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for thread-pool row changes, receiving the sender and a
        /// ThreadPoolRowChangeEvent.
        /// </summary>
        public delegate void ThreadPoolRowChangeEventHandler(object sender, ThreadPoolRowChangeEvent e);
    }
}

#pragma warning restore 1591
