/*
 * Wraps two deployment service calls on top of ConnectionBase. Each call registers itself by name
 * and description, invokes the channel and unregisters in finally. When a call throws,
 * ProcessCommException handles the exception, and if it returns, the method calls itself again
 * with the same arguments.
 */
using System;
using CALNEFEN.Shared.WCFTools;

namespace CALNEFEN.Shared.Deployment
{
    /// <summary>
    /// Client for the deployment service: the releases a user may use and what makes each up.
    /// </summary>
    public class API : ConnectionBase<IDeployment>
    {
        private const string _path = "CALNEFEN/Deployment.svc";

        /// <summary>
        /// Passes ShowUI and the server list through to the base class together with the fixed
        /// service path.
        /// </summary>
        public API(bool ShowUI, params string[] Servers)
            : base(_path, ShowUI, -1, -1, Servers)
        {
        }

        public dsdAvailableReleases GetAvailableReleases(string Token)
        {
            try
            {
                IDeployment Svc = RegisterCall("GetAvailableReleases", "Gets the releases available to the user.");
                return Svc.GetAvailableReleases(Token);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                // Each retry runs its own RegisterCall and its own finally block, so every
                // registration stays paired with an UnRegisterCall at each level of recursion.
                return GetAvailableReleases(Token);
            }
            finally
            {
                UnRegisterCall();
            }
        }

        public dsdReleaseDetails GetReleaseDetails(string Token, long ReleaseID)
        {
            try
            {
                IDeployment Svc = RegisterCall("GetReleaseDetails", "Gets the modules and servers of a release.");
                return Svc.GetReleaseDetails(Token, ReleaseID);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                return GetReleaseDetails(Token, ReleaseID);
            }
            finally
            {
                UnRegisterCall();
            }
        }
    }
}
