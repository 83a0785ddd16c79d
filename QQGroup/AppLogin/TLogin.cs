/*
 * Shows a modal login dialog that checks a user name and password with the user service, reports
 * each result code in a message box, and on success fills the OutUserInfo field, which the
 * ShowDialog overloads hand back through their out parameter. The Login and Try buttons both go
 * through the private Login method, and the dialog closes only when that returns true and the
 * handler sets DialogResult to OK. Cancel closes the dialog through the form's CancelButton. A
 * successful login stores the user name and a current-user protected copy of the password in the
 * per-user settings, and TLogin_Load reads them back unless a caller preset a user name. Before a
 * trial or a registered login, a stored per-device or per-user flag decides whether the
 * subscription window must be passed first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

using RWXComLibrary.APISdk.ServiceAPI;
using RWXComLibrary.APISdk.Model.UCenterOutput;
using RWXComLibrary.APISdk.Utils;
using quaravel;
using quaravel.PubilcValue;
using QQGroup.AppObject;
using BizQQSend.AppLogin.QR;
using BizQQSend.AppLogin.QR.Bean;
using BizQQSend.AppMain.SubForm;

namespace QQGroup.AppLogin
{
    /// <summary>
    /// 登录窗口。
    /// </summary>
    public class TLogin : Form
    {
        #region 变量
        /// <summary>
        /// Set only by the ShowDialog overload that presets the text boxes; when it is non-empty,
        /// TLogin_Load skips restoring the remembered login so the caller's values are kept.
        /// </summary>
        private string PresetUserName;
        #endregion
        #region 输出属性
        /// <summary>
        /// 登录成功返回的 RWX 用户账户数据。
        /// </summary>
        private UserCenter.TUserInfo OutUserInfo;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grp_Login;
        private System.Windows.Forms.LinkLabel lbl_Reg;
        private System.Windows.Forms.LinkLabel lbl_ChangePassword;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Label lbl_Username;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.TextBox txt_Username;
        private System.Windows.Forms.Button btn_Try;
        private System.Windows.Forms.Button btn_Login;
        private System.Windows.Forms.Button btn_Cancel;
        private MyPicBox img_Banners;
        private System.Windows.Forms.LinkLabel lbl_UpdatePassword;
        #endregion

        #region IniFile
        /// <summary>  
        /// 写入INI文件  
        /// </summary>  
        /// <param name="section">节点名称[如[TypeName]]</param>  
        /// <param name="key">键</param>  
        /// <param name="val">值</param>  
        /// <param name="filePath">文件路径</param>  
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 读出INI文件
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键</param>
        /// <param name="def">默认值</param>
        /// <param name="retVal">值</param>
        /// <param name="size">字节大小</param>
        /// <param name="filePath">文件路径</param>
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        #endregion

        #region 处理用户设置
        /// <summary>
        /// 保存用户的设置。
        /// </summary>
        /// <param name="key">设置的键。</param>
        /// <param name="value">设置的值。</param>
        public static void SaveSetting(string key, string value)
        {
            // All settings go under one fixed application and section name in the Visual Basic
            // per-user settings store, so every key written here is read back from the same place
            // by GetSetting.
            Interaction.SaveSetting("bujiaqun", "userinfo", key, value);
        }

        /// <summary>
        /// 读取用户的设置。
        /// </summary>
        /// <param name="key">设置的键。</param>
        /// <returns></returns>
        public static string GetSetting(string key)
        {
            // Returns an empty string when the key was never saved, which TLogin_Load treats as no
            // remembered login.
            return Interaction.GetSetting("bujiaqun", "userinfo", key, "");
        }

        /// <summary>
        /// Encrypts with the Windows data protection API scoped to the current user and returns
        /// Base64, so only the same Windows account can decrypt the stored value; a null password
        /// is treated as empty.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(password ?? "");
            byte[] protectedData = System.Security.Cryptography.ProtectedData.Protect(data, null, System.Security.Cryptography.DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(protectedData);
        }

        /// <summary>
        /// Reverses ProtectPassword; a value that is not valid Base64 or cannot be decrypted for
        /// this user is returned unchanged, so a stored plain-text value still fills the password
        /// box as it is.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            try
            {
                byte[] data = System.Security.Cryptography.ProtectedData.Unprotect(Convert.FromBase64String(stored), null, System.Security.Cryptography.DataProtectionScope.CurrentUser);
                return System.Text.Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return stored;
            }
        }
        #endregion

        /// <summary>
        /// The banner text and both link URLs come from the OEM settings; only lbl_Reg's click
        /// handler reads its URL back from Tag, while the other link handlers fetch their OEM
        /// values again when clicked.
        /// </summary>
        public TLogin()
        {
            InitializeComponent();

            #region 读取界面的相关设置。
            //界面相关设置：读取 图片Logo的文字，注册与修改密码的链接。

            //读出广告图片的文字。
            img_Banners.Text = RWXCom.GetOEM("title");

            //注册按钮的链接。
            lbl_Reg.Tag = RWXCom.GetOEM("reglink");

            //忘记密码按钮的链接。
            lbl_ChangePassword.Tag = RWXCom.GetOEM("changepwlink");
            #endregion

        }

        /// <summary>
        /// 显示登录窗口
        /// </summary>
        /// <param name="UserInfo">[Out]登录返回的用户信息。</param>
        /// <returns>对话框的结果。</returns>
        public DialogResult ShowDialog(out UserCenter.TUserInfo UserInfo)
        {
            // OutUserInfo is filled by Login while the modal loop runs, so it is read only after
            // ShowDialog returns; after a cancel it holds whatever the last attempt left in it.
            DialogResult res = base.ShowDialog();
            UserInfo = OutUserInfo;
            return res;
        }

        /// <summary>
        /// Presets both text boxes before showing; setting PresetUserName first keeps TLogin_Load
        /// from overwriting them with the remembered login.
        /// </summary>
        public DialogResult ShowDialog(out UserCenter.TUserInfo UserInfo, string UserName, string PassWord)
        {
            PresetUserName = UserName;
            this.txt_Username.Text = UserName;
            this.txt_Password.Text = PassWord;
            DialogResult res = base.ShowDialog();
            UserInfo = OutUserInfo;
            return res;
        }


        /// <summary>
        /// 直接登录，注意：不支持取消操作。
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <param name="UserInfo"></param>
        /// <returns>登录成功返回 True，否则返回 False。</returns>
        public bool? ShowDialog(string UserName, string Password, out UserCenter.TUserInfo UserInfo)
        {
            //根据用户名与密码，获取用户账户信息。
            string LoginResult = UserCenter.Login_RWX(UserName, Password, ref OutUserInfo);
            // Shows no window: it calls Login_RWX directly, reports the result in a message box
            // owned by this form, and returns true only for "Success". An empty result is reported
            // as a network timeout.
            if (string.IsNullOrEmpty(LoginResult) == true)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "从服务器获取数据超时。请检查您的网络是否正常");
            }
            else if (LoginResult == "Success")
            {
                // The entered credentials are written onto the returned account so the caller
                // receives them together with the service data.
                OutUserInfo.UserName = UserName;
                OutUserInfo.Password = Password;
                if (OutUserInfo.UserType == UserCenter.UserTypeEnum.Freeware)
                {
                    // Freeware and UserTypeReg accounts both get the usage-limits notice; any
                    // other user type logs in with no notice.
                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "免费试用用户只可以“连续使用5分钟、限制提取10个群的群成员、不支持导出数据功能”，若想无限制使用请联系客服购买。");
                }
                else
                {
                    if (OutUserInfo.UserType == UserCenter.UserTypeEnum.UserTypeReg)
                    {
                        MsgBox.Show(MsgBox.MsgBoxType.Information, this, "普通注册用户只可以“连续使用5分钟、限制提取10个群的群成员、不支持导出数据功能”，若想无限制使用请联系客服购买。");
                    }
                }
                UserInfo = OutUserInfo;
                return true;
            }
            else if (LoginResult == "UserName or Password Error")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "用户名或密码错误");
            }
            else if (LoginResult == "Repeat")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "同一帐号同一时间只能一人登录！！！\n如果您上次异常退出程序，请2-3分钟后尝试重新登录。");
            }
            else if (LoginResult == "Timeout")
            { //服务器正忙。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "服务器正忙，请稍后再试。");
            }
            else if (LoginResult == "Database connect error")
            {//数据库连接出错。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "数据库连接失败，请联系在线客服协助解决");
            }
            else
            {//未知错误。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "出现未知错误，请联系在线客服协助解决");
            }
            //联网出现错误或验证失败，则返回错误值。
            UserInfo = OutUserInfo;
            // Every non-success path ends here and still hands back OutUserInfo, so callers must
            // check the return value rather than the out data.
            return false;
        }

        /// <summary>
        /// 窗口显示时，主动第一件事设置一下焦点到相应的控件上。
        /// </summary>
        private void TLogin_Shown(object sender, EventArgs e)
        {
            //如果用户名文本框中没有文本，则让焦点在用户名文本框中。
            //如果用户名文本框中有文本，则让焦点在密码文本框中。
            if (string.IsNullOrEmpty(this.txt_Username.Text) == true)
            {
                this.txt_Username.Focus();
            }
            else
            {
                txt_Password.Focus();
            }
        }
        /// <summary>
        /// 打开获取密码的网站。
        /// </summary>
        private void LinkLabelChangePassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //打开OEM码设置的忘记密码链接。

            string str = RWXCom.GetOEM("forgetpwlink");
            // Nothing opens when the OEM value is empty.
            if (string.IsNullOrEmpty(str) == false)
                NetWork.OpenLink(str);
        }

        /// <summary>
        /// 用户按下了免费试用按钮。
        /// </summary>
        private void ButtonTry_Click(object sender, EventArgs e)
        {

            //*************************************微信验证代码start*********************************************************
            string subscribedFlag = "";
            string deviceCode = "";
            try
            {
                // A failing device-code or flag lookup sets subscribedFlag to "1", which skips the
                // subscription check entirely; "1" is the flag the private Login saves for a
                // device once its subscription window returned true.
                deviceCode = HardDeviceUtils.GetDeviceCode();
                subscribedFlag = RegUnit.GetSetting(deviceCode);
            }
            catch
            {
                subscribedFlag = "1";
            }

            // Only devices without the saved flag are checked; if the service reports status 0
            // (not subscribed), the trial stops unless the subscription window returns true.
            if (!subscribedFlag.Equals("1"))
            {
                //获取该设备是否是第一次登录，如果是，弹出微信登录该设备控制台的登录框
                OutputForWeiXinSubcribeStatu result = WeiXinAPIUtil.GetDeviceWeiXinSubscribeStatus();
                //SubscribeStatus 0 为未订阅
                if (0 == result.SubScribeStatus)
                {
                    WeChat.Login.ChouWindow chouWindow = new WeChat.Login.ChouWindow(result.VeryfyCode, "try", "Test");
                    bool? passed = chouWindow.ShowDialog();
                    if (passed != true)
                    {
                        return;
                    }
                }
            }
            //*************************************微信代码end******************************************************

            //如果在登录过程中出错，则立即返回，否则设置对话结果，关闭登录窗口。
            if (Login("Test", "Test") == false)
                return; //取消登录，不关闭窗口。
            
            // Setting DialogResult to OK closes the modal dialog; the trial has already signed in
            // with the fixed Test account through the same private Login used by the Login button.
            this.DialogResult = DialogResult.OK;
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            // Empty fields are rejected before any service call, and focus moves to the missing
            // field.
            if (string.IsNullOrEmpty(this.txt_Username.Text) == true)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "请输入用户名");
                this.txt_Username.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txt_Password.Text) == true)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "请输入密码");
                this.txt_Password.Focus();
                return;
            }
            //如果在登录过程中出错，则立即返回，否则设置对话结果，关闭登录窗口。
            if (Login(txt_Username.Text, txt_Password.Text) == false)
                return; //取消登录，不关闭窗口。
            // Only a successful registered login updates the global last user name and writes
            // Setting.cfg in the data directory; the trial path does not.
            Variable.GlobalSettings.LoginUsername = txt_Username.Text;
            Variable.GlobalSettings.SaveSetting(Variable.DataDir + "Setting.cfg");
            
            this.DialogResult = DialogResult.OK;
        }

        #region 登录类方法
        #region 显示登录界面。

        /// <summary>
        /// 调用登录界面，返回是否登录成功。
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public bool Login(string UserName, string Password, out UserCenter.TUserInfo UserInfo)
        {
            //根据用户名与密码，获取用户账户信息。
            string LoginResult = UserCenter.Login(UserName, Password, out OutUserInfo);
            // Same result handling as the private Login but with no subscription step, and it also
            // returns the account through UserInfo; the remembered login it saves is taken from
            // its parameters.
            if (string.IsNullOrEmpty(LoginResult) == true)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "从服务器获取数据超时。请检查您的网络是否正常");
            }
            else if (LoginResult == "Success")
            {
                OutUserInfo.UserName = UserName;
                OutUserInfo.Password = Password;
                if (OutUserInfo.UserType == UserCenter.UserTypeEnum.Freeware)

                {
                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "免费试用用户只可以“连续使用5分钟、限制提取10个群的群成员、不支持导出数据功能”，若想无限制使用请联系客服购买。");
                }
                else
                {
                    if (OutUserInfo.UserType == UserCenter.UserTypeEnum.UserTypeReg)

                    {
                        MsgBox.Show(MsgBox.MsgBoxType.Information, this, "普通注册用户只可以“连续使用5分钟、限制提取10个群的群成员、不支持导出数据功能”，若想无限制使用请联系客服购买。");
                    }
                }


                // The stored value joins the user name and protected password with an apostrophe,
                // and TLogin_Load splits on that character; Base64 output never contains an
                // apostrophe, so the password part stays whole.
                SaveSetting("bujiaqun", UserName + "'" + ProtectPassword(Password));
                UserInfo = OutUserInfo;
                return true;
            }
            else if (LoginResult == "UserName Error")
            {
                // An unknown user is offered registration: when OEM2 equals the one value checked
                // here, the registration link comes from the agent lookup for this user name,
                // otherwise from the OEM reglink setting.
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "用户不存在。");
                frmYihaotong frm= new frmYihaotong();
                if (QQGroup.AppObject.Constant.OEM2 == "<OEM_ID>")
                {
                    frm.linkReg.Tag = RWXComLibrary.APISdk.ServiceAPI.GetAgentIdUtil.GetAgentId(QQGroup.AppObject.Constant.SoftID, UserName, QQGroup.AppObject.Constant.OEM2).RegLink;
                }
                else {
                    frm.linkReg.Tag = RWXCom.GetOEM("reglink");
                }
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (LoginResult == "Password Error")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "登录密码错误。");
            }
            else if (LoginResult == "Repeat")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "同一帐号同一时间只能一人登录！！！\n如果您上次异常退出程序，请2-3分钟后尝试重新登录。");
            }
            else if (LoginResult == "Timeout")
            { //服务器正忙。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "服务器正忙，请稍后再试。");
            }
            else if (LoginResult == "Database connect error")
            {//数据库连接出错。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "数据库连接失败，请联系在线客服协助解决");
            }
            else
            {//未知错误。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "出现未知错误，请联系在线客服协助解决");
            }
            //联网出现错误或验证失败，则返回错误值。
            UserInfo = OutUserInfo;
            // Unlike the "Success" branch, failures save nothing, so the previously remembered
            // login stays in place.
            return false;
        }
        #endregion

        /// <summary>
        /// 登录方法。
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns>是否登录成功。如果返回真则允许继续操作。如果返回假则不允许操作，等待重新登录。</returns>
        private bool Login(string UserName, string Password)
        {
            //根据用户名与密码，获取用户账户信息。
            string LoginResult = UserCenter.Login(UserName, Password, out OutUserInfo);
            if (string.IsNullOrEmpty(LoginResult) == true)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "从服务器获取数据超时。请检查您的网络是否正常");
            }
            else if (LoginResult == "Success")
            {
                OutUserInfo.UserName = UserName;
                OutUserInfo.Password = Password;

                /**********************
                *微信验证获取用户编号
                *****************
                */
                string deviceCode = "";
                string subscribedFlag = "";
                try
                {
                    deviceCode = HardDeviceUtils.GetDeviceCode();
                    // The flag here is keyed by user name, not device; the device code is read as
                    // well so that both flags can be saved once the subscription window succeeds.
                    subscribedFlag = RegUnit.GetSetting(UserName);
                }
                catch
                {
                    // A lookup failure counts as already passed, so the subscription window is
                    // skipped.
                    subscribedFlag = "1";
                }


                if (!subscribedFlag.Equals("1"))
                {
                    // Only accounts the service reports with SubscribeStatus "0" see the window;
                    // if it does not return true, no flags are saved and it appears again next
                    // time, but the login itself still succeeds.
                    if (OutUserInfo.SubscribeStatus == "0")
                    {
                        WeChat.Login.ChouWindow chouWindow = new WeChat.Login.ChouWindow(OutUserInfo.VerifyCode, "user", OutUserInfo);
                        bool? passed = chouWindow.ShowDialog();
                        //如果没有通过微信登录，则不记录该设备与用户。
                        if (!passed==null|| !(bool)passed)
                        {

                        }
                        else
                        {
                            // Marks both the device and the user, so later trial and login checks
                            // skip the window.
                            RegUnit.SaveSetting(deviceCode, "1");
                            RegUnit.SaveSetting(UserName, "1");
                        }

                    }
                }
                if (OutUserInfo.UserType == UserCenter.UserTypeEnum.Freeware)

                {
                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "免费试用用户只可以“连续使用5分钟、限制提取10个群的群成员、不支持导出数据功能”，若想无限制使用请联系客服购买。");
                }
                else
                {
                    if (OutUserInfo.UserType == UserCenter.UserTypeEnum.UserTypeReg)

                    {
                        MsgBox.Show(MsgBox.MsgBoxType.Information, this, "普通注册用户只可以“连续使用5分钟、限制提取10个群的群成员、不支持导出数据功能”，若想无限制使用请联系客服购买。");
                    }
                }


                // Saved in the same apostrophe-joined format as the public Login, so either path's
                // value loads in TLogin_Load.
                SaveSetting("bujiaqun", this.txt_Username.Text + "'" + ProtectPassword(this.txt_Password.Text));
                return true;
            }
            else if (LoginResult == "UserName Error")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "用户不存在。");
                frmYihaotong frm = new frmYihaotong();
                if (QQGroup.AppObject.Constant.OEM2 == "<OEM_ID>")
                {
                    frm.linkReg.Tag = RWXComLibrary.APISdk.ServiceAPI.GetAgentIdUtil.GetAgentId(QQGroup.AppObject.Constant.SoftID, UserName, QQGroup.AppObject.Constant.OEM2).RegLink;
                }
                else
                {
                    frm.linkReg.Tag = RWXCom.GetOEM("reglink");
                }
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (LoginResult == "Password Error")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "登录密码错误。");
            }
            else if (LoginResult == "Repeat")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "同一帐号同一时间只能一人登录！！！\n如果您上次异常退出程序，请2-3分钟后尝试重新登录。");
            }
            else if (LoginResult == "Timeout")
            { //服务器正忙。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "服务器正忙，请稍后再试。");
            }
            else if (LoginResult == "Database connect error")
            {//数据库连接出错。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "数据库连接失败，请联系在线客服协助解决");
            }
            else if (LoginResult.Contains("Other Error_"))
            {
                // Every underscore becomes "(" and one ")" is appended; for example "Other
                // Error_42" is shown as "Other Error(42)".
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, LoginResult.Replace("_", "(") + ")");
            }
            else
            {//未知错误。
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "出现未知错误，请联系在线客服协助解决");
            }
            //联网出现错误或验证失败，则返回错误值。
            return false;
        }
        #endregion

        /// <summary>
        /// 登录窗口加载时的事件。
        /// 读出保存的用户名与密码。
        /// </summary>
        private void TLogin_Load(object sender, EventArgs e)
        {
            //读取用户名密码。
            try
            {
                // Restores the remembered login only when no caller preset a user name; a stored
                // value without an apostrophe makes userAndPassword[1] throw after the user name is
                // filled, and the empty catch leaves the password box blank.
                if (string.IsNullOrEmpty(PresetUserName))
                {
                    string backusernamepassword = GetSetting("bujiaqun");
                    if (!string.IsNullOrEmpty(backusernamepassword))
                    {

                        string[] userAndPassword =Strings.Split(backusernamepassword, "'", -1, CompareMethod.Text);
                        this.txt_Username.Text = userAndPassword[0];
                        this.txt_Password.Text = UnprotectPassword(userAndPassword[1]);
                    }
                }
            }
            catch { }
        }

        #region 以下是放在场景的事件 和菜单的相关操作 ，使之更加方便。

        /// <summary>
        /// 打开注册链接。
        /// </summary>
        private void lbl_Reg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //打开OEM码设置的注册链接。

            string str = ((LinkLabel)sender).Tag.ToString();
            // The URL comes from the Tag set in the constructor; an empty value opens nothing.
            if (string.IsNullOrEmpty(str) == false)
                NetWork.OpenLink(str);
        }

        /// <summary>
        /// 修改密码链接
        /// </summary>
        private void lbl_UpdatePassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //打开OEM码设置的修改密码链接。
            string str = RWXCom.GetOEM("changepwlink");
            // Reads the changepwlink setting each time rather than a stored Tag, and does nothing
            // when it is empty.
            if (string.IsNullOrEmpty(str) == false)
                NetWork.OpenLink(str);
        }

        #endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Login button is the AcceptButton, so Enter runs ButtonLogin_Click,
        /// and Cancel is the CancelButton with DialogResult Cancel, so Esc or a click closes the
        /// dialog without a login.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TLogin));
            this.grp_Login = new System.Windows.Forms.GroupBox();
            this.lbl_UpdatePassword = new System.Windows.Forms.LinkLabel();
            this.lbl_Reg = new System.Windows.Forms.LinkLabel();
            this.lbl_ChangePassword = new System.Windows.Forms.LinkLabel();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.lbl_Username = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.txt_Username = new System.Windows.Forms.TextBox();
            this.btn_Try = new System.Windows.Forms.Button();
            this.btn_Login = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.img_Banners = new MyPicBox();
            this.grp_Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_Banners)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Login
            // 
            this.grp_Login.Controls.Add(this.lbl_UpdatePassword);
            this.grp_Login.Controls.Add(this.lbl_Reg);
            this.grp_Login.Controls.Add(this.lbl_ChangePassword);
            this.grp_Login.Controls.Add(this.lbl_Password);
            this.grp_Login.Controls.Add(this.lbl_Username);
            this.grp_Login.Controls.Add(this.txt_Password);
            this.grp_Login.Controls.Add(this.txt_Username);
            this.grp_Login.Location = new System.Drawing.Point(12, 79);
            this.grp_Login.Name = "grp_Login";
            this.grp_Login.Size = new System.Drawing.Size(326, 96);
            this.grp_Login.TabIndex = 13;
            this.grp_Login.TabStop = false;
            // 
            // lbl_UpdatePassword
            // 
            this.lbl_UpdatePassword.AutoSize = true;
            this.lbl_UpdatePassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_UpdatePassword.Location = new System.Drawing.Point(159, 73);
            this.lbl_UpdatePassword.Name = "lbl_UpdatePassword";
            this.lbl_UpdatePassword.Size = new System.Drawing.Size(53, 12);
            this.lbl_UpdatePassword.TabIndex = 4;
            this.lbl_UpdatePassword.TabStop = true;
            this.lbl_UpdatePassword.Tag = "";
            this.lbl_UpdatePassword.Text = "修改密码";
            this.lbl_UpdatePassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_UpdatePassword_LinkClicked);
            // 
            // lbl_Reg
            // 
            this.lbl_Reg.AutoSize = true;
            this.lbl_Reg.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_Reg.Location = new System.Drawing.Point(90, 73);
            this.lbl_Reg.Name = "lbl_Reg";
            this.lbl_Reg.Size = new System.Drawing.Size(53, 12);
            this.lbl_Reg.TabIndex = 0;
            this.lbl_Reg.TabStop = true;
            this.lbl_Reg.Tag = "";
            this.lbl_Reg.Text = "注册账号";
            this.lbl_Reg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Reg_LinkClicked);
            // 
            // lbl_ChangePassword
            // 
            this.lbl_ChangePassword.AutoSize = true;
            this.lbl_ChangePassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_ChangePassword.Location = new System.Drawing.Point(228, 73);
            this.lbl_ChangePassword.Name = "lbl_ChangePassword";
            this.lbl_ChangePassword.Size = new System.Drawing.Size(53, 12);
            this.lbl_ChangePassword.TabIndex = 0;
            this.lbl_ChangePassword.TabStop = true;
            this.lbl_ChangePassword.Tag = "";
            this.lbl_ChangePassword.Text = "忘记密码";
            this.lbl_ChangePassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelChangePassword_LinkClicked);
            // 
            // lbl_Password
            // 
            this.lbl_Password.Location = new System.Drawing.Point(6, 47);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(80, 20);
            this.lbl_Password.TabIndex = 3;
            this.lbl_Password.Text = "密  码：";
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Username
            // 
            this.lbl_Username.Location = new System.Drawing.Point(6, 21);
            this.lbl_Username.Name = "lbl_Username";
            this.lbl_Username.Size = new System.Drawing.Size(80, 20);
            this.lbl_Username.TabIndex = 2;
            this.lbl_Username.Text = "用户名：";
            this.lbl_Username.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(92, 46);
            this.txt_Password.MaxLength = 0;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(190, 21);
            this.txt_Password.TabIndex = 1;
            // 
            // txt_Username
            // 
            this.txt_Username.Location = new System.Drawing.Point(92, 19);
            this.txt_Username.MaxLength = 0;
            this.txt_Username.Name = "txt_Username";
            this.txt_Username.Size = new System.Drawing.Size(190, 21);
            this.txt_Username.TabIndex = 0;
            // 
            // btn_Try
            // 
            this.btn_Try.Location = new System.Drawing.Point(12, 181);
            this.btn_Try.Name = "btn_Try";
            this.btn_Try.Size = new System.Drawing.Size(75, 23);
            this.btn_Try.TabIndex = 15;
            this.btn_Try.Text = "免费试用";
            this.btn_Try.UseVisualStyleBackColor = true;
            this.btn_Try.Click += new System.EventHandler(this.ButtonTry_Click);
            // 
            // btn_Login
            // 
            this.btn_Login.Location = new System.Drawing.Point(182, 181);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(75, 23);
            this.btn_Login.TabIndex = 14;
            this.btn_Login.Text = "登录";
            this.btn_Login.UseVisualStyleBackColor = true;
            this.btn_Login.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(263, 181);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 16;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // img_Banners
            // 
            this.img_Banners.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("img_Banners.BackgroundImage")));
            this.img_Banners.Font = new System.Drawing.Font("楷体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.img_Banners.Location = new System.Drawing.Point(0, 0);
            this.img_Banners.Name = "img_Banners";
            this.img_Banners.Size = new System.Drawing.Size(350, 70);
            this.img_Banners.TabIndex = 4;
            this.img_Banners.TabStop = false;
            this.img_Banners.Text = "百分百提取QQ群成员软件件";
            this.img_Banners.TextColor = System.Drawing.Color.White;
            this.img_Banners.TextRectangle = new System.Drawing.Rectangle(0, 0, 300, 70);
            // 
            // TLogin
            // 
            this.AcceptButton = this.btn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(350, 207);
            this.Controls.Add(this.img_Banners);
            this.Controls.Add(this.grp_Login);
            this.Controls.Add(this.btn_Try);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.TLogin_Load);
            this.Shown += new System.EventHandler(this.TLogin_Shown);
            this.grp_Login.ResumeLayout(false);
            this.grp_Login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_Banners)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }

}
