/*
 * Client proxy for the user service. GDETransportBase provides the generic document operations for
 * the dsdUser dataset, with EntityUserID as its ID field, and this class adds user listing and
 * password calls. Each method registers the call with a name and description, invokes the channel
 * and unregisters in finally. On any exception ProcessCommException runs, and the method then
 * calls itself again with the same arguments.
 */
using System;
using CALNEFEN.Shared.BaseClasses;
using CALNEFEN.Shared.User;
using System.ServiceModel;

namespace CALNEFEN.Shared.User
{
    public class API : GDETransportBase<dsdUser, IUser>
    {
        /// <summary>
        /// Service path relative to each server address. The document name and ID field go to the
        /// base class.
        /// </summary>
        private const string _path = "CALNEFEN/User.svc";
        private const string _documentName = "User";
        private const string _idFieldName = "EntityUserID";

        public API(bool ShowUI, params string[] Servers)
            : base(_path, _documentName, _idFieldName, ShowUI, Servers)
        {
        }

        #region IUsers Members

        public dsdListAll ListAll(string Token)
        {
            try
            {
                // RegisterCall returns the IUser channel used for this one attempt.
                IUser Svc = RegisterCall("ListAll", "Lists all users that are available for editing.");
                return Svc.ListAll(Token);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                // The recursion keeps retrying until a call returns or ProcessCommException
                // throws. Each nested attempt runs its own UnRegisterCall.
                return ListAll(Token);
            }
            finally
            {
                UnRegisterCall();
            }
        }
        #endregion

        #region IUser Members

        public void ChangePassword(string Token, string OldPassword, string NewPassword)
        {
            try
            {
                IUser Svc = RegisterCall("ChangePassword", "Changes the user's password.");
                Svc.ChangePassword(Token, OldPassword, NewPassword);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                // A void method needs no return after the retry; an exception from the retry
                // passes up through this catch.
                ChangePassword(Token, OldPassword, NewPassword);
            }
            finally
            {
                UnRegisterCall();
            }
        }

        /// <summary>
        /// Unlike the other calls here, this and ResetPasswordByEmail take no session token.
        /// </summary>
        public void ResetPasswordByUsername(string Username)
        {
            try
            {
                IUser Svc = RegisterCall("ResetPasswordByUsername", "Resets the user's password by their username and emails them the instructions on how to change it back.");
                Svc.ResetPasswordByUsername(Username);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                ResetPasswordByUsername(Username);
            }
            finally
            {
                UnRegisterCall();
            }
        }

        public void ResetPasswordByEmail(string Email)
        {
            try
            {
                IUser Svc = RegisterCall("ResetPasswordByEmail", "Resets the user's password by their email address and emails them instructions on how to change it back.");
                Svc.ResetPasswordByEmail(Email);
            }
            catch (Exception ex)
            {
                ProcessCommException(ex);
                ResetPasswordByEmail(Email);
            }
            finally
            {
                UnRegisterCall();
            }
        }
        #endregion
    }
}
