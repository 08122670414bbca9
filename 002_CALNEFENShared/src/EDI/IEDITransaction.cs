/*
 * Declares a WCF contract for storing EDI transactions. WriteEDITransaction records raw data for
 * an entity and a transaction type and returns a long ID. The other two operations take that ID,
 * to attach converted data and to mark the transaction processed.
 */
using System.ServiceModel;

namespace CALNEFEN.Shared.EDI
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IEDITransaction")]
    public interface IEDITransaction
    {
        [OperationContract]
        long WriteEDITransaction(
            string Token,
            long EntityID,
            short EDITransactionTypeID,
            string RawData,
            bool FlagProcessed);

        [OperationContract]
        void UpdateEDITransactionConvertedData(
            string Token,
            long EDITransactionID,
            string ConvertedData);

        [OperationContract]
        void MarkEDITransactionProcessed(
            string Token,
            long EDITransactionID);
    }
}
