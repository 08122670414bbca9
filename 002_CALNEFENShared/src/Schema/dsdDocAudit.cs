#pragma warning disable 1591

namespace CALNEFEN.Shared.Schema {

    /// <summary>
    ///Who changed which record of a document, and when.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdDocAudit : global::System.Data.DataSet {

        private AuditDataTable tableAudit;

        public dsdDocAudit() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public AuditDataTable Audit {
            get {
                return this.tableAudit;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdDocAudit cln = ((dsdDocAudit)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableAudit = ((AuditDataTable)(base.Tables["Audit"]));
            if ((this.tableAudit != null)) {
                this.tableAudit.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdDocAudit";
            this.Namespace = "http://tempuri.org/dsdDocAudit.xsd";
            this.EnforceConstraints = true;
            this.tableAudit = new AuditDataTable();
            base.Tables.Add(this.tableAudit);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AuditDataTable : global::System.Data.TypedTableBase<AuditRow> {

            private global::System.Data.DataColumn columnRecordID;
            private global::System.Data.DataColumn columnChangedBy;
            private global::System.Data.DataColumn columnChangedOn;
            private global::System.Data.DataColumn columnAction;

            public AuditDataTable() {
                this.TableName = "Audit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            public global::System.Data.DataColumn ChangedByColumn {
                get {
                    return this.columnChangedBy;
                }
            }

            public global::System.Data.DataColumn ChangedOnColumn {
                get {
                    return this.columnChangedOn;
                }
            }

            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public AuditRow this[int index] {
                get {
                    return ((AuditRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                AuditDataTable cln = ((AuditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new AuditDataTable();
            }

            internal void InitVars() {
                this.columnRecordID = base.Columns["RecordID"];
                this.columnChangedBy = base.Columns["ChangedBy"];
                this.columnChangedOn = base.Columns["ChangedOn"];
                this.columnAction = base.Columns["Action"];
            }

            private void InitClass() {
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnChangedBy = new global::System.Data.DataColumn("ChangedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangedBy);
                this.columnChangedOn = new global::System.Data.DataColumn("ChangedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangedOn);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnRecordID.AllowDBNull = false;
            }

            public AuditRow NewAuditRow() {
                return ((AuditRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuditRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AuditRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AuditRow : global::System.Data.DataRow {

            private AuditDataTable tableAudit;

            internal AuditRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAudit = ((AuditDataTable)(this.Table));
            }

            public long RecordID {
                get {
                    return ((long)(this[this.tableAudit.RecordIDColumn]));
                }
                set {
                    this[this.tableAudit.RecordIDColumn] = value;
                }
            }

            public string ChangedBy {
                get {
                    return ((string)(this[this.tableAudit.ChangedByColumn]));
                }
                set {
                    this[this.tableAudit.ChangedByColumn] = value;
                }
            }

            public global::System.DateTime ChangedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableAudit.ChangedOnColumn]));
                }
                set {
                    this[this.tableAudit.ChangedOnColumn] = value;
                }
            }

            public string Action {
                get {
                    return ((string)(this[this.tableAudit.ActionColumn]));
                }
                set {
                    this[this.tableAudit.ActionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
