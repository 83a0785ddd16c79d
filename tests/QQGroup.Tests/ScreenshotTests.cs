/*
 * Checks the window-capture and image helpers against pictures whose colours are known in advance.
 * Forms are shown at a fixed spot with a solid background and pumped until drawn. A 10x8 white
 * bitmap with one red pixel is the input for cutting and for the encoding round trips. Capture
 * tests compare sizes with the form's Size or ClientSize and sample a few pixels rather than whole
 * images. Being in the "App" collection keeps these windows from appearing while other tests in
 * that collection run.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quaravel.WeChat.Core.Util;
using Xunit;

namespace QQGroup.Tests
{
    [Collection("App")]
    public class ScreenshotTests
    {
        static Form ShowForm(Color Colour)
        {
            // A manual start position with a fixed location puts the form at a known place on
            // screen, which the desktop capture copies from.
            Form f = new Form { BackColor = Colour, StartPosition = FormStartPosition.Manual, Location = new Point(120, 90), Size = new Size(300, 200) };
            f.Show();
            // Pumping lets the form paint before anything captures it.
            Ui.Pump(300);
            return f;
        }

        static void AssertFilled(Bitmap B, Size S, Color C)
        {
            Assert.Equal(S, B.Size);
            // Samples the top-left corner, the centre and the bottom-right corner; for a 300x200
            // size these are (0,0), (150,100) and (299,199).
            foreach (Point p in new[] { new Point(0, 0), new Point(S.Width / 2, S.Height / 2), new Point(S.Width - 1, S.Height - 1) })
                Assert.Equal(C.ToArgb(), B.GetPixel(p.X, p.Y).ToArgb());
        }

        // 10x8 white picture with one red pixel at (6,5)
        static Bitmap Picture()
        {
            Bitmap b = new Bitmap(10, 8);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.White);
            b.SetPixel(6, 5, Color.Red);
            return b;
        }

        [Fact]
        public void ScreenshotWindow_GivesTheFormWithItsControlsOrItsClientArea_AndNullForNoWindow()
        {
            using (Form f = ShowForm(Color.Green))
            {
                // Left half red, right half green; sampling at a quarter and at three quarters of
                // the width lands inside each half, for the whole window and for the client area
                // alike.
                f.Controls.Add(new Panel { BackColor = Color.Red, Dock = DockStyle.Left, Width = f.ClientSize.Width / 2 });
                Ui.Pump(300);
                foreach (Bitmap b in new[] { Screenshot.ScreenshotWindow(f.Handle), Screenshot.ScreenshotWindow(f.Handle, false) })
                {
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(b.Width / 4, b.Height / 2).ToArgb());
                    Assert.Equal(Color.Green.ToArgb(), b.GetPixel(b.Width * 3 / 4, b.Height / 2).ToArgb());
                }
                // The default captures the whole window; passing false gives the client area only.
                Assert.Equal(f.Size, Screenshot.ScreenshotWindow(f.Handle).Size);
                Assert.Equal(f.ClientSize, Screenshot.ScreenshotWindow(f.Handle, false).Size);
            }
            // A zero handle gives null rather than throwing.
            Assert.Null(Screenshot.ScreenshotWindow(IntPtr.Zero));
        }

        [Fact]
        public void ScreenshotWindow_ByDesktop_CopiesTheFormFromTheScreen()
        {
            using (Form f = ShowForm(Color.Blue))
            {
                Bitmap whole = Screenshot.ScreenshotWindow_ByDesktop(f.Handle);
                Assert.Equal(f.Size, whole.Size);
                Assert.Equal(Color.Blue.ToArgb(), whole.GetPixel(0, 0).ToArgb());
                // With both flags false the result is the client area alone, filled with the
                // background colour at all three sample points.
                AssertFilled(Screenshot.ScreenshotWindow_ByDesktop(f.Handle, false, false), f.ClientSize, Color.Blue);
            }
        }

        [Fact]
        public void GetPart_CutsTheRectangle_NegativeStartsCountFromTheFarEdge()
        {
            // Cutting 5x6 from (2,1) moves the red pixel from (6,5) to (6-2, 5-1) = (4,4).
            Bitmap part = ExImage.GetPart(Picture(), 2, 1, 5, 6);
            Assert.Equal(new Size(5, 6), part.Size);
            Assert.Equal(Color.Red.ToArgb(), part.GetPixel(4, 4).ToArgb());

            // x = 10 - 3 - 1 = 6, y = 8 - 2 - 1 = 5; the size shrinks to the edge
            part = ExImage.GetPart(Picture(), -3, -2, 9, 9);
            // Starting at (6,5), only 10 - 6 = 4 columns and 8 - 5 = 3 rows remain, and the red
            // pixel is the first one.
            Assert.Equal(new Size(4, 3), part.Size);
            Assert.Equal(Color.Red.ToArgb(), part.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void ImageToBin_BinToImage_RoundTrip()
        {
            byte[] png = ExImage.ImageToBin(Picture());
            // The array ends where the PNG ends: with the CRC of its IEND chunk.
            Assert.Equal(new byte[] { 0xAE, 0x42, 0x60, 0x82 }, png.Skip(png.Length - 4));
            Bitmap back = ExImage.BinToImage(png);
            Assert.Equal(new Size(10, 8), back.Size);
            Assert.Equal(Color.Red.ToArgb(), back.GetPixel(6, 5).ToArgb());
        }

        [Fact]
        public void ImageToByte_FromImageAndFile_ByteToImageReadsThem()
        {
            byte[] jpeg = ExImage.ImageToByte(Picture());
            // JPEG data begins with the start-of-image marker FF D8.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
            Assert.Equal(new Size(10, 8), ExImage.ByteToImage(jpeg).Size);

            // A 500x500 photo-like (noisy) picture, whose JPEG the encoder writes in several parts:
            // the array ends where the JPEG ends.
            Bitmap photo = new Bitmap(500, 500, PixelFormat.Format32bppRgb);
            BitmapData pixels = photo.LockBits(new Rectangle(0, 0, 500, 500), ImageLockMode.WriteOnly, photo.PixelFormat);
            // Stride times height covers every row, padding included; the fixed seed gives the
            // same noise on every run.
            byte[] noise = new byte[pixels.Stride * 500];
            new Random(1).NextBytes(noise);
            System.Runtime.InteropServices.Marshal.Copy(noise, 0, pixels.Scan0, noise.Length);
            photo.UnlockBits(pixels);
            byte[] photoJpeg = ExImage.ImageToByte(photo);
            Assert.Equal(new byte[] { 0xFF, 0xD9 }, photoJpeg.Skip(photoJpeg.Length - 2));

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            Picture().Save(path, ImageFormat.Png);
            try
            {
                byte[] file = ExImage.ImageToByte(path);
                // Given a path, the helper returns the file's bytes unchanged (PNG here), and
                // ByteToImage reads PNG as well as JPEG.
                Assert.Equal(File.ReadAllBytes(path), file);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)ExImage.ByteToImage(file)).GetPixel(6, 5).ToArgb());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
