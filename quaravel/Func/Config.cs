/*
 * Saves an object to an XML file and reads it back; a missing or unreadable file reads as null.
 */
using System.IO;
using System.Xml.Serialization;

namespace quaravel.Func
{
    public static class Config
    {
        public static bool XmlSerialize<T>(string FileName, T Obj)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(FileName))
                    new XmlSerializer(typeof(T)).Serialize(writer, Obj);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static T XmlDeserialize<T>(string FileName) where T : class
        {
            try
            {
                using (StreamReader reader = new StreamReader(FileName))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
            catch
            {
                return null;
            }
        }
    }
}
