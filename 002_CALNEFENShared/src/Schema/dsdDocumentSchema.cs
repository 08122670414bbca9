#pragma warning disable 1591

namespace CALNEFEN.Shared.Schema {

    /// <summary>
    ///The definition of a document: its tables and their fields, and which of them are read-only.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdDocumentSchema : global::System.Data.DataSet {

        private TableDataTable tableTable;
        private FieldDataTable tableField;
        private global::System.Data.DataRelation relationTableField;

        public dsdDocumentSchema() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public TableDataTable Table {
            get {
                return this.tableTable;
            }
        }

        public FieldDataTable Field {
            get {
                return this.tableField;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdDocumentSchema cln = ((dsdDocumentSchema)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableTable = ((TableDataTable)(base.Tables["Table"]));
            if ((this.tableTable != null)) {
                this.tableTable.InitVars();
            }
            this.tableField = ((FieldDataTable)(base.Tables["Field"]));
            if ((this.tableField != null)) {
                this.tableField.InitVars();
            }
            this.relationTableField = this.Relations["TableField"];
        }

        private void InitClass() {
            this.DataSetName = "dsdDocumentSchema";
            this.Namespace = "http://tempuri.org/dsdDocumentSchema.xsd";
            this.EnforceConstraints = true;
            this.tableTable = new TableDataTable();
            base.Tables.Add(this.tableTable);
            this.tableField = new FieldDataTable();
            base.Tables.Add(this.tableField);
            this.relationTableField = new global::System.Data.DataRelation("TableField", new global::System.Data.DataColumn[] {
                        this.tableTable.TableNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.TableNameColumn}, false);
            this.Relations.Add(this.relationTableField);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableDataTable : global::System.Data.TypedTableBase<TableRow> {

            private global::System.Data.DataColumn columnTableName;
            private global::System.Data.DataColumn columnIsReadOnly;

            public TableDataTable() {
                this.TableName = "Table";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.columnTableName;
                }
            }

            public global::System.Data.DataColumn IsReadOnlyColumn {
                get {
                    return this.columnIsReadOnly;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TableRow this[int index] {
                get {
                    return ((TableRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                TableDataTable cln = ((TableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableDataTable();
            }

            internal void InitVars() {
                this.columnTableName = base.Columns["TableName"];
                this.columnIsReadOnly = base.Columns["IsReadOnly"];
            }

            private void InitClass() {
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnIsReadOnly = new global::System.Data.DataColumn("IsReadOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReadOnly);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TableKey", new global::System.Data.DataColumn[] {
                            this.columnTableName}, true));
                this.columnTableName.AllowDBNull = false;
                this.columnIsReadOnly.AllowDBNull = false;
            }

            public TableRow NewTableRow() {
                return ((TableRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FieldDataTable : global::System.Data.TypedTableBase<FieldRow> {

            private global::System.Data.DataColumn columnTableName;
            private global::System.Data.DataColumn columnFieldName;
            private global::System.Data.DataColumn columnDataType;
            private global::System.Data.DataColumn columnMaxLength;
            private global::System.Data.DataColumn columnIsRequired;
            private global::System.Data.DataColumn columnIsReadOnly;

            public FieldDataTable() {
                this.TableName = "Field";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.columnTableName;
                }
            }

            public global::System.Data.DataColumn FieldNameColumn {
                get {
                    return this.columnFieldName;
                }
            }

            public global::System.Data.DataColumn DataTypeColumn {
                get {
                    return this.columnDataType;
                }
            }

            public global::System.Data.DataColumn MaxLengthColumn {
                get {
                    return this.columnMaxLength;
                }
            }

            public global::System.Data.DataColumn IsRequiredColumn {
                get {
                    return this.columnIsRequired;
                }
            }

            public global::System.Data.DataColumn IsReadOnlyColumn {
                get {
                    return this.columnIsReadOnly;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public FieldRow this[int index] {
                get {
                    return ((FieldRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                FieldDataTable cln = ((FieldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FieldDataTable();
            }

            internal void InitVars() {
                this.columnTableName = base.Columns["TableName"];
                this.columnFieldName = base.Columns["FieldName"];
                this.columnDataType = base.Columns["DataType"];
                this.columnMaxLength = base.Columns["MaxLength"];
                this.columnIsRequired = base.Columns["IsRequired"];
                this.columnIsReadOnly = base.Columns["IsReadOnly"];
            }

            private void InitClass() {
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnFieldName = new global::System.Data.DataColumn("FieldName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFieldName);
                this.columnDataType = new global::System.Data.DataColumn("DataType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnMaxLength = new global::System.Data.DataColumn("MaxLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLength);
                this.columnIsRequired = new global::System.Data.DataColumn("IsRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsRequired);
                this.columnIsReadOnly = new global::System.Data.DataColumn("IsReadOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReadOnly);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("FieldKey", new global::System.Data.DataColumn[] {
                            this.columnTableName, this.columnFieldName}, true));
                this.columnTableName.AllowDBNull = false;
                this.columnFieldName.AllowDBNull = false;
                this.columnIsRequired.AllowDBNull = false;
                this.columnIsReadOnly.AllowDBNull = false;
            }

            public FieldRow NewFieldRow() {
                return ((FieldRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FieldRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FieldRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableRow : global::System.Data.DataRow {

            private TableDataTable tableTable;

            internal TableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTable = ((TableDataTable)(this.Table));
            }

            public string TableName {
                get {
                    return ((string)(this[this.tableTable.TableNameColumn]));
                }
                set {
                    this[this.tableTable.TableNameColumn] = value;
                }
            }

            public bool IsReadOnly {
                get {
                    return ((bool)(this[this.tableTable.IsReadOnlyColumn]));
                }
                set {
                    this[this.tableTable.IsReadOnlyColumn] = value;
                }
            }

            public FieldRow[] GetFieldRows() {
                if ((this.Table.ChildRelations["TableField"] == null)) {
                    return new FieldRow[0];
                }
                else {
                    return ((FieldRow[])(base.GetChildRows(this.Table.ChildRelations["TableField"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FieldRow : global::System.Data.DataRow {

            private FieldDataTable tableField;

            internal FieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableField = ((FieldDataTable)(this.Table));
            }

            public string TableName {
                get {
                    return ((string)(this[this.tableField.TableNameColumn]));
                }
                set {
                    this[this.tableField.TableNameColumn] = value;
                }
            }

            public string FieldName {
                get {
                    return ((string)(this[this.tableField.FieldNameColumn]));
                }
                set {
                    this[this.tableField.FieldNameColumn] = value;
                }
            }

            public string DataType {
                get {
                    return ((string)(this[this.tableField.DataTypeColumn]));
                }
                set {
                    this[this.tableField.DataTypeColumn] = value;
                }
            }

            public int MaxLength {
                get {
                    return ((int)(this[this.tableField.MaxLengthColumn]));
                }
                set {
                    this[this.tableField.MaxLengthColumn] = value;
                }
            }

            public bool IsRequired {
                get {
                    return ((bool)(this[this.tableField.IsRequiredColumn]));
                }
                set {
                    this[this.tableField.IsRequiredColumn] = value;
                }
            }

            public bool IsReadOnly {
                get {
                    return ((bool)(this[this.tableField.IsReadOnlyColumn]));
                }
                set {
                    this[this.tableField.IsReadOnlyColumn] = value;
                }
            }

            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TableField"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TableField"]);
                }
            }
        }
    }
}

#pragma warning restore 1591
