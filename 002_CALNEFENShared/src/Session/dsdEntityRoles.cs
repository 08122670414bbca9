/*
 * A DataSet with a single EntityRole table, which pairs an entity with a role and the role's name.
 * GetEntityRoles relies on this table's two-column key to skip a pair it has already added.
 */
namespace CALNEFEN.Shared.Session {
    using System.Data;

    /// <summary>
    ///The roles set on an entity.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdEntityRoles : DataSet {

        public dsdEntityRoles() {
            this.DataSetName = "dsdEntityRoles";
            DataTable table = this.Tables.Add("EntityRole");
            table.Columns.Add("EntityID", typeof(long));
            table.Columns.Add("RoleID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            // The key is the pair, so one role may appear on many entities. Rows.Find needs both
            // values in this order, EntityID first, as in new object[] { EntityID, RoleID }.
            table.PrimaryKey = new DataColumn[] { table.Columns["EntityID"], table.Columns["RoleID"] };
        }

        public DataTable EntityRole { get { return this.Tables["EntityRole"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
