#pragma warning disable 1591

namespace CALNEFEN.Shared.Deployment {

    /// <summary>
    ///The releases that a user may use; ReleaseTypeID 7 is the launch pad itself.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdAvailableReleases : global::System.Data.DataSet {

        private ReleaseDataTable tableRelease;

        public dsdAvailableReleases() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ReleaseDataTable Release {
            get {
                return this.tableRelease;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdAvailableReleases cln = ((dsdAvailableReleases)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableRelease = ((ReleaseDataTable)(base.Tables["Release"]));
            if ((this.tableRelease != null)) {
                this.tableRelease.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdAvailableReleases";
            this.Namespace = "http://tempuri.org/dsdAvailableReleases.xsd";
            this.EnforceConstraints = true;
            this.tableRelease = new ReleaseDataTable();
            base.Tables.Add(this.tableRelease);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReleaseDataTable : global::System.Data.TypedTableBase<ReleaseRow> {

            private global::System.Data.DataColumn columnReleaseID;
            private global::System.Data.DataColumn columnReleaseTypeID;
            private global::System.Data.DataColumn columnIsActive;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnMajor;
            private global::System.Data.DataColumn columnMinor;
            private global::System.Data.DataColumn columnRevision;

            public ReleaseDataTable() {
                this.TableName = "Release";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ReleaseIDColumn {
                get {
                    return this.columnReleaseID;
                }
            }

            public global::System.Data.DataColumn ReleaseTypeIDColumn {
                get {
                    return this.columnReleaseTypeID;
                }
            }

            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn MajorColumn {
                get {
                    return this.columnMajor;
                }
            }

            public global::System.Data.DataColumn MinorColumn {
                get {
                    return this.columnMinor;
                }
            }

            public global::System.Data.DataColumn RevisionColumn {
                get {
                    return this.columnRevision;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ReleaseRow this[int index] {
                get {
                    return ((ReleaseRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ReleaseDataTable cln = ((ReleaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ReleaseDataTable();
            }

            internal void InitVars() {
                this.columnReleaseID = base.Columns["ReleaseID"];
                this.columnReleaseTypeID = base.Columns["ReleaseTypeID"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnName = base.Columns["Name"];
                this.columnMajor = base.Columns["Major"];
                this.columnMinor = base.Columns["Minor"];
                this.columnRevision = base.Columns["Revision"];
            }

            private void InitClass() {
                this.columnReleaseID = new global::System.Data.DataColumn("ReleaseID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseID);
                this.columnReleaseTypeID = new global::System.Data.DataColumn("ReleaseTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseTypeID);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnMajor = new global::System.Data.DataColumn("Major", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMajor);
                this.columnMinor = new global::System.Data.DataColumn("Minor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinor);
                this.columnRevision = new global::System.Data.DataColumn("Revision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevision);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReleaseKey", new global::System.Data.DataColumn[] {
                            this.columnReleaseID}, true));
                this.columnReleaseID.AllowDBNull = false;
                this.columnReleaseTypeID.AllowDBNull = false;
                this.columnIsActive.AllowDBNull = false;
            }

            public ReleaseRow NewReleaseRow() {
                return ((ReleaseRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReleaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReleaseRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReleaseRow : global::System.Data.DataRow {

            private ReleaseDataTable tableRelease;

            internal ReleaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRelease = ((ReleaseDataTable)(this.Table));
            }

            public long ReleaseID {
                get {
                    return ((long)(this[this.tableRelease.ReleaseIDColumn]));
                }
                set {
                    this[this.tableRelease.ReleaseIDColumn] = value;
                }
            }

            public int ReleaseTypeID {
                get {
                    return ((int)(this[this.tableRelease.ReleaseTypeIDColumn]));
                }
                set {
                    this[this.tableRelease.ReleaseTypeIDColumn] = value;
                }
            }

            public bool IsActive {
                get {
                    return ((bool)(this[this.tableRelease.IsActiveColumn]));
                }
                set {
                    this[this.tableRelease.IsActiveColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableRelease.NameColumn]));
                }
                set {
                    this[this.tableRelease.NameColumn] = value;
                }
            }

            public int Major {
                get {
                    return ((int)(this[this.tableRelease.MajorColumn]));
                }
                set {
                    this[this.tableRelease.MajorColumn] = value;
                }
            }

            public int Minor {
                get {
                    return ((int)(this[this.tableRelease.MinorColumn]));
                }
                set {
                    this[this.tableRelease.MinorColumn] = value;
                }
            }

            public int Revision {
                get {
                    return ((int)(this[this.tableRelease.RevisionColumn]));
                }
                set {
                    this[this.tableRelease.RevisionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
