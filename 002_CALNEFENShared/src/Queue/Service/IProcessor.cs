/*
 * Declares an in-process processor: Begin supplies the token, processor row and one message row,
 * then ProcessMessage, Commit or Rollback act on them.
 */
using System.Collections.Generic;

namespace CALNEFEN.Shared.Queue.Service
{
    public interface IProcessor
    {
        void ProcessMessage();

        void Begin(string QueueServiceToken, dsdQueueInfo.QueueProcessorRow QueueProcessor, dsdMessage.MessageRow Message);

        void Rollback();
        void Commit();
    }
}
