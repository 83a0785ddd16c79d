/*
 * Saves an object to an XML file and reads it back, through the program's Config.
 */
namespace ClassLibrary1
{
    public class UserInfoXml
    {
        public void Serialize<T>(T Obj, string FileName)
        {
            quaravel.Func.Config.XmlSerialize<T>(FileName, Obj);
        }

        public T DeSerialize<T>(string FileName) where T : class
        {
            return quaravel.Func.Config.XmlDeserialize<T>(FileName);
        }
    }
}
