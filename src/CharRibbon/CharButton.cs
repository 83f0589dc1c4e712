/*
 * Draws a WinForms button whose background is one of three fixed vertical gradients or a flat
 * BackColor fill, with its text centred on top in a colour chosen by Style. A mouse click sets
 * Checked and invalidates. The next paint lays a second gradient over the background and then
 * clears Checked, so the pressed look lasts only until the following repaint. Changing Style
 * repaints at once through Refresh.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CharRibbon
{
    public class CharButton : System.Windows.Forms.Button
    {
        public enum e_Style
        {
            Office2007Black,
            Office2007Silver,
            Office2007Blue,
            Custom
        }


        /// <summary>
        /// Public backing field for Style; writing it directly skips the repaint that the property
        /// setter performs.
        /// </summary>
        [System.ComponentModel.Description("The styling of this CharRibbon")]
        public e_Style _Style;

        private bool _pressed = false;

        [System.ComponentModel.Description("The styling of this CharRibbon")]
        public e_Style Style
        {
            get { return _Style; }
            // Refresh repaints synchronously, so the new style shows before the setter returns.
            set
            {
                this._Style = value;
                this.Refresh();
            }
        }



        /// <summary>
        /// Setting Checked alone does not repaint; the change shows only after the control is
        /// invalidated.
        /// </summary>
        public bool Checked
        {
            get { return this._pressed; }
            set { this._pressed = value; }
        }

        /// <summary>
        /// Invalidate queues the paint that draws the highlight, and OnPaint then clears the flag,
        /// so each click yields one highlighted paint.
        /// </summary>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs t)
        {
            base.OnMouseClick(t);
            this.Checked = true;
            this.Invalidate();

        }


        /// <summary>
        /// base.OnPaint draws the stock button first, but the full-rectangle fills below cover it,
        /// leaving only what this method draws.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            System.Drawing.Graphics g = pevent.Graphics;
            System.Drawing.Color[] s = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(238, 241, 246), System.Drawing.Color.FromArgb(226, 229, 234), System.Drawing.Color.FromArgb(238,
		244, 244)};
            System.Drawing.Color[] c1 = s;
            // Stops for the three-colour blends put the first colour at the top, the second at 40%
            // of the height and the third at the bottom; on a 30-pixel-high button the middle
            // colour sits at row 12.
            float[] p = new float[] {0, 0.4f, 1};
            float[] p1 = p;

            System.Drawing.Color[] s2 = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(205, 210, 217), System.Drawing.Color.FromArgb(190, 196, 204), System.Drawing.Color.FromArgb(228,
		234, 235)};
            System.Drawing.Color[] c1s2 = s2;


            float[] ptbllue = new float[] {0, 0.4f, 1};
            System.Drawing.Color[] c1blue = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(220, 231, 244), System.Drawing.Color.FromArgb(204, 220, 238), System.Drawing.Color.FromArgb(216,
		232, 245)};

            // Each of the four enum values assigns both Colors and Positions, with matching
            // lengths.
            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
            // A Custom style has no gradient of its own: it fills with BackColor.
            if ((Style == e_Style.Custom))
            {
                cb.Colors = new System.Drawing.Color[] {this.BackColor, this.BackColor};
                cb.Positions = new float[] {0, 1};
            }

            if ((Style == e_Style.Office2007Blue))
            {
                cb.Colors = c1blue;
                cb.Positions = ptbllue;
            }


            if ((Style == e_Style.Office2007Black))
            {
                cb.Colors = c1s2;
                cb.Positions = p1;
            }


            if ((Style == e_Style.Office2007Silver))
            {
                cb.Colors = c1;
                cb.Positions = p;
            }

            // The two White colours are placeholders that InterpolationColors replaces; the 90
            // degree angle runs the gradient from top to bottom.
            System.Drawing.Drawing2D.LinearGradientBrush bgb = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, System.Drawing.Color.White, System.Drawing.Color.White, 90f, false);
            bgb.InterpolationColors = cb;
            g.FillRectangle(bgb, this.ClientRectangle);
            bgb.Dispose();

            // Resetting Checked inside the paint means any later repaint draws the plain
            // background again.
            if ((Checked == true))
            {
                System.Drawing.Color[] s1 = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(251, 219, 181), System.Drawing.Color.FromArgb(253, 183, 89), System.Drawing.Color.FromArgb(253,
		235, 159)};
                System.Drawing.Color[] c11 = s1;
                float[] p3 = new float[] {0, 0.4f, 1};
                float[] p12 = p3;

                System.Drawing.Drawing2D.ColorBlend colb = new System.Drawing.Drawing2D.ColorBlend();
                colb.Colors = c11;
                colb.Positions = p12;
                System.Drawing.Drawing2D.LinearGradientBrush lgbc = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, System.Drawing.Color.White, System.Drawing.Color.White, 90f, false);
                lgbc.InterpolationColors = colb;
                g.FillRectangle(lgbc, this.ClientRectangle);
                lgbc.Dispose();
                Checked = false;
            }



            System.Drawing.StringFormat stfrrmt = new System.Drawing.StringFormat();
            stfrrmt.LineAlignment = System.Drawing.StringAlignment.Center;
            stfrrmt.Alignment = System.Drawing.StringAlignment.Center;
            // Custom keeps ForeColor; the switch gives each Office style a fixed text colour. Only
            // the pen's Brush is used.
            System.Drawing.Pen pen = new System.Drawing.Pen(this.ForeColor);
            switch (this.Style)
            {
                case e_Style.Office2007Blue:
                    pen.Color = System.Drawing.Color.FromArgb(59, 95, 191);
                    break;
                case e_Style.Office2007Black:
                    pen.Color = System.Drawing.Color.FromArgb(123, 70, 98);
                    break;
                case e_Style.Office2007Silver:
                    pen.Color = System.Drawing.Color.FromArgb(126, 84, 113);
                    break;
            }

            // With both alignments centred, the text is centred on this point; a 75 by 23 button
            // gives (37, 11) through integer division.
            g.DrawString(this.Text, this.Font, pen.Brush, (this.Width / 2), (this.Height / 2), stfrrmt);

            pen.Dispose();
            stfrrmt.Dispose();
        }
    }

}
