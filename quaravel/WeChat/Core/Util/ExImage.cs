/*
 * Converts GDI+ images to and from byte arrays and crops rectangles out of bitmaps. Most methods
 * catch every exception and return null, so callers must check the result. ByteToImage is the
 * exception: its failures reach the caller. The screenshot code uses GetPart to trim a window
 * capture down to its client area.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace quaravel.WeChat.Core.Util
{
    public static class ExImage
    {
        # region 从图像中截取部分返回
        /// <summary>
        /// 从图像中截取部分返回
        /// </summary>
        /// <param name="SourceImage">来至何处</param>
        /// <param name="StartX">开始坐标X轴坐标</param>
        /// <param name="StartY">开始坐标Y轴坐标</param>
        /// <param name="Width">截取宽度</param>
        /// <param name="Height">截取高度</param>
        /// <returns>返回被截取的 Bitmap 对象</returns>
        public static Bitmap GetPart(Bitmap SourceImage, int StartX, int StartY, int Width, int Height)
        {
            if (SourceImage == null)
                throw new ArgumentNullException("SourceImage");
            // Negative start values count back from the far edge: with an image width of 100,
            // StartX = -10 becomes 100 - 10 - 1 = 89. Values still negative are clamped to 0, and
            // Width/Height shrink so the rectangle ends at the image edge. If the rectangle is
            // still invalid, Clone throws, and the catch turns that into null.
            try
            {
                if (StartX < 0)
                    StartX = SourceImage.Width + StartX - 1;
                if (StartY < 0)
                    StartY = SourceImage.Height + StartY - 1;
                if (StartX < 0)
                    StartX = 0;
                if (StartY < 0)
                    StartY = 0;
                if (StartX + Width > SourceImage.Width)
                    Width = SourceImage.Width - StartX;
                if (StartY + Height > SourceImage.Height)
                    Height = SourceImage.Height - StartY;
                Rectangle rect = new Rectangle(StartX, StartY, Width, Height);
                return SourceImage.Clone(rect, SourceImage.PixelFormat);
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 图像保存成二进制数组
        /// <summary>
        /// 图像保存成二进制数组
        /// </summary>
        /// <param name="Image">图像</param>
        /// <returns>null 为 失败</returns>
        public static byte[] ImageToBin(Bitmap Image)
        {
            if (Image == null)
                throw new ArgumentNullException("Image");
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // In-memory bitmaps, such as those built from a GDI handle, report MemoryBmp
                    // as their raw format and cannot be saved in it, so they are written as PNG;
                    // decoded images keep their original format.
                    if (Image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid)
                        Image.Save(ms, ImageFormat.Png);
                    else
                        Image.Save(ms, Image.RawFormat);
                    return ms.ToArray();
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 二进制位置转为图像
        /// <summary>
        /// 二进制位置转为图像
        /// </summary>
        /// <param name="Bin">字节数组</param>
        /// <returns>新图像</returns>
        public static Bitmap BinToImage(byte[] Bin)
        {
            try
            {
                // The decoded image is cloned so the returned Bitmap stays usable after the stream
                // and temporary image are disposed; a null or undecodable array lands in the catch
                // and yields null.
                using (MemoryStream ms = new MemoryStream(Bin))
                using (Image Img = Image.FromStream(ms))
                return (Bitmap)Img.Clone();
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Image图像转换成二进制数组
        public static byte[] ImageToByte(Image Image)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // Always re-encodes as JPEG, whatever the source format was.
                Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
            catch
            {
                return null;
            }
        }

        public static byte[] ImageToByte(string ImagePath)
        {
            try
            {
                // Returns the file's raw bytes without decoding them, so any file type is
                // accepted; a missing or locked file yields null.
                FileStream fs = new FileStream(ImagePath, FileMode.Open);
                byte[] byt = new byte[fs.Length];
                fs.Read(byt, 0, byt.Length);
                fs.Close();
                return byt;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 二进制数组转换成Image

        public static Image ByteToImage(byte[] Bytes)
        {
            // The stream is left open because GDI+ needs it for the whole life of the returned
            // Image.
            MemoryStream stream = new MemoryStream(Bytes);
            return Image.FromStream(stream);
        }
        #endregion
    }
}
