/*
 * The program's client of the sign-in service. Each call hands on the service's result code as the
 * string that TLogin and TMainForm test for ("Success", "UserName Error", "Password Error",
 * "Not Find UID"), and on "Success" fills a TUserInfo with the account's data.
 */
using System;
using RWXComLibrary.APISdk.ServiceAPI;
using RWXComLibrary.APISdk.Model.UCenterOutput;
using BizQQSend.AppLogin.QR.Bean;

namespace quaravel
{
    public class UserCenter
    {
        /// <summary>
        /// The trial user answers to TestUser and Freeware, the registered unpaid user to FreeUser
        /// and UserTypeReg, and the paid user to VipUser.
        /// </summary>
        public enum UserTypeEnum
        {
            TestUser,
            Freeware = TestUser,
            FreeUser,
            UserTypeReg = FreeUser,
            VipUser
        }

        public enum GenderEnum
        {
            未知,
            男,
            女
        }

        public enum AuthEnum
        {
            成员,
            管理员,
            群主
        }

        public class TUserInfo
        {
            public int uid;
            public string UserName = "";
            public string Password = "";
            public UserTypeEnum UserType;
            public DateTime ExpTime;
            public string SubscribeStatus = "";
            public string VerifyCode = "";
        }

        /// <summary>
        /// Signs in; on success the account is also kept in RWXCom.UserName and RWXCom.Password.
        /// </summary>
        public static string Login(string UserName, string Password, out TUserInfo UserInfo)
        {
            OutputForLogin res = UCenterUtil.Login(UserName, Password);
            UserInfo = ToUserInfo(res);
            if (res.Result == "Success")
            {
                UserInfo.UserName = UserName;
                UserInfo.Password = Password;
                OutputForWeiXinSubcribeStatu status = WeiXinAPIUtil.GetDeviceWeiXinSubscribeStatus();
                UserInfo.SubscribeStatus = status.SubScribeStatus.ToString();
                UserInfo.VerifyCode = status.VeryfyCode;
                PubilcValue.RWXCom.UserName = UserName;
                PubilcValue.RWXCom.Password = Password;
            }
            return res.Result;
        }

        /// <summary>
        /// Like Login, but a wrong user name or password both give "UserName or Password Error".
        /// </summary>
        public static string Login_RWX(string UserName, string Password, ref TUserInfo UserInfo)
        {
            string ret = Login(UserName, Password, out UserInfo);
            return (ret == "UserName Error" || ret == "Password Error") ? "UserName or Password Error" : ret;
        }

        public static string Check(int uid, string Password, out TUserInfo UserInfo)
        {
            OutputForLogin res = UCenterUtil.Check(uid, Password);
            UserInfo = ToUserInfo(res);
            return res.Result;
        }

        public static string Out(int uid)
        {
            return UCenterUtil.Out(uid);
        }

        private static TUserInfo ToUserInfo(OutputForLogin res)
        {
            return new TUserInfo
            {
                uid = res.Uid,
                UserType = res.UserType == 0 ? UserTypeEnum.TestUser : res.UserType == 1 ? UserTypeEnum.FreeUser : UserTypeEnum.VipUser,
                ExpTime = res.ExpTime
            };
        }
    }
}
