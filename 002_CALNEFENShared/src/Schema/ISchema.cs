/*
 * Declares a WCF contract that returns a document's schema for a document name and version, either
 * as a string or as a dsdDocumentSchema dataset.
 */
using System.ServiceModel;

namespace CALNEFEN.Shared.Schema
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/ISchema")]
    public interface ISchema
    {
        [OperationContract]
        string GetSchema(string Token, string DocumentName, short DocumentVersion);

        [OperationContract]
        dsdDocumentSchema GetSchemaDetails(string Token, string DocumentName, short DocumentVersion);

    }
}
