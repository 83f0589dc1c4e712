/*
 * Draws a one-pixel rounded-rectangle outline just inside the edges of a flow layout panel. The
 * corner radius and the colour are set through properties, and each setter invalidates the panel
 * so it repaints.
 */
namespace CharRibbon
{
    public class CharRibbonRowLayout : System.Windows.Forms.FlowLayoutPanel
    {
        private int _Radius = 2;
        private System.Drawing.Color _OutlineColor = System.Drawing.Color.LightGray;

        /// <summary>
        /// Turns on double-buffered, fully user-drawn painting; these styles apply only once this
        /// method is called.
        /// </summary>
        public void Attributes()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        }
        public int Radius
        {
            get { return this._Radius; }
            set
            {
                this._Radius = value;
                this.Invalidate();
            }
        }

        public System.Drawing.Color OutLineColor
        {
            get { return this._OutlineColor; }
            set
            {
                this._OutlineColor = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {

            base.OnPaint(e);

            float r = 0;
            r = this.Radius;


            float x = 0;
            x = 0;

            float y = 0;
            y = 0;

            float w = 0;
            // Subtracting one keeps the right and bottom strokes on the last pixel column and row
            // instead of one past them.
            w = this.Width - 1;

            float h = 0;
            h = this.Height - 1;

            System.Drawing.Pen p = new System.Drawing.Pen(this._OutlineColor);
            //Create Round rectangle path
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // Four edge lines are joined by four quarter arcs, each drawn in a square box 2r wide
            // at a corner; with Radius 2 on a 200 by 40 panel, the top-right arc box is 4 by 4 at
            // (195, 0).
            path.AddLine(x + r, y, (x + w) - (r * 2), y);
            path.AddArc((x + w) - (r * 2), y, r * 2, r * 2, 270, 90);
            path.AddLine(x + w, y + r, x + w, (y + h) - (r * 2));
            path.AddArc((x + w) - (r * 2), (y + h) - (r * 2), r * 2, r * 2, 0, 90);
            path.AddLine((x + w) - (r * 2), y + h, x + r, y + h);
            path.AddArc(x, (y + h) - (r * 2), r * 2, r * 2, 90, 90);
            path.AddLine(x, (y + h) - (r * 2), x, y + r);
            path.AddArc(x, y, r * 2, r * 2, 180, 90);
            path.CloseFigure();

            e.Graphics.DrawPath(p, path);

            path.Dispose();
            p.Dispose();

        }
    }

}
