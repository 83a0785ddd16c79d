/*
 * Stand-in for the Windows user32/gdi32 calls that Screenshot makes, answered over this program's
 * own forms and the X display under Mono. A window handle is the handle of an open Form. A DC is a
 * number of our own that holds either a picture (the window or the whole screen, copied from the
 * X display by CopyFromScreen) or the bitmap selected into it. A bitmap handle is what Mono uses for
 * an HBITMAP, a native GDI+ image, so BitBlt draws into it through libgdiplus and
 * Image.FromHbitmap reads it back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace quaravel.WeChat.Core.Util
{
    public struct RECT { public int Left, Top, Right, Bottom; }
    public struct POINTAPI { public int X, Y; }

    public static class User32
    {
        static Form Win(IntPtr h)
        {
            Form f = Control.FromHandle(h) as Form;
            return f != null && !f.IsDisposed ? f : null;
        }

        public static bool IsWindow(IntPtr h) { return Win(h) != null; }

        public static bool GetWindowRect(IntPtr h, out RECT r)
        {
            Rectangle b = Win(h).Bounds;
            r = new RECT { Left = b.Left, Top = b.Top, Right = b.Right, Bottom = b.Bottom };
            return true;
        }

        public static bool GetClientRect(IntPtr h, out RECT r)
        {
            Size s = Win(h).ClientSize;
            r = new RECT { Right = s.Width, Bottom = s.Height };
            return true;
        }

        public static bool ClientToScreen(IntPtr h, ref POINTAPI p)
        {
            Point q = Win(h).PointToScreen(new Point(p.X, p.Y));
            p.X = q.X;
            p.Y = q.Y;
            return true;
        }

        public static IntPtr GetWindowDC(IntPtr h)
        {
            Form f = Win(h);
            Bitmap b = new Bitmap(f.Width, f.Height);
            using (Graphics g = Graphics.FromImage(b))
                g.CopyFromScreen(f.Location, Point.Empty, b.Size);
            return GDI32.NewDC(b);
        }

        public static int ReleaseDC(IntPtr h, IntPtr dc) { return GDI32.DeleteDC(dc) ? 1 : 0; }

        public static bool SetWindowPos(IntPtr h, int after, int x, int y, int cx, int cy, int flags)
        {
            Form f = Win(h);
            f.BringToFront();
            f.Activate();
            return true;
        }

        public static IntPtr GetNextWindow(IntPtr h, int cmd) { return IntPtr.Zero; }

        public static IntPtr GetForegroundWindow()
        {
            Form f = Form.ActiveForm;
            return f == null ? IntPtr.Zero : f.Handle;
        }

        public static bool ShowWindow(IntPtr h, int cmd)
        {
            Win(h).Show();
            return true;
        }
    }

    public static class GDI32
    {
        // DC handle -> Bitmap (source picture) or IntPtr (selected bitmap handle)
        static readonly Dictionary<IntPtr, object> DCs = new Dictionary<IntPtr, object>();
        static int Next;

        internal static IntPtr NewDC(object held)
        {
            IntPtr dc = new IntPtr(++Next);
            DCs[dc] = held;
            return dc;
        }

        public static IntPtr CreateDC(string driver, string device, string output, IntPtr init)
        {
            Rectangle s = Screen.PrimaryScreen.Bounds;
            Bitmap b = new Bitmap(s.Width, s.Height);
            using (Graphics g = Graphics.FromImage(b))
                g.CopyFromScreen(s.Location, Point.Empty, s.Size);
            return NewDC(b);
        }

        public static IntPtr CreateCompatibleDC(IntPtr dc) { return NewDC(IntPtr.Zero); }

        public static IntPtr CreateCompatibleBitmap(IntPtr dc, int w, int h)
        {
            using (Bitmap b = new Bitmap(w, h))
                return b.GetHbitmap();
        }

        public static IntPtr SelectObject(IntPtr dc, IntPtr obj)
        {
            IntPtr old = (IntPtr)DCs[dc];
            DCs[dc] = obj;
            return old;
        }

        public static bool BitBlt(IntPtr dst, int x, int y, int w, int h, IntPtr src, int sx, int sy, int rop)
        {
            IntPtr picture = ((Bitmap)DCs[src]).GetHbitmap(), g;
            GdipGetImageGraphicsContext((IntPtr)DCs[dst], out g);
            GdipSetCompositingMode(g, 1);
            int status = GdipDrawImagePointRectI(g, picture, x, y, sx, sy, w, h, 2);
            GdipDeleteGraphics(g);
            GdipDisposeImage(picture);
            return status == 0;
        }

        public static bool DeleteDC(IntPtr dc)
        {
            (DCs[dc] as Bitmap)?.Dispose();
            return DCs.Remove(dc);
        }

        public static bool DeleteObject(IntPtr obj)
        {
            return obj != IntPtr.Zero && GdipDisposeImage(obj) == 0;
        }

        [DllImport("gdiplus")] static extern int GdipGetImageGraphicsContext(IntPtr image, out IntPtr graphics);
        [DllImport("gdiplus")] static extern int GdipSetCompositingMode(IntPtr graphics, int mode);
        [DllImport("gdiplus")] static extern int GdipDrawImagePointRectI(IntPtr graphics, IntPtr image, int x, int y, int sx, int sy, int w, int h, int unit);
        [DllImport("gdiplus")] static extern int GdipDeleteGraphics(IntPtr graphics);
        [DllImport("gdiplus")] static extern int GdipDisposeImage(IntPtr image);
    }
}
