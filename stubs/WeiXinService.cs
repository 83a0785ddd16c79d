/*
 * Stand-in for the vendor's WeChat subscription service and its device code. The device code is
 * computed from this machine and is the same on every run; its verify code is the first six
 * characters. A device counts as subscribed once its verify code stands as a line in
 * stubs/data/subscribed.txt.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BizQQSend.AppLogin.QR.Bean;
using Stubs;

namespace BizQQSend.AppLogin.QR.Bean
{
    public class OutputForWeiXinSubcribeStatu
    {
        /// <summary>0 not subscribed, 1 subscribed.</summary>
        public int SubScribeStatus;
        public string VeryfyCode = "";
    }
}

namespace RWXComLibrary.APISdk.Utils
{
    public static class HardDeviceUtils
    {
        public static string GetDeviceCode()
        {
            string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(id))).Replace("-", "");
        }
    }
}

namespace RWXComLibrary.APISdk.ServiceAPI
{
    public static class WeiXinAPIUtil
    {
        public static OutputForWeiXinSubcribeStatu GetDeviceWeiXinSubscribeStatus()
        {
            string code = RWXComLibrary.APISdk.Utils.HardDeviceUtils.GetDeviceCode().Substring(0, 6);
            bool subscribed = StubData.Rows("subscribed.txt").Any(r => r[0].Trim() == code);
            return new OutputForWeiXinSubcribeStatu { VeryfyCode = code, SubScribeStatus = subscribed ? 1 : 0 };
        }
    }
}
