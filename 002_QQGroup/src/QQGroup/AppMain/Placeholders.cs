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
