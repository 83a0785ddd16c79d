/*
 * Stand-in for the vendor's sign-in and billing service (RWXComLibrary's user center), answering
 * in-process from stubs/data/accounts.txt (user name, tab, password). The trial account Test gets
 * the trial type, every other account the registered unpaid type; this stand-in never grants the
 * paid type. A good login gets a uid for this run and an expiry 5 minutes after the login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace RWXComLibrary.APISdk.Model.UCenterOutput
{
    public class OutputForLogin
    {
        public string Result = "";
        public int Uid;
        /// <summary>0 trial, 1 registered unpaid, 2 paid.</summary>
        public int UserType;
        public DateTime ExpTime;
    }

    public class OutputForLoginSN
    {
        public string LoginSN = "";
    }

    public class OutputForGetAgentId
    {
        public string RegLink = "";
    }
}

namespace RWXComLibrary.APISdk.ServiceAPI
{
    using RWXComLibrary.APISdk.Model.UCenterOutput;

    public static class UCenterUtil
    {
        private class Session
        {
            public string UserName;
            public int UserType;
            public DateTime ExpTime;
        }

        private static readonly Dictionary<int, Session> Sessions = new Dictionary<int, Session>();
        private static int LastUid = 0;

        /// <summary>The password on file for a user name, or null when there is no such account.</summary>
        private static string PasswordOf(string UserName)
        {
            string[] row = StubData.Rows("accounts.txt").FirstOrDefault(r => r[0] == UserName);
            return row == null ? null : (row.Length > 1 ? row[1] : "");
        }

        public static OutputForLogin Login(string UserName, string Password)
        {
            string pwd = PasswordOf(UserName);
            if (pwd == null)
                return new OutputForLogin { Result = "UserName Error" };
            if (pwd != Password)
                return new OutputForLogin { Result = "Password Error" };
            lock (Sessions)
            {
                Session s = new Session { UserName = UserName, UserType = UserName == "Test" ? 0 : 1, ExpTime = DateTime.Now.AddMinutes(5) };
                Sessions[++LastUid] = s;
                return new OutputForLogin { Result = "Success", Uid = LastUid, UserType = s.UserType, ExpTime = s.ExpTime };
            }
        }

        public static OutputForLogin Check(int Uid, string Password)
        {
            Session s;
            lock (Sessions)
                if (!Sessions.TryGetValue(Uid, out s))
                    return new OutputForLogin { Result = "Not Find UID" };
            if (PasswordOf(s.UserName) != Password)
                return new OutputForLogin { Result = "Password Error" };
            return new OutputForLogin { Result = "Success", Uid = Uid, UserType = s.UserType, ExpTime = s.ExpTime };
        }

        public static string Out(int Uid)
        {
            lock (Sessions)
                return Sessions.Remove(Uid) ? "Success" : "Not Find UID";
        }

        internal static bool IsGoodAccount(string UserName, string Password)
        {
            string pwd = PasswordOf(UserName);
            return pwd != null && pwd == Password;
        }
    }

    public static class AccountValidateUtil
    {
        /// <summary>A serial for the user center's sign-in link; empty unless the account is good.</summary>
        public static OutputForLoginSN GetLoginSN(string UserName, string Password)
        {
            if (!UCenterUtil.IsGoodAccount(UserName, Password))
                return new OutputForLoginSN();
            return new OutputForLoginSN { LoginSN = Guid.NewGuid().ToString("N") };
        }
    }

    public static class GetAgentIdUtil
    {
        /// <summary>The agent's registration link: here the OEM registration link.</summary>
        public static OutputForGetAgentId GetAgentId(int SoftId, string UserName, string OEM)
        {
            return new OutputForGetAgentId { RegLink = quaravel.PubilcValue.RWXCom.GetOEM("reglink") };
        }
    }
}
