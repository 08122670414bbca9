/*
 * Declares a WCF contract of test calls for checking a connection: a greeting that takes a delay
 * value, sending and receiving an untyped DataSet, and two error checks.
 */
using System.ServiceModel;
using System.Data;

namespace CALNEFEN.Shared.ConnectionTest
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IConnectionTest")]
    public interface IConnectionTest
    {
        [OperationContract]
        string GetHello(int Delay);

        [OperationContract]
        DataSet GetDataSet();

        [OperationContract]
        void CheckDataSet(DataSet dsData);

        [OperationContract]
        void CheckErrors();
        
        [OperationContract]
        void CheckErrors2();
    }
}
