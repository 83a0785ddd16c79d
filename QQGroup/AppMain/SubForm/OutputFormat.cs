/*
 * Shared by the export-format editors: the sample values that fill a format for its live preview,
 * and the tip text that explains an editor's variables with an example.
 */
namespace QQGroup.AppMain.SubForm
{
    public static class OutputFormat
    {
        /// <summary>
        /// Each variable with its meaning and the sample value the preview shows for it.
        /// </summary>
        private static readonly string[][] Vars = {
            new string[] { "{G}", "群号", "100001" },
            new string[] { "{N}", "群名称", "中国移动" },
            new string[] { "{I}", "群简介", "移动客服群" },
            new string[] { "{Q}", "成员QQ", "123456" },
            new string[] { "{M}", "成员昵称", "移动客服" }
        };

        /// <summary>
        /// Fills the variables named by the letters in Used (e.g. "GNI") with their sample values;
        /// other text, and variables not in Used, stay as typed. Replace is case-sensitive.
        /// </summary>
        public static string Preview(string Format, string Used)
        {
            foreach (string[] v in Vars)
                if (Used.IndexOf(v[0][1]) >= 0)
                    Format = Format.Replace(v[0], v[2]);
            return Format;
        }

        public static string Tip(string Used, string Example)
        {
            string list = "";
            // Listed in the order of Used, which is the order of the editor's buttons.
            foreach (char c in Used)
                foreach (string[] v in Vars)
                    if (v[0][1] == c)
                        list += v[0] + ":代表" + v[1] + "　";
            return "提示说明　请在格式文本中输入您要导出数据的文本格式，导出时每条数据\n"
                 + "　　　　　都按照此格式写出。可使用如下变量（注意区分大小写）：\n\n"
                 + "　　　　　" + list + "\n\n"
                 + "　　　　　例如格式文本为“" + Example + "”时，一条数据导出为：\n"
                 + "　　　　　" + Preview(Example, Used) + "\n\n"
                 + "　　　　　两条导出数据之间用回车换行符分隔，写入您选择的文本文件中。";
        }
    }
}
