/*
 * Builds a DataSet with one table, Validation, where each row names a table and field and carries
 * a message about it.
 */
namespace CALNEFEN.Shared.Schema {
    using System.Data;

    /// <summary>
    ///The problems found in a set of data, one row per problem.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdValidation : DataSet {

        public dsdValidation() {
            this.DataSetName = "dsdValidation";
            // No key is set, so one field can carry several messages.
            DataTable table = this.Tables.Add("Validation");
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("FieldName", typeof(string));
            table.Columns.Add("Message", typeof(string));
        }

        public DataTable Validation { get { return this.Tables["Validation"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reads rows into these three columns; inline schema is skipped and other data
            // dropped.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
