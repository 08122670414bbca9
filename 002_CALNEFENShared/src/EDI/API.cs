/*
 * Client-side proxy for EDI transaction calls. Each method registers a named call with
 * ConnectionBase, forwards its arguments to the IEDITransaction channel it gets back, and returns
 * any result. If a call fails, the exception goes to ProcessCommException and the same call is
 * then made again with the same arguments.
 */
using System;
using CALNEFEN.Shared.WCFTools;
using System.Windows.Forms;

namespace CALNEFEN.Shared.EDI
{
    public class API : ConnectionBase<IEDITransaction>, IEDITransaction
    {
        /// <summary>
        /// Relative service path, handed to ConnectionBase together with the server list.
        /// </summary>
        private const string _path = "CALNEFEN/Entity.svc";

        /// <summary>
        /// ShowUI and Servers go to the base unchanged, and the two -1 values are passed cast to
        /// short.
        /// </summary>
        public API(bool ShowUI, params string[] Servers)
            : base(_path, ShowUI, (short)(-1), (short)(-1), Servers)
        {
        }


        public long WriteEDITransaction(string Token, long EntityID, short EDITransactionTypeID,
            string RawData, bool FlagProcessed)
        {
            try
            {
                IEDITransaction tmpConn = this.RegisterCall("WriteEDITransaction", "Writes EDI data for pickup");
                return tmpConn.WriteEDITransaction(Token, EntityID, EDITransactionTypeID, RawData, FlagProcessed);
            }
            catch (Exception ex)
            {
                // If ProcessCommException returns instead of throwing, the recursive call repeats
                // the write, so it is retried until an attempt succeeds or ProcessCommException
                // throws.
                ProcessCommException(ex);
                return this.WriteEDITransaction(Token, EntityID, EDITransactionTypeID, RawData, FlagProcessed);
            }
            finally
            {
                // Runs even when RegisterCall itself threw, and only after any nested retry has
                // unregistered its own call.
                this.UnRegisterCall();
            }
        }

        public void UpdateEDITransactionConvertedData(string Token, long EDITransactionID,
            string ConvertedData)
        {
            try
            {
                IEDITransaction tmpConn = this.RegisterCall("UpdateEDITransactionConvertedData", 
                    "Updates the converted data for better trace viewing.");
                tmpConn.UpdateEDITransactionConvertedData(Token, EDITransactionID, ConvertedData);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                this.UpdateEDITransactionConvertedData(Token, EDITransactionID, ConvertedData);
            }
            finally
            {
                this.UnRegisterCall();
            }
        }

        public void MarkEDITransactionProcessed(string Token, long EDITransactionID)
        {
            try
            {
                IEDITransaction tmpConn = this.RegisterCall("MarkEDITransactionProcessed", "Marks a message as processed.");
                tmpConn.MarkEDITransactionProcessed(Token, EDITransactionID);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                this.MarkEDITransactionProcessed(Token, EDITransactionID);
            }
            finally
            {
                this.UnRegisterCall();
            }
        }

    }
}
