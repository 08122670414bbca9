/*
 * Defines a DataSet with one Message table of message, queue, state and retry-count values, keyed
 * by MessageID and with no Data column. Its serialization reader fits incoming XML to this schema.
 */
namespace CALNEFEN.Shared.Queue {
    using System.Data;

    /// <summary>
    ///A batch of queue messages to work on.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdMessageList : DataSet {

        public dsdMessageList() {
            this.DataSetName = "dsdMessageList";
            DataTable table = this.Tables.Add("Message");
            table.Columns.Add("MessageID", typeof(long));
            table.Columns.Add("QueueID", typeof(short));
            table.Columns.Add("MessageStateID", typeof(byte));
            table.Columns.Add("RetryCount", typeof(byte));
            // The primary key rejects a second row with the same MessageID and lets Rows.Find look
            // a row up.
            table.PrimaryKey = new DataColumn[] { table.Columns["MessageID"] };
        }

        public DataTable Message { get { return this.Tables["Message"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
