/*
 * Declares the generic WCF service contract for a document held as a typed DataSet: clients load
 * the schema, load rows by ID, save changes under a lock token, release that lock, validate data
 * and read audit history. The new() constraint means each implementation can create empty
 * instances of its DataSet type.
 */
using System.ServiceModel;
using System.Data;
using CALNEFEN.Shared.Schema;

namespace CALNEFEN.Shared.BaseClasses
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IGDEServiceBase")]
    public interface IGDEServiceBase<TDataSet> where TDataSet : DataSet, new()
    {
        /// <summary>
        /// These properties carry no OperationContract, so they are not exposed as service
        /// operations and are only read in local code.
        /// </summary>
        string IDFieldName { get; }
        string DocumentName { get; }

        [OperationContract]
        dsdDocumentSchema LoadSchema(string Token, bool ReadOnly);

        [OperationContract]
        DOCUMENTINFO<TDataSet> Load(string Token, bool ReadOnly, params long[] IDs);

        [OperationContract]
        DOCUMENTINFO<TDataSet> Save(string Token, string LockToken,  TDataSet dsDataChanges, params long[] IDs);

        [OperationContract]
        void Unlock(string Token, string LockToken);

        [OperationContract]
        dsdValidation Validate(string Token, TDataSet dsData);

        [OperationContract]
        dsdDocAudit GetAuditInfo(string Token, params long[] IDs);
    }
}
