/*
 * Keeps a shared, locked list of in-progress calls and lazily starts one background STA thread
 * that checks a snapshot of that list every half second. When any call qualifies, the thread shows
 * a waiting dialog modally. AddTrackedCall registers calls and starts the watcher;
 * RemoveTrackedCall drops them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

namespace CALNEFEN.Shared.WCFTools
{
    public static class CallTrack
    {
        /// <summary>
        /// Serves as its own lock object; readers take copies through GetTrackedCalls.
        /// </summary>
        static List<CallInfo> _trackedCalls = new List<CallInfo>();
        /// <summary>
        /// Set once and never cleared, so at most one watcher thread is started.
        /// </summary>
        static Thread _callWatcher = null;
        static CallWaiting _callWaiting = null;

        internal static void AddTrackedCall(CallInfo CInfo) {
            lock (_trackedCalls) {
                _trackedCalls.Add(CInfo);
                // Called inside the lock so two concurrent adds cannot both see no watcher.
                StartCallWatcher();
            }
        }

        internal static void RemoveTrackedCall(CallInfo CInfo) {
            if (_trackedCalls.Contains(CInfo)) {
                lock (_trackedCalls) {
                    // Checked again under the lock before removing.
                    if (_trackedCalls.Contains(CInfo)) {
                        _trackedCalls.Remove(CInfo);
                    }
                }
            }
        }

        internal static void WatchCalls() {
            while (true) {
                Thread.Sleep(500);

                CallInfo CI;
                CallInfo[] tracked = GetTrackedCalls();
                for (int c = 0; c < tracked.Length; c++) {
                    CI = tracked[c];
                    if (CI != null&&ShouldShowWaitUI(CI)) {
                        if (_callWaiting == null)
                            _callWaiting = new CallWaiting();

                        // ShowDialog blocks the watcher until the dialog closes, and no calls are
                        // checked meanwhile.
                        _callWaiting.ShowDialog();
                        break;
                    }
                }
            }
        }

        public static bool ShouldShowWaitUI(CallInfo CInfo) {
            if (CInfo.ShowUI == false)
                return false;

            if (CInfo.IsInFailover)
                return true;

            // A call that started four seconds ago with a three-second UIWaitTime returns true.
            if (DateTime.Now.Subtract(CInfo.StartOn) > CInfo.UIWaitTime)
                return true;

            return false;
        }

        static void StartCallWatcher() {
            if (_callWatcher != null)
                return;

            _callWatcher = new Thread(WatchCalls);
            // STA is required for Windows Forms dialogs, and a background thread won't keep the
            // process alive.
            _callWatcher.SetApartmentState(ApartmentState.STA);
            _callWatcher.IsBackground = true;
            _callWatcher.Name = "VisibleWatcher";
            _callWatcher.Start();
        }

        public static CallInfo[] GetTrackedCalls() {
            lock (_trackedCalls) {
                return _trackedCalls.ToArray();
            }
        }
    }
}
