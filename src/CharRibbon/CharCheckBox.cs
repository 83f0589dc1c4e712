/*
 * Paints a translucent orange tint over the box area of a check box: once when the mouse hovers,
 * and on every paint while the state is Indeterminate. Both paths use the same fixed 12-by-12
 * square at (0,1), whatever the CheckAlign or Font.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CharRibbon
{
    public class CharCheckBox : CheckBox
    {
        /// <summary>
        /// This draws outside the paint cycle through CreateGraphics, so the tint and border vanish
        /// at the next repaint. OnPaint below is the only place that draws again, and only in the
        /// Indeterminate state.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);

            // Alpha 59 of 255 is about 23 percent opacity, so the glyph underneath stays visible.
            // The gradient axis from (1,0) to (0,1) is under 1.5 pixels long, so the colours
            // repeat across the square instead of spreading over it.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(1, 0), new Point(0, 1), Color.FromArgb(59, Color.Orange.R, Color.Orange.G, Color.Orange.B), Color.FromArgb(59, Color.OrangeRed.R, Color.OrangeRed.G, Color.OrangeRed.B));
            Graphics G = this.CreateGraphics();

            Rectangle RectangleBrushArea = new Rectangle(0, 1, 12, 12);
            G.FillRectangle(brush, RectangleBrushArea);
            brush.Dispose();

            Pen RectanglePen = new Pen(Color.MidnightBlue);
            Rectangle RectanglePenArea = new Rectangle(0, 1, 12, 12);
            // With a one-pixel pen, DrawRectangle on a 12-by-12 rectangle outlines x 0 to 12 and y
            // 1 to 13, one pixel past the filled area on the right and bottom.
            G.DrawRectangle(RectanglePen, RectanglePenArea);
            RectanglePen.Dispose();
            // G came from CreateGraphics, so this method owns it and must dispose it.
            G.Dispose();
        }


        


        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first so the tint lands on top of the standard glyph rather than
            // under it.
            base.OnPaint(e);

            if (CheckState == CheckState.Indeterminate)
            {
                
                    LinearGradientBrush brush = new LinearGradientBrush(new Point(1, 0), new Point(0, 1), Color.FromArgb(59, Color.Orange.R, Color.Orange.G, Color.Orange.B), Color.FromArgb(59, Color.OrangeRed.R, Color.OrangeRed.G, Color.OrangeRed.B));
                    // The paint event owns e.Graphics, so it is used here but not disposed.
                    Graphics G = e.Graphics;

                    Rectangle RectangleBrushArea = new Rectangle(0, 1, 12, 12);
                    G.FillRectangle(brush, RectangleBrushArea);
                    brush.Dispose();
            }
           
        }

    }
}
