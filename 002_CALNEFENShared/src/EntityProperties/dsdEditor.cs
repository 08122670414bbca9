#pragma warning disable 1591

namespace CALNEFEN.Shared.EntityProperties {

    /// <summary>
    ///The entity property document: the properties of an entity, by name and value.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdEditor : global::System.Data.DataSet {

        private EntityPropertyDataTable tableEntityProperty;

        public dsdEditor() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public EntityPropertyDataTable EntityProperty {
            get {
                return this.tableEntityProperty;
            }
        }

        public override global::System.Data.DataSet Clone() {
            dsdEditor cln = ((dsdEditor)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            this.tableEntityProperty = ((EntityPropertyDataTable)(base.Tables["EntityProperty"]));
            if ((this.tableEntityProperty != null)) {
                this.tableEntityProperty.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdEditor";
            this.Namespace = "http://tempuri.org/dsdEditor.xsd";
            this.EnforceConstraints = true;
            this.tableEntityProperty = new EntityPropertyDataTable();
            base.Tables.Add(this.tableEntityProperty);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EntityPropertyDataTable : global::System.Data.TypedTableBase<EntityPropertyRow> {

            private global::System.Data.DataColumn columnEntityPropertyID;
            private global::System.Data.DataColumn columnEntityID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnValue;

            public EntityPropertyDataTable() {
                this.TableName = "EntityProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn EntityPropertyIDColumn {
                get {
                    return this.columnEntityPropertyID;
                }
            }

            public global::System.Data.DataColumn EntityIDColumn {
                get {
                    return this.columnEntityID;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public EntityPropertyRow this[int index] {
                get {
                    return ((EntityPropertyRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                EntityPropertyDataTable cln = ((EntityPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new EntityPropertyDataTable();
            }

            internal void InitVars() {
                this.columnEntityPropertyID = base.Columns["EntityPropertyID"];
                this.columnEntityID = base.Columns["EntityID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                this.columnEntityPropertyID = new global::System.Data.DataColumn("EntityPropertyID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityPropertyID);
                this.columnEntityID = new global::System.Data.DataColumn("EntityID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("EntityPropertyKey", new global::System.Data.DataColumn[] {
                            this.columnEntityPropertyID}, true));
                this.columnEntityPropertyID.AutoIncrement = true;
                this.columnEntityPropertyID.AutoIncrementSeed = -1;
                this.columnEntityPropertyID.AutoIncrementStep = -1;
                this.columnEntityPropertyID.ReadOnly = true;
                this.columnEntityPropertyID.AllowDBNull = false;
                this.columnEntityID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnValue.MaxLength = 1000;
            }

            public EntityPropertyRow NewEntityPropertyRow() {
                return ((EntityPropertyRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EntityPropertyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EntityPropertyRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EntityPropertyRow : global::System.Data.DataRow {

            private EntityPropertyDataTable tableEntityProperty;

            internal EntityPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEntityProperty = ((EntityPropertyDataTable)(this.Table));
            }

            public long EntityPropertyID {
                get {
                    return ((long)(this[this.tableEntityProperty.EntityPropertyIDColumn]));
                }
                set {
                    this[this.tableEntityProperty.EntityPropertyIDColumn] = value;
                }
            }

            public long EntityID {
                get {
                    return ((long)(this[this.tableEntityProperty.EntityIDColumn]));
                }
                set {
                    this[this.tableEntityProperty.EntityIDColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableEntityProperty.NameColumn]));
                }
                set {
                    this[this.tableEntityProperty.NameColumn] = value;
                }
            }

            public string Value {
                get {
                    return ((string)(this[this.tableEntityProperty.ValueColumn]));
                }
                set {
                    this[this.tableEntityProperty.ValueColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
