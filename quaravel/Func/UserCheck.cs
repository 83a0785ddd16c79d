/*
 * Asks the sign-in service whether a user name and password still make a good account.
 */
using RWXComLibrary.APISdk.ServiceAPI;

namespace quaravel.Func
{
    public static class UserCheck
    {
        public static bool LoginCheck(string UserName, string Password, string SoftKey)
        {
            return !string.IsNullOrEmpty(AccountValidateUtil.GetLoginSN(UserName, Password).LoginSN);
        }
    }
}
