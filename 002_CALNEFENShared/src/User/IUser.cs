/*
 * Extends the generic document contract for dsdUser with operations to list users and to change a
 * password with a session token. It also resets a password by username or by email; those two
 * reset calls take no token.
 */
using System.ServiceModel;
using CALNEFEN.Shared.BaseClasses;
using CALNEFEN.Shared.Schema;
using CALNEFEN.Shared.User;

namespace CALNEFEN.Shared.User
{
    [ServiceContract(Namespace = "http://www.fenmebex.com/CALNEFEN/IUser")]
    public interface IUser : IGDEServiceBase<dsdUser>
    {
        [OperationContract]
        dsdListAll ListAll(string Token);

        [OperationContract]
        void ChangePassword(string Token, string OldPassword, string NewPassword);

        [OperationContract]
        void ResetPasswordByUsername(string Username);

        [OperationContract]
        void ResetPasswordByEmail(string Email);
    }
}
