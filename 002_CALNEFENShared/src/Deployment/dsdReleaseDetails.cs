/*
 * Defines a typed DataSet with three tables that describe a release: Release, ReleaseModule and
 * ClusterServer. The constructor builds all three schemas and links Release to ReleaseModule
 * through their ReleaseID columns with a relation named "ReleaseReleaseModule". That relation
 * backs GetReleaseModuleRows on a release row and the ReleaseRow property on a module row.
 * ClusterServer has a ReleaseID column but no relation, so its rows are matched to a release by
 * comparing values. After cloning, InitVars re-binds the cached table and column fields by name.
 */
#pragma warning disable 1591

namespace CALNEFEN.Shared.Deployment {
    using System.Data;

    /// <summary>
    ///A release, the modules that make it up (ReleaseModuleCheckTypeID: 1 version, 2 date, 3 checksum)
    ///and the cluster servers that serve it.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdReleaseDetails : DataSet {

        /// <summary>
        /// The cached table references returned by the three properties below. InitClass sets them
        /// on construction and InitVars sets them after Clone.
        /// </summary>
        private ReleaseDataTable tableRelease;
        private ReleaseModuleDataTable tableReleaseModule;
        private ClusterServerDataTable tableClusterServer;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the tables and the relation are added
        /// as one initialization step.
        /// </summary>
        public dsdReleaseDetails() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ReleaseDataTable Release { get { return this.tableRelease; } }
        public ReleaseModuleDataTable ReleaseModule { get { return this.tableReleaseModule; } }
        public ClusterServerDataTable ClusterServer { get { return this.tableClusterServer; } }

