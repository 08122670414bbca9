#pragma warning disable 1591

namespace CALNEFEN.Shared.Schema {

    /// <summary>
    ///The problems found in a set of data, one row per problem.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdValidation : global::System.Data.DataSet {

        private ValidationDataTable tableValidation;

        public dsdValidation() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ValidationDataTable Validation {
            get {
                return this.tableValidation;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdValidation cln = ((dsdValidation)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableValidation = ((ValidationDataTable)(base.Tables["Validation"]));
            if ((this.tableValidation != null)) {
                this.tableValidation.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdValidation";
            this.Namespace = "http://tempuri.org/dsdValidation.xsd";
            this.EnforceConstraints = true;
            this.tableValidation = new ValidationDataTable();
            base.Tables.Add(this.tableValidation);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ValidationDataTable : global::System.Data.TypedTableBase<ValidationRow> {

            private global::System.Data.DataColumn columnTableName;
            private global::System.Data.DataColumn columnFieldName;
            private global::System.Data.DataColumn columnMessage;

            public ValidationDataTable() {
                this.TableName = "Validation";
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

            public global::System.Data.DataColumn MessageColumn {
                get {
                    return this.columnMessage;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ValidationRow this[int index] {
                get {
                    return ((ValidationRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ValidationDataTable cln = ((ValidationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ValidationDataTable();
            }

            internal void InitVars() {
                this.columnTableName = base.Columns["TableName"];
                this.columnFieldName = base.Columns["FieldName"];
                this.columnMessage = base.Columns["Message"];
            }

            private void InitClass() {
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnFieldName = new global::System.Data.DataColumn("FieldName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFieldName);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
            }

            public ValidationRow NewValidationRow() {
                return ((ValidationRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ValidationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ValidationRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ValidationRow : global::System.Data.DataRow {

            private ValidationDataTable tableValidation;

            internal ValidationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableValidation = ((ValidationDataTable)(this.Table));
            }

            public string TableName {
                get {
                    return ((string)(this[this.tableValidation.TableNameColumn]));
                }
                set {
                    this[this.tableValidation.TableNameColumn] = value;
                }
            }

            public string FieldName {
                get {
                    return ((string)(this[this.tableValidation.FieldNameColumn]));
                }
                set {
                    this[this.tableValidation.FieldNameColumn] = value;
                }
            }

            public string Message {
                get {
                    return ((string)(this[this.tableValidation.MessageColumn]));
                }
                set {
                    this[this.tableValidation.MessageColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
