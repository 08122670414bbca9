/*
 * WCF form of IProcessor. Begin takes the whole queue info dataset, a short processor ID and the
 * message dataset, rather than rows. ProcessMessage returns a dsdMessage instead of nothing.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CALNEFEN.Shared.Queue.Service
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IWCFListener")]
    public interface IWCFProcessor
    {
        [OperationContract]
        dsdMessage ProcessMessage(string QueueServiceToken);

        [OperationContract]
        void Begin(string QueueServiceToken, dsdQueueInfo QueueInfo, short QueueProcessorID, dsdMessage Message);

        [OperationContract]
        void Rollback(string QueueServiceToken);

        [OperationContract]
        void Commit(string QueueServiceToken);
    }
}
