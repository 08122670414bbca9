#pragma warning disable 1591

namespace CALNEFEN.Shared.Deployment {

    /// <summary>
    ///The install files of the WCF services; nothing here reads it.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsdWCFInstallFiles : global::System.Data.DataSet {


        public dsdWCFInstallFiles() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public override global::System.Data.DataSet Clone() {
            dsdWCFInstallFiles cln = ((dsdWCFInstallFiles)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
        }

        private void InitClass() {
            this.DataSetName = "dsdWCFInstallFiles";
            this.Namespace = "http://tempuri.org/dsdWCFInstallFiles.xsd";
            this.EnforceConstraints = true;
        }
    }
}

#pragma warning restore 1591
