/*
 * Draws a caption over the picture box image, using a settable text, font, colour and target
 * rectangle. Each setter stores its value and calls Invalidate, and OnPaint draws the string,
 * centred both ways inside that rectangle, on top of whatever the base PictureBox painted.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QQGroup.AppLogin
{
    public class MyPicBox : PictureBox
    {
        /// <summary>
        /// Default caption area is 100 by 30 at the top left; TLogin sets it to 300 by 70.
        /// </summary>
        private Rectangle _Rectangle = new Rectangle(0, 0, 100, 30);
        private Color _Color = Color.White;
        public Rectangle TextRectangle
        {
            get
            {
                return _Rectangle;
            }
            set
            {
                _Rectangle = value;
                this.Invalidate();
            }
        }

        public Color TextColor
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Redeclared with new and marked Browsable so the caption can be edited in the designer,
        /// where PictureBox normally hides Text.
        /// </summary>
        [Browsable(true)]
        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (StringFormat strFormat = new StringFormat())
            using (SolidBrush brush = new SolidBrush(_Color))
            {
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                // Centring is relative to _Rectangle rather than the whole control, so text wider
                // than the rectangle wraps and is clipped inside it.
                e.Graphics.DrawString(Text, Font, brush, _Rectangle, strFormat);
            }
        }
    }
}
