/*
 * A DataSet for one user document: a User table keyed by EntityUserID, with username, first and
 * last name and Email. UserService's Load, Validate and Save work on this table, which is found by
 * the name "User".
 */
namespace CALNEFEN.Shared.User {
    using System.Data;

    /// <summary>
    ///The user document.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdUser : DataSet {

        public dsdUser() {
            this.DataSetName = "dsdUser";
            DataTable table = this.Tables.Add("User");
            table.Columns.Add("EntityUserID", typeof(long));
            // A new row that is given no EntityUserID gets -1, the next -2, then -3 and so on. A
            // key made here is therefore negative, while a value given explicitly is kept.
            table.Columns["EntityUserID"].AutoIncrement = true;
            table.Columns["EntityUserID"].AutoIncrementSeed = -1;
            table.Columns["EntityUserID"].AutoIncrementStep = -1;
            table.Columns.Add("Username", typeof(string));
            table.Columns.Add("FirstName", typeof(string));
            table.Columns.Add("LastName", typeof(string));
            table.Columns.Add("Email", typeof(string));
            // Setting the key bars nulls in EntityUserID. Adding a row whose EntityUserID is
            // already present throws ConstraintException.
            table.PrimaryKey = new DataColumn[] { table.Columns["EntityUserID"] };
        }

        public DataTable User { get { return this.Tables["User"]; } }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
