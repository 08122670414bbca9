/*
 * A DataSet of session messages: one table keyed by SessionMessageID, with subject, body, creation
 * time and a read flag. GetPendingMessages fills it with the user's unread rows, and Tick reports
 * how many rows that gives.
 */
namespace CALNEFEN.Shared.Session {
    using System.Data;

    /// <summary>
    ///Messages sent to a user's session.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdSessionMessage : DataSet {

        public dsdSessionMessage() {
            this.DataSetName = "dsdSessionMessage";
            DataTable table = this.Tables.Add("SessionMessage");
            table.Columns.Add("SessionMessageID", typeof(long));
            table.Columns.Add("Subject", typeof(string));
            table.Columns.Add("Body", typeof(string));
            table.Columns.Add("CreatedOn", typeof(global::System.DateTime));
            table.Columns.Add("IsRead", typeof(bool));
            table.PrimaryKey = new DataColumn[] { table.Columns["SessionMessageID"] };
        }

        public DataTable SessionMessage { get { return this.Tables["SessionMessage"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IgnoreSchema reads rows into the table the constructor built and discards XML data
            // that matches no table or column of it.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
