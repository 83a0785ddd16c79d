// TEMPORARY: placeholders so the tree builds while the real classes are written. Each helper removes its part.
using System.Windows.Forms;
using quaravel;
namespace QQGroup.AppMain.SubForm
{
    // [issue4]
    public class TConnForm : Form { public void SetForm(string Text) { } }
    public class TCourseVoids : Form { }
    public class TComplaints : Form { }
    public class TKeywordTop : Form { public delegate void DOutKeyword(string Keyword); public event DOutKeyword OutKeyword; }
    public class TOutputEdit_Group : Form { }
    public class TOutputEdit_QQ : Form { }
    public class TOutputEdit_Coll : Form { }
    // [/issue4]
}
namespace QQGroup.AppMain.MainControl
{
    // [issue5]
    public class UserDataBase : UserControl { public TextBox Group_txt_KeyWord = new TextBox(); public Button Group_btn_StartSearch = new Button { Text = "开始搜索QQ群" }; public Button QQ_btn_StartSearch = new Button { Text = "提取勾选群的群成员" }; public UserDataBase(TMainForm f, UserCenter.TUserInfo u) { } }
    public class UserDataCollect : UserControl { public UserDataCollect(UserCenter.TUserInfo u) { } }
    public class UserQQCollect : UserControl { public UserQQCollect(UserCenter.TUserInfo u) { } }
    // [/issue5]
}
namespace quaravel.WeChat.Core.Util
{
    // [issue6]
    public struct RECT { public int Left, Top, Right, Bottom; }
    public struct POINTAPI { public int X, Y; }
    public static class User32
    {
        public static bool IsWindow(System.IntPtr h) { return false; }
        public static bool GetWindowRect(System.IntPtr h, out RECT r) { r = new RECT(); return false; }
        public static bool GetClientRect(System.IntPtr h, out RECT r) { r = new RECT(); return false; }
        public static bool ClientToScreen(System.IntPtr h, ref POINTAPI p) { return false; }
        public static System.IntPtr GetWindowDC(System.IntPtr h) { return System.IntPtr.Zero; }
        public static bool SetWindowPos(System.IntPtr h, int a, int x, int y, int cx, int cy, int f) { return false; }
        public static System.IntPtr GetNextWindow(System.IntPtr h, int c) { return System.IntPtr.Zero; }
        public static System.IntPtr GetForegroundWindow() { return System.IntPtr.Zero; }
        public static bool ShowWindow(System.IntPtr h, int c) { return false; }
    }
    public static class GDI32
    {
        public static System.IntPtr CreateDC(string a, string b, string c, System.IntPtr d) { return System.IntPtr.Zero; }
        public static System.IntPtr CreateCompatibleDC(System.IntPtr h) { return System.IntPtr.Zero; }
        public static System.IntPtr CreateCompatibleBitmap(System.IntPtr h, int w, int hh) { return System.IntPtr.Zero; }
        public static System.IntPtr SelectObject(System.IntPtr a, System.IntPtr b) { return System.IntPtr.Zero; }
        public static bool BitBlt(System.IntPtr a, int x, int y, int w, int h, System.IntPtr s, int sx, int sy, int r) { return false; }
        public static bool DeleteDC(System.IntPtr h) { return false; }
        public static bool DeleteObject(System.IntPtr h) { return false; }
    }
    // [/issue6]
}
