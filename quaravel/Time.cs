/*
 * Waits without freezing the windows: messages keep being handled until the time is up.
 */
using System;
using System.Windows.Forms;

namespace quaravel
{
    public static class Time
    {
        public static void Sleep(int Milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(Milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
