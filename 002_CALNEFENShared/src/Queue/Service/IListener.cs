/*
 * Declares an in-process listener: Begin supplies the token and listener row, GetMessages returns
 * messages, and Commit or Rollback ends the work.
 */
using System.Collections.Generic;

namespace CALNEFEN.Shared.Queue.Service
{
    public interface IListener
    {
        dsdMessage GetMessages();
        

        void Begin(string QueueServiceToken, dsdQueueInfo.QueueListenerRow QueueListener);

        void Rollback();
        void Commit();
    }
}