        public override DataSet Clone() {
            // InitVars re-reads all three tables by name, so the typed properties of the clone
            // refer to the clone's own tables.
            dsdReleaseDetails cln = ((dsdReleaseDetails)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // With IgnoreSchema, incoming XML fills the three tables built in the constructor. Any
            // inline schema, and any data outside that schema, is dropped.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            // Each lookup is guarded on its own, so a copy that lacks one table still binds the
            // other two; the missing table's field is left null.
            this.tableRelease = ((ReleaseDataTable)(base.Tables["Release"]));
            if ((this.tableRelease != null)) {
                this.tableRelease.InitVars();
            }
            this.tableReleaseModule = ((ReleaseModuleDataTable)(base.Tables["ReleaseModule"]));
            if ((this.tableReleaseModule != null)) {
                this.tableReleaseModule.InitVars();
            }
            this.tableClusterServer = ((ClusterServerDataTable)(base.Tables["ClusterServer"]));
            if ((this.tableClusterServer != null)) {
                this.tableClusterServer.InitVars();
            }
        }

        private void InitClass() {
            // DataSetName is also the root element name used when this DataSet is written to or
            // read from XML.
            this.DataSetName = "dsdReleaseDetails";
            this.tableRelease = new ReleaseDataTable();
            base.Tables.Add(this.tableRelease);
            this.tableReleaseModule = new ReleaseModuleDataTable();
            base.Tables.Add(this.tableReleaseModule);
            this.tableClusterServer = new ClusterServerDataTable();
            base.Tables.Add(this.tableClusterServer);
            // The tables must already be in Tables before this call, because a relation can only
            // join columns of tables in the same DataSet. Passing false creates no constraints, so
            // a module whose ReleaseID matches no Release row is still accepted, and deleting a
            // release leaves its modules in place.
            this.Relations.Add("ReleaseReleaseModule", this.tableRelease.ReleaseIDColumn, this.tableReleaseModule.ReleaseIDColumn, false);
        }

        public class ReleaseDataTable : TypedTableBase<ReleaseRow> {

            private DataColumn columnReleaseID, columnReleaseTypeID, columnName, columnMajor, columnMinor, columnRevision, columnIISRootPath;

            public ReleaseDataTable() {
                // TableName is set before InitClass, and the dataset's InitVars finds this table
                // under the same name, "Release".
                this.TableName = "Release";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ReleaseIDColumn { get { return this.columnReleaseID; } }
            public DataColumn ReleaseTypeIDColumn { get { return this.columnReleaseTypeID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn MajorColumn { get { return this.columnMajor; } }
            public DataColumn MinorColumn { get { return this.columnMinor; } }
            public DataColumn RevisionColumn { get { return this.columnRevision; } }
            public DataColumn IISRootPathColumn { get { return this.columnIISRootPath; } }

            /// <summary>
            /// Gives positional access into Rows, for example Release[0] for the first release. An
            /// index outside 0 to Count - 1 throws.
            /// </summary>
            public ReleaseRow this[int index] { get { return ((ReleaseRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                // Re-binding the column fields after base.Clone keeps the column properties
                // pointed at the clone's own columns.
                ReleaseDataTable cln = ((ReleaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it needs a new empty table of this type, for instance
            /// during Clone, so the copy is a ReleaseDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new ReleaseDataTable(); }

            internal void InitVars() {
                this.columnReleaseID = base.Columns["ReleaseID"];
                this.columnReleaseTypeID = base.Columns["ReleaseTypeID"];
                this.columnName = base.Columns["Name"];
                this.columnMajor = base.Columns["Major"];
                this.columnMinor = base.Columns["Minor"];
                this.columnRevision = base.Columns["Revision"];
                this.columnIISRootPath = base.Columns["IISRootPath"];
            }

            private void InitClass() {
                // ReleaseID is a long here and in the module and server tables, so the relation
                // joins columns of the same type.
                this.columnReleaseID = base.Columns.Add("ReleaseID", typeof(long));
                this.columnReleaseTypeID = base.Columns.Add("ReleaseTypeID", typeof(int));
                this.columnName = base.Columns.Add("Name", typeof(string));
                this.columnMajor = base.Columns.Add("Major", typeof(int));
                this.columnMinor = base.Columns.Add("Minor", typeof(int));
                this.columnRevision = base.Columns.Add("Revision", typeof(int));
                this.columnIISRootPath = base.Columns.Add("IISRootPath", typeof(string));
                // ReleaseID is the primary key: it must be non-null and unique within this table,
                // or adding the row throws.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnReleaseID }, true));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReleaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ReleaseRow); }
        }

        public class ReleaseModuleDataTable : TypedTableBase<ReleaseModuleRow> {

            private DataColumn columnReleaseModuleID, columnReleaseID, columnFilename, columnDescription, columnVersion, columnChecksum, columnCreationDateTime, columnSizeInBytes, columnReleaseModuleCheckTypeID, columnIsLaunchFile, columnIsCompressed;

            public ReleaseModuleDataTable() {
                this.TableName = "ReleaseModule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ReleaseModuleIDColumn { get { return this.columnReleaseModuleID; } }
            public DataColumn ReleaseIDColumn { get { return this.columnReleaseID; } }
            public DataColumn FilenameColumn { get { return this.columnFilename; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn VersionColumn { get { return this.columnVersion; } }
            public DataColumn ChecksumColumn { get { return this.columnChecksum; } }
            public DataColumn CreationDateTimeColumn { get { return this.columnCreationDateTime; } }
            public DataColumn SizeInBytesColumn { get { return this.columnSizeInBytes; } }
            public DataColumn ReleaseModuleCheckTypeIDColumn { get { return this.columnReleaseModuleCheckTypeID; } }
            public DataColumn IsLaunchFileColumn { get { return this.columnIsLaunchFile; } }
            public DataColumn IsCompressedColumn { get { return this.columnIsCompressed; } }

            public override DataTable Clone() {
                // Follows the same pattern as the Release table: base.Clone copies the columns and
                // InitVars rebinds the eleven column fields.
                ReleaseModuleDataTable cln = ((ReleaseModuleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ReleaseModuleDataTable(); }

            /// <summary>
            /// If the module table is rebuilt without some of these column names, the matching
            /// fields become null and the corresponding row properties throw when used.
            /// </summary>
            internal void InitVars() {
                this.columnReleaseModuleID = base.Columns["ReleaseModuleID"];
                this.columnReleaseID = base.Columns["ReleaseID"];
                this.columnFilename = base.Columns["Filename"];
                this.columnDescription = base.Columns["Description"];
                this.columnVersion = base.Columns["Version"];
                this.columnChecksum = base.Columns["Checksum"];
                this.columnCreationDateTime = base.Columns["CreationDateTime"];
                this.columnSizeInBytes = base.Columns["SizeInBytes"];
                this.columnReleaseModuleCheckTypeID = base.Columns["ReleaseModuleCheckTypeID"];
                this.columnIsLaunchFile = base.Columns["IsLaunchFile"];
                this.columnIsCompressed = base.Columns["IsCompressed"];
            }

            private void InitClass() {
                this.columnReleaseModuleID = base.Columns.Add("ReleaseModuleID", typeof(long));
                // ReleaseID here is the child side of the ReleaseReleaseModule relation and is not
                // unique, so many modules can share one release.
                this.columnReleaseID = base.Columns.Add("ReleaseID", typeof(long));
                this.columnFilename = base.Columns.Add("Filename", typeof(string));
                this.columnDescription = base.Columns.Add("Description", typeof(string));
                this.columnVersion = base.Columns.Add("Version", typeof(string));
                this.columnChecksum = base.Columns.Add("Checksum", typeof(string));
                // CreationDateTime, SizeInBytes and the two flags are value types, so reading a
                // DBNull through their row properties throws instead of returning a default.
                this.columnCreationDateTime = base.Columns.Add("CreationDateTime", typeof(global::System.DateTime));
                this.columnSizeInBytes = base.Columns.Add("SizeInBytes", typeof(long));
                // The check type is a plain int whose meaning comes from the class summary;
                // nothing here limits it to the listed values.
                this.columnReleaseModuleCheckTypeID = base.Columns.Add("ReleaseModuleCheckTypeID", typeof(int));
                this.columnIsLaunchFile = base.Columns.Add("IsLaunchFile", typeof(bool));
                this.columnIsCompressed = base.Columns.Add("IsCompressed", typeof(bool));
                // Only ReleaseModuleID is keyed, so nothing stops the same Filename from appearing
                // in several rows.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnReleaseModuleID }, true));
            }

            /// <summary>
            /// Every row created for this table, whether by NewRow or by loading XML, is a
            /// ReleaseModuleRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReleaseModuleRow(builder); }

            /// <summary>
            /// DataTable allocates row arrays of this type, which is why the array returned by
            /// GetChildRows can be cast to ReleaseModuleRow[] in GetReleaseModuleRows.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(ReleaseModuleRow); }
        }

        public class ClusterServerDataTable : TypedTableBase<ClusterServerRow> {

            private DataColumn columnClusterServerID, columnReleaseID, columnURI;

            /// <summary>
            /// Uses the same construction order as the other tables: the name first, then the
            /// columns and the key inside BeginInit and EndInit.
            /// </summary>
            public ClusterServerDataTable() {
                this.TableName = "ClusterServer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ClusterServerIDColumn { get { return this.columnClusterServerID; } }
            public DataColumn ReleaseIDColumn { get { return this.columnReleaseID; } }
            public DataColumn URIColumn { get { return this.columnURI; } }

            public override DataTable Clone() {
                // InitVars rebinds the three column fields of the copy.
                ClusterServerDataTable cln = ((ClusterServerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ClusterServerDataTable(); }

            internal void InitVars() {
                this.columnClusterServerID = base.Columns["ClusterServerID"];
                this.columnReleaseID = base.Columns["ReleaseID"];
                this.columnURI = base.Columns["URI"];
            }

            private void InitClass() {
                this.columnClusterServerID = base.Columns.Add("ClusterServerID", typeof(long));
                this.columnReleaseID = base.Columns.Add("ReleaseID", typeof(long));
                this.columnURI = base.Columns.Add("URI", typeof(string));
                // ClusterServerID is the primary key. ReleaseID and URI carry no constraint, so
                // several servers may list the same release or the same URI.
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.columnClusterServerID }, true));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ClusterServerRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ClusterServerRow); }
        }

        public class ReleaseRow : DataRow {

            private ReleaseDataTable tableRelease;

            internal ReleaseRow(DataRowBuilder rb) : base(rb) {
                // Caches the owning table so each property reaches its DataColumn directly. The
                // row must come from a ReleaseDataTable, or the cast throws.
                this.tableRelease = ((ReleaseDataTable)(this.Table));
            }

            public long ReleaseID {
                // ReleaseID is the parent key that GetReleaseModuleRows and
                // ReleaseModuleRow.ReleaseRow match against.
                get { return ((long)(this[this.tableRelease.ReleaseIDColumn])); }
                set { this[this.tableRelease.ReleaseIDColumn] = value; }
            }

            public int ReleaseTypeID {
                get { return ((int)(this[this.tableRelease.ReleaseTypeIDColumn])); }
                set { this[this.tableRelease.ReleaseTypeIDColumn] = value; }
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

            public string IISRootPath {
                get { return ((string)(this[this.tableRelease.IISRootPathColumn])); }
                set { this[this.tableRelease.IISRootPathColumn] = value; }
            }

            public ReleaseModuleRow[] GetReleaseModuleRows() {
                // Finds, through the relation, the modules whose ReleaseID equals this row's
                // ReleaseID, and returns an empty array when there are none. For example, release
                // 5 with modules 11 and 12 yields both rows.
                return ((ReleaseModuleRow[])(base.GetChildRows(this.Table.ChildRelations["ReleaseReleaseModule"])));
            }
        }

        public class ReleaseModuleRow : DataRow {

            private ReleaseModuleDataTable tableReleaseModule;

            internal ReleaseModuleRow(DataRowBuilder rb) : base(rb) {
                this.tableReleaseModule = ((ReleaseModuleDataTable)(this.Table));
            }

            public long ReleaseModuleID {
                get { return ((long)(this[this.tableReleaseModule.ReleaseModuleIDColumn])); }
                // ReleaseModuleID is this table's key, so it stays unique across all modules in
                // the set.
                set { this[this.tableReleaseModule.ReleaseModuleIDColumn] = value; }
            }

            public long ReleaseID {
                get { return ((long)(this[this.tableReleaseModule.ReleaseIDColumn])); }
                set { this[this.tableReleaseModule.ReleaseIDColumn] = value; }
            }

            /// <summary>
            /// Filename, Description, Version and Checksum are cast straight to string, so a DBNull
            /// in any of them throws InvalidCastException on read.
            /// </summary>
            public string Filename {
                get { return ((string)(this[this.tableReleaseModule.FilenameColumn])); }
                set { this[this.tableReleaseModule.FilenameColumn] = value; }
            }

            public string Description {
                get { return ((string)(this[this.tableReleaseModule.DescriptionColumn])); }
                set { this[this.tableReleaseModule.DescriptionColumn] = value; }
            }

            public string Version {
                get { return ((string)(this[this.tableReleaseModule.VersionColumn])); }
                set { this[this.tableReleaseModule.VersionColumn] = value; }
            }

            public string Checksum {
                get { return ((string)(this[this.tableReleaseModule.ChecksumColumn])); }
                set { this[this.tableReleaseModule.ChecksumColumn] = value; }
            }

            public global::System.DateTime CreationDateTime {
                get { return ((global::System.DateTime)(this[this.tableReleaseModule.CreationDateTimeColumn])); }
                set { this[this.tableReleaseModule.CreationDateTimeColumn] = value; }
            }

            public long SizeInBytes {
                get { return ((long)(this[this.tableReleaseModule.SizeInBytesColumn])); }
                set { this[this.tableReleaseModule.SizeInBytesColumn] = value; }
            }

            public int ReleaseModuleCheckTypeID {
                // Returned as a plain int; any comparison against 1, 2 or 3 is left to the caller.
                get { return ((int)(this[this.tableReleaseModule.ReleaseModuleCheckTypeIDColumn])); }
                set { this[this.tableReleaseModule.ReleaseModuleCheckTypeIDColumn] = value; }
            }

            public bool IsLaunchFile {
                get { return ((bool)(this[this.tableReleaseModule.IsLaunchFileColumn])); }
                set { this[this.tableReleaseModule.IsLaunchFileColumn] = value; }
            }

            public bool IsCompressed {
                get { return ((bool)(this[this.tableReleaseModule.IsCompressedColumn])); }
                set { this[this.tableReleaseModule.IsCompressedColumn] = value; }
            }

            public ReleaseRow ReleaseRow {
                // Looks up the Release row whose ReleaseID equals this module's ReleaseID. Because
                // the relation has no constraint, a module that points at no release returns null.
                get { return ((ReleaseRow)(this.GetParentRow(this.Table.ParentRelations["ReleaseReleaseModule"]))); }
            }
        }

        public class ClusterServerRow : DataRow {

            private ClusterServerDataTable tableClusterServer;

            internal ClusterServerRow(DataRowBuilder rb) : base(rb) {
                this.tableClusterServer = ((ClusterServerDataTable)(this.Table));
            }

            public long ClusterServerID {
                get { return ((long)(this[this.tableClusterServer.ClusterServerIDColumn])); }
                set { this[this.tableClusterServer.ClusterServerIDColumn] = value; }
            }

            public long ReleaseID {
                get { return ((long)(this[this.tableClusterServer.ReleaseIDColumn])); }
                set { this[this.tableClusterServer.ReleaseIDColumn] = value; }
            }

            public string URI {
                // URI is returned as stored, and a DBNull value throws on the cast.
                get { return ((string)(this[this.tableClusterServer.URIColumn])); }
                set { this[this.tableClusterServer.URIColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
