/*
 * Defines a DataSet with one EntityProperty table of Name and Value strings tied to an EntityID
 * and keyed by EntityPropertyID. Its serialization reader fits incoming XML to this schema.
 */
namespace CALNEFEN.Shared.EntityProperties {
    using System.Data;

    /// <summary>
    ///The entity property document: the properties of an entity, by name and value.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdEditor : DataSet {

        public dsdEditor() {
            this.DataSetName = "dsdEditor";
            DataTable table = this.Tables.Add("EntityProperty");
            table.Columns.Add("EntityPropertyID", typeof(long));
            table.Columns["EntityPropertyID"].AutoIncrement = true;
            // A seed and step of -1 number locally added rows -1, -2, -3 and so on. These keys
            // cannot clash with any non-negative key already loaded into the table.
            table.Columns["EntityPropertyID"].AutoIncrementSeed = -1;
            table.Columns["EntityPropertyID"].AutoIncrementStep = -1;
            table.Columns.Add("EntityID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(string));
            table.PrimaryKey = new DataColumn[] { table.Columns["EntityPropertyID"] };
        }

        public DataTable EntityProperty { get { return this.Tables["EntityProperty"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IgnoreSchema skips any inline schema and discards data that does not fit these
            // columns.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
