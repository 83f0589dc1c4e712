/*
 * A ListBox subclass that washes its whole client area in translucent orange. The fill is laid
 * down in both the background and the foreground paint steps, and double-buffering styles are
 * available through Attributes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CharRibbon
{
    public class CharComboBox : ListBox
    {
        private bool _IsHovered = false;

        /// <summary>
        /// The styles apply only after a caller runs this method. UserPaint is what makes WinForms
        /// send a ListBox's drawing through OnPaint, so the fill there depends on it.
        /// </summary>
        public void Attributes()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }


        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);

            Graphics G = pevent.Graphics;

            // Only the pen's Brush is used. Alpha 100 of 255 is about 39 percent; when both this
            // and OnPaint fill, the layers stack to about 63 percent, since 1 − 0.61 × 0.61 ≈
            // 0.63.
            Pen TransparentPen = new Pen(Color.FromArgb(100, Color.Orange.R, Color.Orange.G, Color.Orange.B));

            G.FillRectangle(TransparentPen.Brush, ClientRectangle);
            TransparentPen.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics G = e.Graphics;

            Pen TransparentPen = new Pen(Color.FromArgb(100, Color.Orange.R, Color.Orange.G, Color.Orange.B));

            G.FillRectangle(TransparentPen.Brush, ClientRectangle);
            TransparentPen.Dispose();


        }


        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Stays true once set; nothing in the class clears it.
            _IsHovered = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

        }


    }
}
