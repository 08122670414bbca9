#pragma warning disable 1591

namespace CALNEFEN.Shared.Session {

    /// <summary>
    ///The dictionary reference data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdReferenceData : global::System.Data.DataSet {

        private ReferenceDataDataTable tableReferenceData;

        public dsdReferenceData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ReferenceDataDataTable ReferenceData {
            get {
                return this.tableReferenceData;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdReferenceData cln = ((dsdReferenceData)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableReferenceData = ((ReferenceDataDataTable)(base.Tables["ReferenceData"]));
            if ((this.tableReferenceData != null)) {
                this.tableReferenceData.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdReferenceData";
            this.Namespace = "http://tempuri.org/dsdReferenceData.xsd";
            this.EnforceConstraints = true;
            this.tableReferenceData = new ReferenceDataDataTable();
            base.Tables.Add(this.tableReferenceData);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReferenceDataDataTable : global::System.Data.TypedTableBase<ReferenceDataRow> {

            private global::System.Data.DataColumn columnCategory;
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnDescription;

            public ReferenceDataDataTable() {
                this.TableName = "ReferenceData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }

            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ReferenceDataRow this[int index] {
                get {
                    return ((ReferenceDataRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ReferenceDataDataTable cln = ((ReferenceDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ReferenceDataDataTable();
            }

            internal void InitVars() {
                this.columnCategory = base.Columns["Category"];
                this.columnCode = base.Columns["Code"];
                this.columnDescription = base.Columns["Description"];
            }

            private void InitClass() {
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReferenceDataKey", new global::System.Data.DataColumn[] {
                            this.columnCategory, this.columnCode}, true));
                this.columnCategory.AllowDBNull = false;
                this.columnCode.AllowDBNull = false;
            }

            public ReferenceDataRow NewReferenceDataRow() {
                return ((ReferenceDataRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReferenceDataRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReferenceDataRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReferenceDataRow : global::System.Data.DataRow {

            private ReferenceDataDataTable tableReferenceData;

            internal ReferenceDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReferenceData = ((ReferenceDataDataTable)(this.Table));
            }

            public string Category {
                get {
                    return ((string)(this[this.tableReferenceData.CategoryColumn]));
                }
                set {
                    this[this.tableReferenceData.CategoryColumn] = value;
                }
            }

            public string Code {
                get {
                    return ((string)(this[this.tableReferenceData.CodeColumn]));
                }
                set {
                    this[this.tableReferenceData.CodeColumn] = value;
                }
            }

            public string Description {
                get {
                    return ((string)(this[this.tableReferenceData.DescriptionColumn]));
                }
                set {
                    this[this.tableReferenceData.DescriptionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
