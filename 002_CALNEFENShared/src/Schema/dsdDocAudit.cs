/*
 * Builds an audit DataSet with one table, Audit, whose columns are set up in the constructor and
 * filled when data is read.
 */
namespace CALNEFEN.Shared.Schema {
    using System.Data;

    /// <summary>
    ///Who changed which record of a document, and when.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdDocAudit : DataSet {

        public dsdDocAudit() {
            this.DataSetName = "dsdDocAudit";
            // With no primary key, a record may have many rows, one per change.
            DataTable table = this.Tables.Add("Audit");
            table.Columns.Add("RecordID", typeof(long));
            table.Columns.Add("ChangedBy", typeof(string));
            table.Columns.Add("ChangedOn", typeof(global::System.DateTime));
            table.Columns.Add("Action", typeof(string));
        }

        public DataTable Audit { get { return this.Tables["Audit"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IgnoreSchema skips any inline schema and drops data that fits none of these columns.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
