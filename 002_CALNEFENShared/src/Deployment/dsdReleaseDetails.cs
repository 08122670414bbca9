#pragma warning disable 1591

namespace CALNEFEN.Shared.Deployment {

    /// <summary>
    ///A release, the modules that make it up (ReleaseModuleCheckTypeID: 1 version, 2 date, 3 checksum)
    ///and the cluster servers that serve it.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdReleaseDetails : global::System.Data.DataSet {

        private ReleaseDataTable tableRelease;
        private ReleaseModuleDataTable tableReleaseModule;
        private ClusterServerDataTable tableClusterServer;
        private global::System.Data.DataRelation relationReleaseReleaseModule;

        public dsdReleaseDetails() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ReleaseDataTable Release {
            get {
                return this.tableRelease;
            }
        }

        public ReleaseModuleDataTable ReleaseModule {
            get {
                return this.tableReleaseModule;
            }
        }

        public ClusterServerDataTable ClusterServer {
            get {
                return this.tableClusterServer;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdReleaseDetails cln = ((dsdReleaseDetails)(base.Clone()));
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
            this.tableReleaseModule = ((ReleaseModuleDataTable)(base.Tables["ReleaseModule"]));
            if ((this.tableReleaseModule != null)) {
                this.tableReleaseModule.InitVars();
            }
            this.tableClusterServer = ((ClusterServerDataTable)(base.Tables["ClusterServer"]));
            if ((this.tableClusterServer != null)) {
                this.tableClusterServer.InitVars();
            }
            this.relationReleaseReleaseModule = this.Relations["ReleaseReleaseModule"];
        }

        private void InitClass() {
            this.DataSetName = "dsdReleaseDetails";
            this.Namespace = "http://tempuri.org/dsdReleaseDetails.xsd";
            this.EnforceConstraints = true;
            this.tableRelease = new ReleaseDataTable();
            base.Tables.Add(this.tableRelease);
            this.tableReleaseModule = new ReleaseModuleDataTable();
            base.Tables.Add(this.tableReleaseModule);
            this.tableClusterServer = new ClusterServerDataTable();
            base.Tables.Add(this.tableClusterServer);
            this.relationReleaseReleaseModule = new global::System.Data.DataRelation("ReleaseReleaseModule", new global::System.Data.DataColumn[] {
                        this.tableRelease.ReleaseIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableReleaseModule.ReleaseIDColumn}, false);
            this.Relations.Add(this.relationReleaseReleaseModule);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReleaseDataTable : global::System.Data.TypedTableBase<ReleaseRow> {

            private global::System.Data.DataColumn columnReleaseID;
            private global::System.Data.DataColumn columnReleaseTypeID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnMajor;
            private global::System.Data.DataColumn columnMinor;
            private global::System.Data.DataColumn columnRevision;
            private global::System.Data.DataColumn columnIISRootPath;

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

            public global::System.Data.DataColumn IISRootPathColumn {
                get {
                    return this.columnIISRootPath;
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
                this.columnName = base.Columns["Name"];
                this.columnMajor = base.Columns["Major"];
                this.columnMinor = base.Columns["Minor"];
                this.columnRevision = base.Columns["Revision"];
                this.columnIISRootPath = base.Columns["IISRootPath"];
            }

            private void InitClass() {
                this.columnReleaseID = new global::System.Data.DataColumn("ReleaseID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseID);
                this.columnReleaseTypeID = new global::System.Data.DataColumn("ReleaseTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseTypeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnMajor = new global::System.Data.DataColumn("Major", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMajor);
                this.columnMinor = new global::System.Data.DataColumn("Minor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinor);
                this.columnRevision = new global::System.Data.DataColumn("Revision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevision);
                this.columnIISRootPath = new global::System.Data.DataColumn("IISRootPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIISRootPath);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReleaseKey", new global::System.Data.DataColumn[] {
                            this.columnReleaseID}, true));
                this.columnReleaseID.AllowDBNull = false;
                this.columnReleaseTypeID.AllowDBNull = false;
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
        public class ReleaseModuleDataTable : global::System.Data.TypedTableBase<ReleaseModuleRow> {

            private global::System.Data.DataColumn columnReleaseModuleID;
            private global::System.Data.DataColumn columnReleaseID;
            private global::System.Data.DataColumn columnFilename;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnChecksum;
            private global::System.Data.DataColumn columnCreationDateTime;
            private global::System.Data.DataColumn columnSizeInBytes;
            private global::System.Data.DataColumn columnReleaseModuleCheckTypeID;
            private global::System.Data.DataColumn columnIsLaunchFile;
            private global::System.Data.DataColumn columnIsCompressed;

            public ReleaseModuleDataTable() {
                this.TableName = "ReleaseModule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ReleaseModuleIDColumn {
                get {
                    return this.columnReleaseModuleID;
                }
            }

            public global::System.Data.DataColumn ReleaseIDColumn {
                get {
                    return this.columnReleaseID;
                }
            }

            public global::System.Data.DataColumn FilenameColumn {
                get {
                    return this.columnFilename;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            public global::System.Data.DataColumn ChecksumColumn {
                get {
                    return this.columnChecksum;
                }
            }

            public global::System.Data.DataColumn CreationDateTimeColumn {
                get {
                    return this.columnCreationDateTime;
                }
            }

            public global::System.Data.DataColumn SizeInBytesColumn {
                get {
                    return this.columnSizeInBytes;
                }
            }

            public global::System.Data.DataColumn ReleaseModuleCheckTypeIDColumn {
                get {
                    return this.columnReleaseModuleCheckTypeID;
                }
            }

            public global::System.Data.DataColumn IsLaunchFileColumn {
                get {
                    return this.columnIsLaunchFile;
                }
            }

            public global::System.Data.DataColumn IsCompressedColumn {
                get {
                    return this.columnIsCompressed;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ReleaseModuleRow this[int index] {
                get {
                    return ((ReleaseModuleRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ReleaseModuleDataTable cln = ((ReleaseModuleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ReleaseModuleDataTable();
            }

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
                this.columnReleaseModuleID = new global::System.Data.DataColumn("ReleaseModuleID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseModuleID);
                this.columnReleaseID = new global::System.Data.DataColumn("ReleaseID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseID);
                this.columnFilename = new global::System.Data.DataColumn("Filename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilename);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnChecksum = new global::System.Data.DataColumn("Checksum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecksum);
                this.columnCreationDateTime = new global::System.Data.DataColumn("CreationDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationDateTime);
                this.columnSizeInBytes = new global::System.Data.DataColumn("SizeInBytes", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeInBytes);
                this.columnReleaseModuleCheckTypeID = new global::System.Data.DataColumn("ReleaseModuleCheckTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseModuleCheckTypeID);
                this.columnIsLaunchFile = new global::System.Data.DataColumn("IsLaunchFile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsLaunchFile);
                this.columnIsCompressed = new global::System.Data.DataColumn("IsCompressed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCompressed);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReleaseModuleKey", new global::System.Data.DataColumn[] {
                            this.columnReleaseModuleID}, true));
                this.columnReleaseModuleID.AllowDBNull = false;
                this.columnReleaseID.AllowDBNull = false;
            }

            public ReleaseModuleRow NewReleaseModuleRow() {
                return ((ReleaseModuleRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReleaseModuleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReleaseModuleRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClusterServerDataTable : global::System.Data.TypedTableBase<ClusterServerRow> {

            private global::System.Data.DataColumn columnClusterServerID;
            private global::System.Data.DataColumn columnReleaseID;
            private global::System.Data.DataColumn columnURI;

            public ClusterServerDataTable() {
                this.TableName = "ClusterServer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ClusterServerIDColumn {
                get {
                    return this.columnClusterServerID;
                }
            }

            public global::System.Data.DataColumn ReleaseIDColumn {
                get {
                    return this.columnReleaseID;
                }
            }

            public global::System.Data.DataColumn URIColumn {
                get {
                    return this.columnURI;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ClusterServerRow this[int index] {
                get {
                    return ((ClusterServerRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                ClusterServerDataTable cln = ((ClusterServerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ClusterServerDataTable();
            }

            internal void InitVars() {
                this.columnClusterServerID = base.Columns["ClusterServerID"];
                this.columnReleaseID = base.Columns["ReleaseID"];
                this.columnURI = base.Columns["URI"];
            }

            private void InitClass() {
                this.columnClusterServerID = new global::System.Data.DataColumn("ClusterServerID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterServerID);
                this.columnReleaseID = new global::System.Data.DataColumn("ReleaseID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseID);
                this.columnURI = new global::System.Data.DataColumn("URI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURI);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ClusterServerKey", new global::System.Data.DataColumn[] {
                            this.columnClusterServerID}, true));
                this.columnClusterServerID.AllowDBNull = false;
                this.columnReleaseID.AllowDBNull = false;
            }

            public ClusterServerRow NewClusterServerRow() {
                return ((ClusterServerRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClusterServerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ClusterServerRow);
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

            public string IISRootPath {
                get {
                    return ((string)(this[this.tableRelease.IISRootPathColumn]));
                }
                set {
                    this[this.tableRelease.IISRootPathColumn] = value;
                }
            }

            public ReleaseModuleRow[] GetReleaseModuleRows() {
                if ((this.Table.ChildRelations["ReleaseReleaseModule"] == null)) {
                    return new ReleaseModuleRow[0];
                }
                else {
                    return ((ReleaseModuleRow[])(base.GetChildRows(this.Table.ChildRelations["ReleaseReleaseModule"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReleaseModuleRow : global::System.Data.DataRow {

            private ReleaseModuleDataTable tableReleaseModule;

            internal ReleaseModuleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReleaseModule = ((ReleaseModuleDataTable)(this.Table));
            }

            public long ReleaseModuleID {
                get {
                    return ((long)(this[this.tableReleaseModule.ReleaseModuleIDColumn]));
                }
                set {
                    this[this.tableReleaseModule.ReleaseModuleIDColumn] = value;
                }
            }

            public long ReleaseID {
                get {
                    return ((long)(this[this.tableReleaseModule.ReleaseIDColumn]));
                }
                set {
                    this[this.tableReleaseModule.ReleaseIDColumn] = value;
                }
            }

            public string Filename {
                get {
                    return ((string)(this[this.tableReleaseModule.FilenameColumn]));
                }
                set {
                    this[this.tableReleaseModule.FilenameColumn] = value;
                }
            }

            public string Description {
                get {
                    return ((string)(this[this.tableReleaseModule.DescriptionColumn]));
                }
                set {
                    this[this.tableReleaseModule.DescriptionColumn] = value;
                }
            }

            public string Version {
                get {
                    return ((string)(this[this.tableReleaseModule.VersionColumn]));
                }
                set {
                    this[this.tableReleaseModule.VersionColumn] = value;
                }
            }

            public string Checksum {
                get {
                    return ((string)(this[this.tableReleaseModule.ChecksumColumn]));
                }
                set {
                    this[this.tableReleaseModule.ChecksumColumn] = value;
                }
            }

            public global::System.DateTime CreationDateTime {
                get {
                    return ((global::System.DateTime)(this[this.tableReleaseModule.CreationDateTimeColumn]));
                }
                set {
                    this[this.tableReleaseModule.CreationDateTimeColumn] = value;
                }
            }

            public long SizeInBytes {
                get {
                    return ((long)(this[this.tableReleaseModule.SizeInBytesColumn]));
                }
                set {
                    this[this.tableReleaseModule.SizeInBytesColumn] = value;
                }
            }

            public int ReleaseModuleCheckTypeID {
                get {
                    return ((int)(this[this.tableReleaseModule.ReleaseModuleCheckTypeIDColumn]));
                }
                set {
                    this[this.tableReleaseModule.ReleaseModuleCheckTypeIDColumn] = value;
                }
            }

            public bool IsLaunchFile {
                get {
                    return ((bool)(this[this.tableReleaseModule.IsLaunchFileColumn]));
                }
                set {
                    this[this.tableReleaseModule.IsLaunchFileColumn] = value;
                }
            }

            public bool IsCompressed {
                get {
                    return ((bool)(this[this.tableReleaseModule.IsCompressedColumn]));
                }
                set {
                    this[this.tableReleaseModule.IsCompressedColumn] = value;
                }
            }

            public ReleaseRow ReleaseRow {
                get {
                    return ((ReleaseRow)(this.GetParentRow(this.Table.ParentRelations["ReleaseReleaseModule"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ReleaseReleaseModule"]);
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClusterServerRow : global::System.Data.DataRow {

            private ClusterServerDataTable tableClusterServer;

            internal ClusterServerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClusterServer = ((ClusterServerDataTable)(this.Table));
            }

            public long ClusterServerID {
                get {
                    return ((long)(this[this.tableClusterServer.ClusterServerIDColumn]));
                }
                set {
                    this[this.tableClusterServer.ClusterServerIDColumn] = value;
                }
            }

            public long ReleaseID {
                get {
                    return ((long)(this[this.tableClusterServer.ReleaseIDColumn]));
                }
                set {
                    this[this.tableClusterServer.ReleaseIDColumn] = value;
                }
            }

            public string URI {
                get {
                    return ((string)(this[this.tableClusterServer.URIColumn]));
                }
                set {
                    this[this.tableClusterServer.URIColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
