namespace CALNEFEN.Shared.Deployment {

    /// <summary>
    ///The install files of the WCF services; nothing here reads it.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsdWCFInstallFiles : global::System.Data.DataSet {
    }
}
