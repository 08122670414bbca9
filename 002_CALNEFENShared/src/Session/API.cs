/*
 * Client-side proxy for session-service calls. Each public method registers a named call with
 * ConnectionBase to get an ISession channel, passes its arguments through unchanged and returns
 * the service's result. On failure most methods hand the exception to ProcessCommException and
 * then call themselves again with the same arguments, so a call repeats until it succeeds or
 * ProcessCommException throws. SaveSessionMessageTypes rethrows instead, and SendError has no
 * handler at all. Each method unregisters in a finally block, but only when RegisterCall returned
 * a channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Security;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Windows.Forms;


using CALNEFEN.Shared.WCFTools;
using System.Data;
using System.Collections;

namespace CALNEFEN.Shared.Session
{
    /// <summary>
    /// This class provides a standard interface into the session service for clients.
    /// </summary>
    public class API : ConnectionBase<ISession>, ISession
    {
        /// <summary>
        /// Relative path of the session service, handed to ConnectionBase together with the server
        /// list.
        /// </summary>
        private const string _path = "CALNEFEN/Session.svc";

		#region Constructor

		/// <summary>
		/// ShowUI and Servers go to the base unchanged, and the two -1 arguments are passed as they
		/// stand.
		/// </summary>
		public API(bool ShowUI, params string[] Servers)
            : base(_path, ShowUI, (-1), (-1), Servers)
        {
        }

		#endregion

		#region Login Logout Tick Framework Functions

        public string Login(string Username, string Password)
        {
            // The caller never sees this empty default. Either the service call assigns res, or
            // the catch block returns the retry's result, or an exception leaves the method.
            string res = string.Empty;
            ISession tmpConn = null;

            try
            {
                // The name and description are what RegisterCall receives for this call. If
                // RegisterCall throws, tmpConn stays null and the finally block skips
                // UnRegisterCall.
                tmpConn = this.RegisterCall("Login", "Logs the user in creating a session token." );

                res = tmpConn.Login( Username, Password );
            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                // When ProcessCommException returns rather than throws, the whole login is made
                // again with the same credentials. The nested call registers and unregisters on
                // its own before this level's finally block runs, so registrations stay paired per
                // level.
                return this.Login(Username, Password);
            }
            finally
            {
                // Only a call that RegisterCall returned a channel for is unregistered, keeping
                // RegisterCall and UnRegisterCall one to one.
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            // Reached only when the first attempt succeeded, since a retried login has already
            // returned from the catch block.
            return res;
        }

        /// <summary>
        /// Works from an existing Token plus a filer code and user name, with no password, and
        /// returns the string the service gives back.
        /// </summary>
        public string LoginBrokerageUser(string Token, string FilerCode, string Username)
        {
            string res = string.Empty;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("LoginBrokerageUser", "Logs the Brokerage user in creating a session token.");

                res = tmpConn.LoginBrokerageUser(Token, FilerCode, Username);
            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.LoginBrokerageUser(Token, FilerCode, Username);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        public void Logout(string Token)
        {
            ISession tmpConn = null;

            try
            {
                // The description string goes only to RegisterCall; the service call itself takes
                // just the Token.
                tmpConn = this.RegisterCall("Logout", "Logs the user out of the system closing all locks.");

                tmpConn.Logout(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                // A void call is retried the same way, so Logout returns only after some attempt
                // reaches the service or ProcessCommException throws.
                this.Logout(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

        }

		public SESSIONINFO Tick(string Token)
        {
			// No initial value is needed here. The return is reached only through the service
			// call, because the catch block returns the retry's result directly.
			SESSIONINFO res;
            ISession tmpConn = null;

            try
            {
                // The SESSIONINFO from the service is passed back without this method reading it.
                tmpConn = this.RegisterCall("Tick", "Updates the session keep-alive timer manually.");

                res = tmpConn.Tick(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.Tick(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
			return res;
        }

		#endregion

		#region Session Messages Queue Functions

        public dsdSessionMessage GetPendingMessages(string Token)
        {
            dsdSessionMessage res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetPendingMessages", "Gets a list of pending messages on the server.");

                // A null result from the service is returned as is, with no retry for it.
                res = tmpConn.GetPendingMessages(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetPendingMessages(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
            return res;
        }

        public dsdSessionMessage GetMessage(string Token, long SessionMessageID)
        {
            dsdSessionMessage res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetMessage", "Gets a single message from the server.");

                // Same retry pattern as GetPendingMessages, for one message picked by
                // SessionMessageID.
                res = tmpConn.GetMessage(Token, SessionMessageID);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetMessage(Token, SessionMessageID);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
            return res;
        }

        public DOCUMENTINFO<DataSet> LoadSessionMessageApps(string Token)
        {
            DOCUMENTINFO<DataSet> res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("LoadSessionMessageApps", "Loads the session message available applications.");

                // The service's DOCUMENTINFO<DataSet> is returned unchanged. Load, Save and Unlock
                // each make their own separate call.
                res = tmpConn.LoadSessionMessageApps(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.LoadSessionMessageApps(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
            return res;
        }

        public DOCUMENTINFO<DataSet> SaveSessionMessageApps(string Token, string LockToken, DataSet SessionMessageAppChanges)
        {
            DOCUMENTINFO<DataSet> res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("SaveSessionMessageApps", "Saves the session message applications.");

                res = tmpConn.SaveSessionMessageApps(Token, LockToken, SessionMessageAppChanges);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                // The retry resends the same SessionMessageAppChanges object and LockToken as the
                // first attempt.
                return this.SaveSessionMessageApps(Token, LockToken, SessionMessageAppChanges);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
            return res;
        }

        public void UnlockSessionMessageApps(string Token, string LockToken)
        {
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("UnlockSessionMessageApps", "Unlocks message apps that are loaded.");

                // Takes the LockToken alongside the Token. Nothing is returned, so the caller
                // learns of success only by the absence of an exception.
                tmpConn.UnlockSessionMessageApps(Token, LockToken);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                this.UnlockSessionMessageApps(Token, LockToken);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
        }

        public DOCUMENTINFO<DataSet> LoadSessionMessageTypes(string Token)
        {
            DOCUMENTINFO<DataSet> res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("LoadSessionMessageTypes", "Loads all session message types.");

                // Same shape as LoadSessionMessageApps, but returns the message types in a
                // DOCUMENTINFO<DataSet>.
                res = tmpConn.LoadSessionMessageTypes(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.LoadSessionMessageTypes(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
            return res;
        }

        public DOCUMENTINFO<DataSet> SaveSessionMessageTypes(string Token, string LockToken, DataSet SessionMessageTypeChanges)
        {
            DOCUMENTINFO<DataSet> res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("SaveSessionMessageTypes", "Saves modified session message types.");

                // The changes DataSet and LockToken go to the service exactly as the caller
                // supplied them.
                res = tmpConn.SaveSessionMessageTypes(Token, LockToken, SessionMessageTypeChanges);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                // Unlike the other loaders and savers, a failed save of message types is not
                // retried. Once ProcessCommException returns, the caught exception is thrown again
                // to the caller, and the finally block still unregisters the call as it leaves.
                throw e;
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
            return res;
        }

        public void UnlockSessionMessageTypes(string Token, string LockToken)
        {
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("UnlockSessionMessageTypes", "Unlocks session message types.");

                tmpConn.UnlockSessionMessageTypes(Token, LockToken);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                // Unlocking message types keeps the retry, so only the save of types goes without
                // it.
                this.UnlockSessionMessageTypes(Token, LockToken);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
        }

		#endregion

		#region Data Dictionary Management

        public dsdReferenceData GetReferenceData(string Token)
        {
            dsdReferenceData res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetReferenceData", "Gets dictionary reference data.");

                // Reference data comes back as dsdReferenceData straight from the service, with no
                // caching in this class.
                res = tmpConn.GetReferenceData(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetReferenceData(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

		#endregion

		#region Extra Login Functions

        public Dictionary<string, string> GetLoginProperties(string Token)
        {
            Dictionary<string, string> res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetLoginProperties", "Gets all properties that are used prior to downloading of the program files." );

                // The dictionary returned is whatever the service sent, so a null reply reaches
                // the caller as null.
                res = tmpConn.GetLoginProperties(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetLoginProperties(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        /// <summary>
        /// Has no catch block, so any exception from RegisterCall or the service goes straight to
        /// the caller without ProcessCommException or a retry. A registered call is still
        /// unregistered.
        /// </summary>
        public void SendError(string Token, string Subject, string Body, ATTACHMENT[] Attachments)
        {
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("SendError", "Sends an error report to the support staff." );

                // Subject, Body and Attachments are forwarded unchanged.
                tmpConn.SendError( Token, Subject, Body, Attachments);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }
        }

        public string GetProperty(string Token, long EntityID, string PropertyName)
        {
            string res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetLoginProperties", "Gets all properties that are used prior to downloading of the program files.");

                // Returns the value of one named property for the given EntityID as the service
                // reports it, and null passes through.
                res = tmpConn.GetProperty(Token, EntityID, PropertyName);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetProperty(Token, EntityID, PropertyName);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        #endregion

		#region Access Control

        public bool HasAccess(string Token, string[] Roles)
        {
            bool res;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetLoginProperties", "Gets all properties that are used prior to downloading of the program files.");

                // res is read only after the service answered. A failure yields the retry's
                // answer, so the caller never gets an unassigned default from this method.
                res = tmpConn.HasAccess(Token, Roles);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.HasAccess(Token, Roles);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        public bool HasEntityAccess(string Token, long EntityID, string[] Roles)
        {
            bool res;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetLoginProperties", "Gets all properties that are used prior to downloading of the program files.");

                // Same as HasAccess but for one EntityID, and the Roles array goes to the service
                // unchanged.
                res = tmpConn.HasEntityAccess(Token, EntityID, Roles);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.HasEntityAccess(Token, EntityID, Roles);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        public dsdAllRoles GetRoleList(string Token)
        {
            dsdAllRoles res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetRoleList", "Gets all roles that the user has access to set.");

                // Returns the service's dsdAllRoles result for the Token, retried on failure like
                // the other lookups.
                res = tmpConn.GetRoleList(Token);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetRoleList(Token);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        public dsdEntityRoles GetEntityRoles(string Token, long EntityID)
        {
            dsdEntityRoles res = null;
            ISession tmpConn = null;

            try
            {
                tmpConn = this.RegisterCall("GetEntityRoles", "Gets all entity roles set on a given entity.");

                // Roles for one EntityID, passed back exactly as the service returns them.
                res = tmpConn.GetEntityRoles(Token, EntityID);

            }
            catch (Exception e)
            {
                this.ProcessCommException(e);
                return this.GetEntityRoles(Token, EntityID);
            }
            finally
            {
                if (tmpConn != null)
                {
                    this.UnRegisterCall();
                    tmpConn = null;
                }
            }

            return res;
        }

        #endregion

    }
}
