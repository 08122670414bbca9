/*
 * Declares the message queue service contract. Clients read queue configuration, save and load
 * single messages, take message batches per thread pool (or per queue for debugging), and update a
 * message's state and retry count.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CALNEFEN.Shared.Queue.Service;

namespace CALNEFEN.Shared.Queue
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IQueue")]
    public interface IQueue
    {
        [OperationContract]
        dsdQueueInfo GetQueueInfo(string Token, ulong LastVersion);

        [OperationContract]
        void ResetMessageStates(string Token);

        [OperationContract] 
        void SaveMessage(string Token, global::CALNEFEN.Shared.Queue.Service.dsdMessage Message);

        [OperationContract]
        global::CALNEFEN.Shared.Queue.Service.dsdMessage LoadMessage(string Token, long MessageID);

        [OperationContract]
        dsdMessageList GetMessageBatch(string Token, short ThreadPoolID);

        /// <summary>
        /// Takes a queue ID where GetMessageBatch takes a thread pool ID.
        /// </summary>
        [OperationContract]
        dsdMessageList GetMessageBatchDebug(string Token, short QueueID);

        /// <summary>
        /// Both the state ID and the retry count are bytes, so each must lie between 0 and 255.
        /// </summary>
        [OperationContract]
        void UpdateMessageStatus(string Token, long MessageID, byte MessageStateID, byte RetryCount);
    }
}
