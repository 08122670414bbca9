/*
 * Defines a typed DataSet with one Release table, so rows give typed properties such as IsActive
 * and Major instead of object lookups. The constructor builds the schema in InitClass, while Clone
 * relies on InitVars to re-bind the cached table and column fields by name. Rows are created as
 * ReleaseRow through NewRowFromBuilder, and each property casts the stored value to its column
 * type.
 */
#pragma warning disable 1591

namespace CALNEFEN.Shared.Deployment {
    using System.Data;

    /// <summary>
    ///The releases that a user may use; ReleaseTypeID 7 is the launch pad itself.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdAvailableReleases : DataSet {

        /// <summary>
        /// The cached reference that Release returns. InitClass sets it on construction and
        /// InitVars sets it after cloning.
        /// </summary>
        private ReleaseDataTable tableRelease;

        public dsdAvailableReleases() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ReleaseDataTable Release { get { return this.tableRelease; } }

        public override DataSet Clone() {
            // InitVars re-reads the table from the clone's Tables collection, so the Release
            // property of the clone reads from the clone's own table.
            dsdAvailableReleases cln = ((dsdAvailableReleases)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IgnoreSchema reads the data into the schema the constructor built, and drops any
            // inline schema along with any data that does not fit that schema.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            // Looks the table up by name. If no "Release" table exists, the field becomes null and
            // the column fields are left as they were.
            this.tableRelease = ((ReleaseDataTable)(base.Tables["Release"]));
            if ((this.tableRelease != null)) {
                this.tableRelease.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdAvailableReleases";
            this.tableRelease = new ReleaseDataTable();
            base.Tables.Add(this.tableRelease);
        }

        public class ReleaseDataTable : TypedTableBase<ReleaseRow> {

            private DataColumn columnReleaseID, columnReleaseTypeID, columnIsActive, columnName, columnMajor, columnMinor, columnRevision;

            public ReleaseDataTable() {
                this.TableName = "Release";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ReleaseIDColumn { get { return this.columnReleaseID; } }
            public DataColumn ReleaseTypeIDColumn { get { return this.columnReleaseTypeID; } }
            public DataColumn IsActiveColumn { get { return this.columnIsActive; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn MajorColumn { get { return this.columnMajor; } }
            public DataColumn MinorColumn { get { return this.columnMinor; } }
            public DataColumn RevisionColumn { get { return this.columnRevision; } }

            public override DataTable Clone() {
                ReleaseDataTable cln = ((ReleaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ReleaseDataTable(); }

            internal void InitVars() {
                // Rebinds each column field by name. A name that is not present leaves its field
                // null, and any row property that uses that column then throws.
                this.columnReleaseID = base.Columns["ReleaseID"];
                this.columnReleaseTypeID = base.Columns["ReleaseTypeID"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnName = base.Columns["Name"];
                this.columnMajor = base.Columns["Major"];
                this.columnMinor = base.Columns["Minor"];
                this.columnRevision = base.Columns["Revision"];
            }

            private void InitClass() {
                this.columnReleaseID = base.Columns.Add("ReleaseID", typeof(long));
                this.columnReleaseTypeID = base.Columns.Add("ReleaseTypeID", typeof(int));
                this.columnIsActive = base.Columns.Add("IsActive", typeof(bool));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnMajor = base.Columns.Add("Major", typeof(int));
                this.columnMinor = base.Columns.Add("Minor", typeof(int));
                this.columnRevision = base.Columns.Add("Revision", typeof(int));
                // The true flag makes ReleaseID the primary key, so it cannot be null, and adding
                // a second row with the same ReleaseID throws a ConstraintException.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnReleaseID }, true));
            }

            /// <summary>
            /// Makes every row this table creates, including rows loaded from XML, a ReleaseRow;
            /// the typed foreach in SelectRelease.LoadReleases depends on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReleaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ReleaseRow); }
        }

        public class ReleaseRow : DataRow {

            private ReleaseDataTable tableRelease;

            internal ReleaseRow(DataRowBuilder rb) : base(rb) {
                // Caches the typed table so the properties below can reach its column objects
                // without a name lookup.
                this.tableRelease = ((ReleaseDataTable)(this.Table));
            }

            public long ReleaseID {
                get { return ((long)(this[this.tableRelease.ReleaseIDColumn])); }
                set { this[this.tableRelease.ReleaseIDColumn] = value; }
            }

            public int ReleaseTypeID {
                // The casts are direct, so a DBNull in this column throws InvalidCastException.
                // The same holds for every property of this row.
                get { return ((int)(this[this.tableRelease.ReleaseTypeIDColumn])); }
                set { this[this.tableRelease.ReleaseTypeIDColumn] = value; }
            }

            public bool IsActive {
                get { return ((bool)(this[this.tableRelease.IsActiveColumn])); }
                set { this[this.tableRelease.IsActiveColumn] = value; }
            }

            public string Name {
                get { return ((string)(this[this.tableRelease.NameColumn])); }
                set { this[this.tableRelease.NameColumn] = value; }
            }

            public int Major {
                get { return ((int)(this[this.tableRelease.MajorColumn])); }
                set { this[this.tableRelease.MajorColumn] = value; }
            }

            public int Minor {
                get { return ((int)(this[this.tableRelease.MinorColumn])); }
                set { this[this.tableRelease.MinorColumn] = value; }
            }

            public int Revision {
                get { return ((int)(this[this.tableRelease.RevisionColumn])); }
                set { this[this.tableRelease.RevisionColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
