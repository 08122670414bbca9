/*
 * Forwards one document type's schema, load, save, unlock, validate and audit requests to a remote
 * service proxy obtained through ConnectionBase. Each method registers the call under a name built
 * from the document name, runs the same operation on the proxy, and on any exception hands it to
 * ProcessCommException and then calls itself again with the same arguments. The finally block
 * unregisters every attempt, so nested retries pair each RegisterCall with one UnRegisterCall.
 * Retrying stops only when a call succeeds or ProcessCommException throws.
 */
using System;
using System.Linq;
using System.Data;
using CALNEFEN.Shared.Schema;
using CALNEFEN.Shared.WCFTools;

namespace CALNEFEN.Shared.BaseClasses
{
    /// <summary>
    /// The class implements the same interface as its proxy, so callers can use it in place of the
    /// service; TDataset must be a DataSet with a parameterless constructor.
    /// </summary>
    public abstract class GDETransportBase<TDataset, TServiceInterface> : ConnectionBase<TServiceInterface>
                                                                        , IGDEServiceBase<TDataset>
        where TDataset : DataSet, new()
        where TServiceInterface : IGDEServiceBase<TDataset>
    {
        #region Private members

        /// <summary>
        /// Read at every call to build the registered call name and description, so changing
        /// DocumentName affects only calls made afterwards.
        /// </summary>
        private string _documentName;
        /// <summary>
        /// Only exposed through IDFieldName; none of the service methods here read it.
        /// </summary>
        private string _idFieldName;

        #endregion

        /// <summary>
        /// Servers and ShowUI go straight to the base connection; the two -1 arguments are passed
        /// unchanged.
        /// </summary>
        public GDETransportBase(string ServicePath, string DocumentName, string IDFieldName, bool ShowUI, params string[] Servers)
            : base(ServicePath, ShowUI, -1, -1, Servers)
        {
            _documentName = DocumentName;
            _idFieldName = IDFieldName;
        }

        public string DocumentName
        {
            get
            {
                return _documentName;
            }
            set
            {
                _documentName = value;
            }
        }

        public string IDFieldName
        {
            get
            {
                return _idFieldName;
            }
        }

        public virtual dsdDocumentSchema LoadSchema(string Token, bool ReadOnly)
        {
            try
            {
                // With DocumentName "Order" the call is registered as "LoadSchema.Order", while
                // the other methods join without a dot, for example "LoadOrder".
                TServiceInterface s = RegisterCall("LoadSchema." + _documentName, "Loads a " + _documentName + " definition from the server.");
                return s.LoadSchema(Token, ReadOnly);
            }
            catch (Exception exp)
            {
                // If ProcessCommException returns instead of throwing, the recursive call below
                // retries; each retry adds a stack frame.
                ProcessCommException(exp);

                // Retry the call with possibly different parameters
                return LoadSchema(Token, ReadOnly);
            }
            finally
            {
                // Unregister this call so that the loop can be broken
                UnRegisterCall();
            }
        }

        public virtual DOCUMENTINFO<TDataset> Load(string Token, bool ReadOnly, params long[] IDs)
        {
            try
            {
                TServiceInterface s = RegisterCall("Load" + _documentName, "Loads a " + _documentName + " definition from the server.");
                // When no IDs are supplied, params yields an empty array rather than null, and
                // that array is sent as is.
                return s.Load(Token, ReadOnly, IDs);
            }
            catch (Exception exp)
            {
                ProcessCommException(exp);

                // Retry the call with possibly different parameters
                return Load(Token, ReadOnly, IDs);
            }
            finally
            {
                // Unregister this call so that the loop can be broken
                UnRegisterCall();
            }
        }

        public virtual DOCUMENTINFO<TDataset> Save(string Token, string LockToken, TDataset dsChanges, params long[] IDs)
        {
            try
            {
                TServiceInterface s = RegisterCall("Save" + _documentName, "Saves a " + _documentName + " definition to the server.");
                // LockToken is forwarded unchanged, and dsChanges is resent as the same object on
                // every retry.
                return s.Save(Token, LockToken, dsChanges, IDs);
            }
            catch (Exception exp)
            {
                ProcessCommException(exp);

                // Retry the call with possibly different parameters
                return Save(Token, LockToken, dsChanges, IDs);
            }
            finally
            {
                // Unregister this call so that the loop can be broken
                UnRegisterCall();
            }
        }

        public virtual void Unlock(string Token, string LockToken)
        {
            try
            {
                TServiceInterface s = RegisterCall("Unlock" + _documentName, "Unlocks a " + _documentName + " record that was loaded.");
                // Nothing is returned, so a retry after a failure simply repeats the unlock
                // request.
                s.Unlock(Token, LockToken);
            }
            catch (Exception exp)
            {
                ProcessCommException(exp);

                // Retry the call with possibly different parameters
                Unlock(Token, LockToken);
            }
            finally
            {
                // Unregister this call so that the loop can be broken
                UnRegisterCall();
            }
        }

        public virtual dsdValidation Validate(string Token, TDataset Data)
        {
            try
            {
                TServiceInterface s = RegisterCall("Validate" + _documentName, "Validates a " + _documentName + " set of data.");
                return s.Validate(Token, Data);
            }
            catch (Exception exp)
            {
                ProcessCommException(exp);

                // Retry the call with possibly different parameters
                return Validate(Token, Data);
            }
            finally
            {
                // Unregister this call so that the loop can be broken
                UnRegisterCall();
            }
        }

        public virtual dsdDocAudit GetAuditInfo(string Token, params long[] IDs)
        {
            try
            {
                TServiceInterface s = RegisterCall("GetAuditInfo" + _documentName, "Gets audit information for " + _documentName);
                return s.GetAuditInfo(Token, IDs);
            }
            catch (Exception exp)
            {
                ProcessCommException(exp);
                // Same retry path as the other methods: the failure is processed, then the request
                // is repeated with the same IDs.
                return GetAuditInfo(Token, IDs);
            }
            finally
            {
                UnRegisterCall();
            }
        }
    }
}
