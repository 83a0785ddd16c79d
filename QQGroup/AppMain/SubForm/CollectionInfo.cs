/*
 * Plain record for one collected member along with its group context; Selected starts true so new
 * entries count as chosen, and group fields default to zero or empty.
 */
using System.Windows.Forms;
using quaravel.WeChat.Core;
using static quaravel.UserCenter;
using quaravel;
using System.Security.Cryptography;

namespace QQGroup.AppMain.SubForm
{
    public class CollectionInfo
    {
        public long Num;
        public string Nick;
        public GenderEnum Gender;
        public int Age;
        public AuthEnum Auth;
        public int Pid;
        public bool Selected = true;

        public long GroupNum = 0;
        public string GroupName = "";
        public string GroupInfo = "";
        public int Mast = 0;
    }
}
