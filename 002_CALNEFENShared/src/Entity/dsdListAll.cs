#pragma warning disable 1591

namespace CALNEFEN.Shared.Entity {

    /// <summary>
    ///The entities below a root entity, down to a depth.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdListAll : global::System.Data.DataSet {

        private EntityDataTable tableEntity;

        public dsdListAll() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public EntityDataTable Entity {
            get {
                return this.tableEntity;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdListAll cln = ((dsdListAll)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableEntity = ((EntityDataTable)(base.Tables["Entity"]));
            if ((this.tableEntity != null)) {
                this.tableEntity.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdListAll";
            this.Namespace = "http://tempuri.org/dsdListAll.xsd";
            this.EnforceConstraints = true;
            this.tableEntity = new EntityDataTable();
            base.Tables.Add(this.tableEntity);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EntityDataTable : global::System.Data.TypedTableBase<EntityRow> {

            private global::System.Data.DataColumn columnEntityID;
            private global::System.Data.DataColumn columnParentEntityID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDepth;

            public EntityDataTable() {
                this.TableName = "Entity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn EntityIDColumn {
                get {
                    return this.columnEntityID;
                }
            }

            public global::System.Data.DataColumn ParentEntityIDColumn {
                get {
                    return this.columnParentEntityID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn DepthColumn {
                get {
                    return this.columnDepth;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public EntityRow this[int index] {
                get {
                    return ((EntityRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                EntityDataTable cln = ((EntityDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new EntityDataTable();
            }

            internal void InitVars() {
                this.columnEntityID = base.Columns["EntityID"];
                this.columnParentEntityID = base.Columns["ParentEntityID"];
                this.columnName = base.Columns["Name"];
                this.columnDepth = base.Columns["Depth"];
            }

            private void InitClass() {
                this.columnEntityID = new global::System.Data.DataColumn("EntityID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityID);
                this.columnParentEntityID = new global::System.Data.DataColumn("ParentEntityID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentEntityID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDepth = new global::System.Data.DataColumn("Depth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepth);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("EntityKey", new global::System.Data.DataColumn[] {
                            this.columnEntityID}, true));
                this.columnEntityID.AllowDBNull = false;
            }

            public EntityRow NewEntityRow() {
                return ((EntityRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EntityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EntityRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EntityRow : global::System.Data.DataRow {

            private EntityDataTable tableEntity;

            internal EntityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEntity = ((EntityDataTable)(this.Table));
            }

            public long EntityID {
                get {
                    return ((long)(this[this.tableEntity.EntityIDColumn]));
                }
                set {
                    this[this.tableEntity.EntityIDColumn] = value;
                }
            }

            public long ParentEntityID {
                get {
                    return ((long)(this[this.tableEntity.ParentEntityIDColumn]));
                }
                set {
                    this[this.tableEntity.ParentEntityIDColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableEntity.NameColumn]));
                }
                set {
                    this[this.tableEntity.NameColumn] = value;
                }
            }

            public int Depth {
                get {
                    return ((int)(this[this.tableEntity.DepthColumn]));
                }
                set {
                    this[this.tableEntity.DepthColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
