/*
 * Calls a connection-test service through channels built by ConnectionBase, one service operation
 * per method. Each method registers a call for the current thread to get a channel, invokes the
 * operation, and closes the channel in its finally block. On an exception, ProcessCommException
 * either rethrows it or records a retry or failover, and then the method calls itself again.
 */
using System;
using System.Xml.Serialization;
using System.Data;

using CALNEFEN.Shared.WCFTools;

namespace CALNEFEN.Shared.ConnectionTest {
    /// <summary>
    /// The constructor passes -1 for the wait time and the retry count, so the base class keeps its
    /// defaults of 30000 ms and 2 retries.
    /// </summary>
    public class API : ConnectionBase<IConnectionTest>, IConnectionTest {
        // define the config file path
        private const string _path = "CALNEFEN/ConnectionTest.svc";

        // ctor
        public API(bool ShowUI, params string[] Servers)
            : base(_path, ShowUI, -1, -1, Servers) {

        }

        public string GetHello(int Delay) {

            try {

                IConnectionTest channel = base.RegisterCall("GetHello", "Tests connection by returning a simple string.");
                return channel.GetHello(Delay);

            }
            catch (Exception ex) {

                // call excepiton handling
                ProcessCommException(ex);

                // The recursive call runs while this thread's call is still registered.
                // RegisterCall therefore reuses its CallInfo, which keeps the retry count, and
                // builds a fresh channel on the active server. The inner call's finally
                // unregisters the call, so this finally finds nothing left to close.
                return GetHello(Delay);

            }
            finally { this.UnRegisterCall(); }

        }
        public DataSet GetDataSet() {
            try {

                IConnectionTest channel = base.RegisterCall("GetDataSet", "Tests the ability of the system to gather datasets.");
                return channel.GetDataSet();

            }
            catch (Exception ex) {

                // call excepiton handling
                ProcessCommException(ex);

                return GetDataSet();

            }
            finally { this.UnRegisterCall(); }
        }
        public void CheckDataSet(DataSet dsData) {
            try {

                IConnectionTest channel = base.RegisterCall("CheckDataSet", "Tests the ability of the system to update datasets.");
                channel.CheckDataSet(dsData);

            }
            catch (Exception ex) {

                // call excepiton handling
                ProcessCommException(ex);

                // This retries the same way as GetHello and passes the same dataset again.
                CheckDataSet(dsData);
            }
            finally { this.UnRegisterCall(); }
        }
        public void CheckErrors() {
            try {

                IConnectionTest channel = base.RegisterCall("CheckErrors", "Tests the ability of the system to capture excpetions");
                channel.CheckErrors();

            }
            catch (Exception ex) {

                // call excepiton handling
                ProcessCommException(ex);

                CheckErrors();

            }
            finally { this.UnRegisterCall(); }

        }
        public void CheckErrors2() {
            try {

                IConnectionTest channel = base.RegisterCall("CheckErrors2", "Tests the ability of the system to capture excpetions");
                channel.CheckErrors2();

            }
            catch (Exception ex) {

                // call excepiton handling
                ProcessCommException(ex);

                CheckErrors2();

            }
            finally { this.UnRegisterCall(); }

        }

    }
}
