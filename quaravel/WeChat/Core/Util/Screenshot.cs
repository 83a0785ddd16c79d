/*
 * Captures a window into a Bitmap in one of two ways: reading the window's own device context, or
 * bringing the window forward and copying its rectangle from the whole display. Both ways size the
 * capture from GetWindowRect, copy pixels into a memory bitmap with BitBlt and free the GDI
 * objects. They can then crop to the client area through ExImage.GetPart. The result is null when
 * the handle is not a window or when cropping fails.
 */
using System;
using System.Drawing;

namespace quaravel.WeChat.Core.Util
{
    /// <summary>
    /// 截图
    /// </summary>
    static public class Screenshot
    {

        #region 后台截取窗口图像
        /// <summary>
        /// Shorthand that keeps the border and title bar in the capture.
        /// </summary>
        static public Bitmap ScreenshotWindow(IntPtr HWND)
        {
            return ScreenshotWindow(HWND, true);
        }
        static public Bitmap ScreenshotWindow(IntPtr HWND, bool ContainsBorder)
        {
            Bitmap res = null;
            if (User32.IsWindow(HWND))
            {
                //取整个窗体的大小
                RECT WindowRE;
                User32.GetWindowRect(HWND, out WindowRE);
                Size WindowS = new Size(WindowRE.Right - WindowRE.Left, WindowRE.Bottom - WindowRE.Top);

                //获取整个窗体的"纯客户区域"大小
                RECT ClientRE;
                User32.GetClientRect(HWND, out ClientRE);
                Size ClientS = new Size(ClientRE.Right - ClientRE.Left, ClientRE.Bottom - ClientRE.Top);

                // 转换窗体客户区坐标为屏幕坐标
                POINTAPI pt = new POINTAPI();
                // pt starts at (0,0), so after ClientToScreen it holds the client area's top-left
                // in screen coordinates. Subtracting the window's left/top then gives the client
                // offset inside the capture: for a window at (100,50) with its client at (108,81),
                // the crop starts at (8,31).
                User32.ClientToScreen(HWND, ref pt);

                // 开始截图 
                // 创建设备描述表
                IntPtr DC = User32.GetWindowDC(HWND);
                IntPtr dcmem = GDI32.CreateCompatibleDC(DC);
                IntPtr hbmp = GDI32.CreateCompatibleBitmap(DC, WindowS.Width, WindowS.Height);

                // 选择一对象到指定的设备描述表中，新对象替换先前的相同类型的对象
                IntPtr oldbmp = GDI32.SelectObject(dcmem, hbmp);

                // 对指定的源设备环境区域中的像素进行位块（bit_block）转换，以传送到目标设备环境。
                GDI32.BitBlt(dcmem, 0, 0, WindowS.Width, WindowS.Height, DC, 0, 0, 0x40CC0020);

                // The Bitmap is built before the GDI bitmap is deleted, and the old bitmap is
                // selected back into the memory DC before that DC is deleted.
                res = Image.FromHbitmap(hbmp);//转换成System.Drawing.Bitmap
                GDI32.SelectObject(dcmem, oldbmp);

                // 释放窗口的设备描述表
                User32.ReleaseDC(HWND, DC);

                // 删除用过的对象
                GDI32.DeleteDC(dcmem);

                // 删除用过的对象
                GDI32.DeleteObject(hbmp);

                if (!ContainsBorder)//去除多余部分
                    res = ExImage.GetPart(res, pt.X - WindowRE.Left, pt.Y - WindowRE.Top, ClientS.Width, ClientS.Height);
            }
            return res;
        }
        #endregion

        #region 移动窗口截图
        static public Bitmap ScreenshotWindow_ByDesktop(IntPtr HWND)
        {
            return ScreenshotWindow_ByDesktop(HWND, true, true);
        }
        static public Bitmap ScreenshotWindow_ByDesktop(IntPtr HWND, bool MoveZ, bool ContainsBorder)
        {
            Bitmap res = null;
            if (User32.IsWindow(HWND))
            {
                // A display capture only sees what is on screen, so the window is first placed in
                // the z-order and shown. MoveZ decides whether the window that GetNextWindow
                // returns for the foreground window is used as the insertion reference.
                if (MoveZ)
                    // 移动窗口
                    // 设定窗口是否置顶
                    User32.SetWindowPos(HWND, User32.GetNextWindow(User32.GetForegroundWindow(), 3).ToInt32(), 0, 0, 0, 0, 0x53);

                else
                    User32.SetWindowPos(HWND, 0, 0, 0, 0, 0, 0x57);

                // 显示窗口
                User32.ShowWindow(HWND, 5);


                //取整个窗体的大小
                RECT WindowRE;
                User32.GetWindowRect(HWND, out WindowRE);
                Size WindowS = new Size(WindowRE.Right - WindowRE.Left, WindowRE.Bottom - WindowRE.Top);

                //获取整个窗体的"纯客户区域"大小
                RECT ClientRE;
                User32.GetClientRect(HWND, out ClientRE);
                Size ClientS = new Size(ClientRE.Right - ClientRE.Left, ClientRE.Bottom - ClientRE.Top);

                // 转换窗体客户区坐标为屏幕坐标
                POINTAPI pt = new POINTAPI();
                User32.ClientToScreen(HWND, ref pt);

                // 开始截图 
                IntPtr DC = GDI32.CreateDC("DISPLAY", null, null, IntPtr.Zero);// 创建设备描述表
                IntPtr dcmem = GDI32.CreateCompatibleDC(DC);
                IntPtr hbmp = GDI32.CreateCompatibleBitmap(DC, WindowS.Width, WindowS.Height);

                // 选择一对象到指定的设备描述表中，新对象替换先前的相同类型的对象
                IntPtr oldbmp = GDI32.SelectObject(dcmem, hbmp);

                // 对指定的源设备环境区域中的像素进行位块（bit_block）转换，以传送到目标设备环境。
                GDI32.BitBlt(dcmem, 0, 0, WindowS.Width, WindowS.Height, DC, WindowRE.Left, WindowRE.Top, 0x40CC0020);

                res = Image.FromHbitmap(hbmp);//转换成System.Drawing.Bitmap
                GDI32.SelectObject(dcmem, oldbmp);

                // 删除用过的对象
                GDI32.DeleteDC(DC);
                GDI32.DeleteDC(dcmem);

                GDI32.DeleteObject(oldbmp);
                GDI32.DeleteObject(hbmp);

                if (!ContainsBorder)//去除多余部分
                    res = ExImage.GetPart(res, pt.X - WindowRE.Left, pt.Y - WindowRE.Top, ClientS.Width, ClientS.Height);
            }
            return res;
        }
        #endregion

        
    }
}
