/*
 * Builds a DataSet that describes a document in two tables: Table holds one row per table with its
 * read-only flag, and Field holds each table's fields with type, length, required and read-only
 * flags.
 */
namespace CALNEFEN.Shared.Schema {
    using System.Data;

    /// <summary>
    ///The definition of a document: its tables and their fields, and which of them are read-only.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdDocumentSchema : DataSet {

        public dsdDocumentSchema() {
            this.DataSetName = "dsdDocumentSchema";
            DataTable table = this.Tables.Add("Table");
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("IsReadOnly", typeof(bool));
            // The key makes TableName unique and non-null, so a second row with the same name is
            // rejected.
            table.PrimaryKey = new DataColumn[] { table.Columns["TableName"] };
            DataTable table1 = this.Tables.Add("Field");
            table1.Columns.Add("TableName", typeof(string));
            table1.Columns.Add("FieldName", typeof(string));
            table1.Columns.Add("DataType", typeof(string));
            table1.Columns.Add("MaxLength", typeof(int));
            table1.Columns.Add("IsRequired", typeof(bool));
            table1.Columns.Add("IsReadOnly", typeof(bool));
            // The two-column key lets the same field name appear in different tables, but not
            // twice in one table.
            table1.PrimaryKey = new DataColumn[] { table1.Columns["TableName"], table1.Columns["FieldName"] };
        }

        public DataTable Table { get { return this.Tables["Table"]; } }
        public DataTable Field { get { return this.Tables["Field"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Keeps the columns and keys built above; inline schema is ignored and unmatched data
            // dropped.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
