using System;
using System.ServiceModel;

namespace CALNEFEN.Shared.WCFTools
{
    /// <summary>
    /// One pending service call, registered per thread by ConnectionBase and watched by CallTrack.
    /// </summary>
    public class CallInfo
    {
        public string Function;
        public string Description;
        public string ThreadID;
        public string ActiveURI = "";
        public TimeSpan UIWaitTime;
        public int MaxRetryCount;
        public int RetryCount = 0;
        public IClientChannel Channel;
        public bool ShowUI = false;
        public bool IsInFailover = false;
        /// <summary>
        /// The moment the call was registered; CallTrack compares it with UIWaitTime.
        /// </summary>
        public DateTime StartOn = DateTime.Now;

        public CallInfo(string Function, string Description, string ThreadID)
        {
            this.Function = Function;
            this.Description = Description;
            this.ThreadID = ThreadID;
        }
    }
}
