#pragma warning disable 1591

namespace CALNEFEN.Shared.User {

    /// <summary>
    ///The users that are available for editing.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdListAll : global::System.Data.DataSet {

        private UserDataTable tableUser;

        public dsdListAll() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public UserDataTable User {
            get {
                return this.tableUser;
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
            this.tableUser = ((UserDataTable)(base.Tables["User"]));
            if ((this.tableUser != null)) {
                this.tableUser.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsdListAll";
            this.Namespace = "http://tempuri.org/dsdListAll.xsd";
            this.EnforceConstraints = true;
            this.tableUser = new UserDataTable();
            base.Tables.Add(this.tableUser);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserDataTable : global::System.Data.TypedTableBase<UserRow> {

            private global::System.Data.DataColumn columnEntityUserID;
            private global::System.Data.DataColumn columnUsername;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnLastName;

            public UserDataTable() {
                this.TableName = "User";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn EntityUserIDColumn {
                get {
                    return this.columnEntityUserID;
                }
            }

            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }

            public global::System.Data.DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }

            public global::System.Data.DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public UserRow this[int index] {
                get {
                    return ((UserRow)(this.Rows[index]));
                }
            }

            public override global::System.Data.DataTable Clone() {
                UserDataTable cln = ((UserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new UserDataTable();
            }

            internal void InitVars() {
                this.columnEntityUserID = base.Columns["EntityUserID"];
                this.columnUsername = base.Columns["Username"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnLastName = base.Columns["LastName"];
            }

            private void InitClass() {
                this.columnEntityUserID = new global::System.Data.DataColumn("EntityUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityUserID);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnLastName = new global::System.Data.DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey", new global::System.Data.DataColumn[] {
                            this.columnEntityUserID}, true));
                this.columnEntityUserID.AllowDBNull = false;
            }

            public UserRow NewUserRow() {
                return ((UserRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UserRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserRow : global::System.Data.DataRow {

            private UserDataTable tableUser;

            internal UserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUser = ((UserDataTable)(this.Table));
            }

            public long EntityUserID {
                get {
                    return ((long)(this[this.tableUser.EntityUserIDColumn]));
                }
                set {
                    this[this.tableUser.EntityUserIDColumn] = value;
                }
            }

            public string Username {
                get {
                    return ((string)(this[this.tableUser.UsernameColumn]));
                }
                set {
                    this[this.tableUser.UsernameColumn] = value;
                }
            }

            public string FirstName {
                get {
                    return ((string)(this[this.tableUser.FirstNameColumn]));
                }
                set {
                    this[this.tableUser.FirstNameColumn] = value;
                }
            }

            public string LastName {
                get {
                    return ((string)(this[this.tableUser.LastNameColumn]));
                }
                set {
                    this[this.tableUser.LastNameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
