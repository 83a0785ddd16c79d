/*
 * Sends a JSON string to a URL as a blocking HTTP POST and waits for the reply, whose body is read
 * and then discarded; network and HTTP errors reach the caller as exceptions.
 */
using System;
using System.Text;
using System.Threading;

namespace QQGroup.AppMain.SubForm
{
    public class PostDatebase
    {
        public void PostSyncPostJson(String Url, string Jsons)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";

            // ContentLength is the UTF-8 byte count, not the character count, and must be set
            // before the request stream is opened.
            byte[] bs = Encoding.GetEncoding("UTF-8").GetBytes(Jsons);
            request.ContentLength = bs.Length;
            using (System.IO.Stream stream = request.GetRequestStream())
            {
                stream.Write(bs, 0, bs.Length);
                request.Timeout = 90000;
            }

            using (System.Net.WebResponse response = request.GetResponse())
            {
                System.IO.Stream resStream = response.GetResponseStream();
                using (System.IO.StreamReader resReader = new System.IO.StreamReader(resStream))
                {
                    resReader.ReadToEnd();
                }
            }
        }
    }
}
