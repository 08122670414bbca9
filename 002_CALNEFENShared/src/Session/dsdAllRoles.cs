#pragma warning disable 1591

namespace CALNEFEN.Shared.Session {

    /// <summary>
    ///The roles that a user may set.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdAllRoles : global::System.Data.DataSet {

        private RoleDataTable tableRole;

        public dsdAllRoles() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public RoleDataTable Role {
            get {
                return this.tableRole;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdAllRoles cln = ((dsdAllRoles)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableRole = ((RoleDataTable)(base.Tables["Role"]));
            if ((this.tableRole != null)) {
                this.tableRole.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdAllRoles";
            this.Namespace = "http://tempuri.org/dsdAllRoles.xsd";
            this.EnforceConstraints = true;
            this.tableRole = new RoleDataTable();
            base.Tables.Add(this.tableRole);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoleDataTable : global::System.Data.TypedTableBase<RoleRow> {

            private global::System.Data.DataColumn columnRoleID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;

            public RoleDataTable() {
                this.TableName = "Role";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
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

            public RoleRow this[int index] {
                get {
                    return ((RoleRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                RoleDataTable cln = ((RoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new RoleDataTable();
            }

            internal void InitVars() {
                this.columnRoleID = base.Columns["RoleID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
            }

            private void InitClass() {
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("RoleKey", new global::System.Data.DataColumn[] {
                            this.columnRoleID}, true));
                this.columnRoleID.AllowDBNull = false;
            }

            public RoleRow NewRoleRow() {
                return ((RoleRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RoleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RoleRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoleRow : global::System.Data.DataRow {

            private RoleDataTable tableRole;

            internal RoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRole = ((RoleDataTable)(this.Table));
            }

            public long RoleID {
                get {
                    return ((long)(this[this.tableRole.RoleIDColumn]));
                }
                set {
                    this[this.tableRole.RoleIDColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableRole.NameColumn]));
                }
                set {
                    this[this.tableRole.NameColumn] = value;
                }
            }

            public string Description {
                get {
                    return ((string)(this[this.tableRole.DescriptionColumn]));
                }
                set {
                    this[this.tableRole.DescriptionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
