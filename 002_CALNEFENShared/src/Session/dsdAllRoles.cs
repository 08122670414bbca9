/*
 * A DataSet with a single Role table, keyed by RoleID and holding each role's name. The
 * constructor builds its schema, so every instance starts with the same table and columns.
 */
namespace CALNEFEN.Shared.Session {
    using System.Data;

    /// <summary>
    ///The roles that a user may set.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdAllRoles : DataSet {

        public dsdAllRoles() {
            this.DataSetName = "dsdAllRoles";
            DataTable table = this.Tables.Add("Role");
            table.Columns.Add("RoleID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            // Setting the key also bars nulls in RoleID. A second row with a RoleID already
            // present throws ConstraintException.
            table.PrimaryKey = new DataColumn[] { table.Columns["RoleID"] };
        }

        public DataTable Role { get { return this.Tables["Role"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
