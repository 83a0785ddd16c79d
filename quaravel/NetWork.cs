/*
 * Opens a link in the browser through explorer.exe, as TAnnouncEment does.
 */
namespace quaravel
{
    public static class NetWork
    {
        public static void OpenLink(string Url)
        {
            System.Diagnostics.Process.Start("explorer.exe", Url);
        }
    }
}
