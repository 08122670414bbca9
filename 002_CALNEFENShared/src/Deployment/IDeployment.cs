/*
 * Declares two deployment contracts. IDeployment lists available releases, gives details of one
 * release and returns WCF install files for a module change stamp. IDownload returns one module as
 * a Stream, which the Download proxy reads over a streamed binding.
 */
using System.ServiceModel;
using System.IO;

namespace CALNEFEN.Shared.Deployment
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IDeployment")]
    public interface IDeployment
    {
        [OperationContract]
        dsdAvailableReleases GetAvailableReleases(string Token);

        [OperationContract]
        dsdReleaseDetails GetReleaseDetails(string Token, long ReleaseID);

        [OperationContract]
        dsdWCFInstallFiles GetWCFInstallFiles(string Token, long ModuleChangeStamp);
    }

    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IModuleDownload")]
    public interface IDownload
    {
        [OperationContract]
        System.IO.Stream DownloadFile(string Token, long ModuleID);
    }
}
