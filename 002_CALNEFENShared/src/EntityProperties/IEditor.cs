/*
 * Declares a WCF service contract whose operations all come from IGDEServiceBase, typed to
 * dsdEditor.
 */
using System.ServiceModel;
using CALNEFEN.Shared.BaseClasses;

namespace CALNEFEN.Shared.EntityProperties
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IEditor")]
    public interface IEditor : IGDEServiceBase<dsdEditor>
    {
    }
}
