/*
 * Keeps application-wide settings in one static instance, which is filled from an XML file in the
 * Data folder next to the executable when the outer class is first used. The loader copies every
 * field from a freshly deserialized object onto the existing one, so code holding the shared
 * instance sees the new values. The saver creates the folder before writing the same shape back.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace QQGroup.AppObject
{ 
    public class Variable
    {
        public Variable()
        {
        }

        /// <summary>
        /// Must stay declared above GlobalSettings, because static initializers run in textual
        /// order and the settings path below would otherwise be built from a null folder.
        /// </summary>
        public static string DataDir = Application.StartupPath + @"\Data\";
        public static TGlobalSettings GlobalSettings = new TGlobalSettings(DataDir + "Setting.cfg");

        public class TGlobalSettings
        {
            public string LoginUsername = "";
            public string Group_Text_Format = "";
            public string QQ_Text_Format = "";
            public bool QQ_Excel_AddHeader = true;
            public bool QQ_Excel_Include_QQ = true;
            public bool QQ_Excel_Include_Nick = true;
            public bool QQ_Excel_Include_Gender = true;
            public bool QQ_Excel_Include_Age = true;
            public bool QQ_Excel_Include_Group = true;
            public bool QQ_Excel_Include_Auth = true;

            public TGlobalSettings()
            {
            }
            /// <summary>
            /// The field initializer defaults stay for any value the load does not replace, and all
            /// of them stay when the load finds nothing.
            /// </summary>
            public TGlobalSettings(string FileName)
                : this()
            {
                LoadSetting(FileName);
            }

            public bool LoadSetting(string FileName)
            {

                Variable.TGlobalSettings newGlobalSettings = quaravel.Func.Config.XmlDeserialize<Variable.TGlobalSettings>(FileName);
                // A null result leaves the current values untouched and reports false.
                if (newGlobalSettings != null)
                {
                    LoginUsername = newGlobalSettings.LoginUsername;
                    Group_Text_Format = newGlobalSettings.Group_Text_Format;
                    QQ_Text_Format = newGlobalSettings.QQ_Text_Format;
                    QQ_Excel_AddHeader = newGlobalSettings.QQ_Excel_AddHeader;
                    QQ_Excel_Include_QQ = newGlobalSettings.QQ_Excel_Include_QQ;
                    QQ_Excel_Include_Nick = newGlobalSettings.QQ_Excel_Include_Nick;
                    QQ_Excel_Include_Gender = newGlobalSettings.QQ_Excel_Include_Gender;
                    QQ_Excel_Include_Age = newGlobalSettings.QQ_Excel_Include_Age;
                    QQ_Excel_Include_Group = newGlobalSettings.QQ_Excel_Include_Group;
                    QQ_Excel_Include_Auth = newGlobalSettings.QQ_Excel_Include_Auth;
                    return true;
                } 
                return false;
            }

            public bool SaveSetting(string FileName)
            {
                try
                {
                    if (!Directory.Exists(System.IO.Path.GetDirectoryName(FileName)))
                    {
                        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(FileName)));
                    }
                    return quaravel.Func.Config.XmlSerialize<Variable.TGlobalSettings>(FileName, this);
                }
                catch
                {
                    // Any failure in creating the folder or in serializing is returned as false
                    // instead of being thrown.
                    return false;
                }
            }
        }
    }

    public class Constant
    {
        public const double SoftVersion = 7.5;
        public const int SoftID = 10;
        public static string OEM2 = "";
    }
}
