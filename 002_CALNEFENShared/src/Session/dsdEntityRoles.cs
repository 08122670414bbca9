#pragma warning disable 1591

namespace CALNEFEN.Shared.Session {

    /// <summary>
    ///The roles set on an entity.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdEntityRoles : global::System.Data.DataSet {

        private EntityRoleDataTable tableEntityRole;

        public dsdEntityRoles() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public EntityRoleDataTable EntityRole {
            get {
                return this.tableEntityRole;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdEntityRoles cln = ((dsdEntityRoles)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableEntityRole = ((EntityRoleDataTable)(base.Tables["EntityRole"]));
            if ((this.tableEntityRole != null)) {
                this.tableEntityRole.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdEntityRoles";
            this.Namespace = "http://tempuri.org/dsdEntityRoles.xsd";
            this.EnforceConstraints = true;
            this.tableEntityRole = new EntityRoleDataTable();
            base.Tables.Add(this.tableEntityRole);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EntityRoleDataTable : global::System.Data.TypedTableBase<EntityRoleRow> {

            private global::System.Data.DataColumn columnEntityID;
            private global::System.Data.DataColumn columnRoleID;
            private global::System.Data.DataColumn columnName;

            public EntityRoleDataTable() {
                this.TableName = "EntityRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn EntityIDColumn {
                get {
                    return this.columnEntityID;
                }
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

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public EntityRoleRow this[int index] {
                get {
                    return ((EntityRoleRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                EntityRoleDataTable cln = ((EntityRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new EntityRoleDataTable();
            }

            internal void InitVars() {
                this.columnEntityID = base.Columns["EntityID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnEntityID = new global::System.Data.DataColumn("EntityID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("EntityRoleKey", new global::System.Data.DataColumn[] {
                            this.columnEntityID, this.columnRoleID}, true));
                this.columnEntityID.AllowDBNull = false;
                this.columnRoleID.AllowDBNull = false;
            }

            public EntityRoleRow NewEntityRoleRow() {
                return ((EntityRoleRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EntityRoleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EntityRoleRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EntityRoleRow : global::System.Data.DataRow {

            private EntityRoleDataTable tableEntityRole;

            internal EntityRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEntityRole = ((EntityRoleDataTable)(this.Table));
            }

            public long EntityID {
                get {
                    return ((long)(this[this.tableEntityRole.EntityIDColumn]));
                }
                set {
                    this[this.tableEntityRole.EntityIDColumn] = value;
                }
            }

            public long RoleID {
                get {
                    return ((long)(this[this.tableEntityRole.RoleIDColumn]));
                }
                set {
                    this[this.tableEntityRole.RoleIDColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableEntityRole.NameColumn]));
                }
                set {
                    this[this.tableEntityRole.NameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
