/*
 * Holds the four screen edges of a rectangle as public mutable fields; the constructor takes them
 * in top, left, right, bottom order.
 */
namespace quaravel.WeChat.Core.Util
{
    public class ScreenRect
    {
        public int Top;
        public int Left;
        public int Right;
        public int Bottom;

        public ScreenRect(int top, int left, int right, int bottom)
        {
            this.Top = top;
            this.Left = left;
            this.Right = right;
            this.Bottom = bottom;
        }
    }
}
