/*
 * Declares a WCF contract that lists entities below a root entity ID, limited to a maximum depth.
 */
using System.ServiceModel;

namespace CALNEFEN.Shared.Entity
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IEntity")]
    public interface IEntity
    {
        [OperationContract]
        dsdListAll ListEntities(string Token, long RootEntityID, int MaxDepth);
    }
}
