/*
 * Defines a DataSet with one Entity table keyed by EntityID, holding each entity's parent ID, name
 * and depth. The serialization reader loads incoming XML into the table the constructor builds.
 */
namespace CALNEFEN.Shared.Entity {
    using System.Data;

    /// <summary>
    ///The entities below a root entity, down to a depth.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdListAll : DataSet {

        public dsdListAll() {
            this.DataSetName = "dsdListAll";
            DataTable table = this.Tables.Add("Entity");
            table.Columns.Add("EntityID", typeof(long));
            table.Columns.Add("ParentEntityID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Depth", typeof(int));
            // PrimaryKey makes EntityID unique and lets Rows.Find look rows up by it.
            // ParentEntityID has no relation or constraint, so its parent row need not be present.
            table.PrimaryKey = new DataColumn[] { table.Columns["EntityID"] };
        }

        public DataTable Entity { get { return this.Tables["Entity"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
