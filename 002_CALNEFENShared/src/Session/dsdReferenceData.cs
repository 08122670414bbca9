/*
 * A DataSet with a single table of code lists. Each row is a Code under a Category with its
 * Description, and the constructor builds the schema.
 */
namespace CALNEFEN.Shared.Session {
    using System.Data;

    /// <summary>
    ///The dictionary reference data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdReferenceData : DataSet {

        public dsdReferenceData() {
            this.DataSetName = "dsdReferenceData";
            DataTable table = this.Tables.Add("ReferenceData");
            table.Columns.Add("Category", typeof(string));
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Description", typeof(string));
            // Codes are unique only within a category: ("A", "1") and ("B", "1") may both exist.
            // Repeating a Category and Code pair throws ConstraintException, and neither column
            // may be null.
            table.PrimaryKey = new DataColumn[] { table.Columns["Category"], table.Columns["Code"] };
        }

        public DataTable ReferenceData { get { return this.Tables["ReferenceData"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
