/*
 * WCF form of IListener. Every call carries the queue service token. Begin takes the whole
 * dsdQueueInfo dataset plus a short listener ID, rather than a single listener row.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CALNEFEN.Shared.Queue.Service
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IWCFListener")]
    public interface IWCFListener
    {
        [OperationContract]
        dsdMessage GetMessages(string QueueServiceToken);

        [OperationContract]
        void Begin(string QueueServiceToken, dsdQueueInfo QueueInfo, short QueueListenerID);

        [OperationContract]
        void Rollback(string QueueServiceToken);

        [OperationContract]
        void Commit(string QueueServiceToken);
    }
}
