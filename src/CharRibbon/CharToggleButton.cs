/*
 * Draws a two-state WinForms button: each mouse click flips Checked and invalidates. Each paint
 * fills a style gradient or a flat BackColor, lays a second gradient over it while Checked is
 * true, draws Image for two of the alignments, then centres the text on top. Painting never clears
 * Checked, so the pressed look stays until the next click. Changing Style repaints at once through
 * Refresh.
 */
namespace CharRibbon
{
    public class CharToggleButton : System.Windows.Forms.Button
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
            set
            {
                this._Style = value;
                this.Refresh();
            }
        }



        /// <summary>
        /// Code can set Checked to show or clear the pressed look, but the setter does not repaint
        /// by itself.
        /// </summary>
        public bool Checked
        {
            get { return this._pressed; }
            set { this._pressed = value; }
        }

        /// <summary>
        /// The two branches flip Checked on every click; Invalidate then draws the new state.
        /// </summary>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs t)
        {
            base.OnMouseClick(t);
            if ((Checked == false))
            {
                this.Checked = true;
            }
            else if ((Checked == true))
            {
                this.Checked = false;
            }

            this.Invalidate();

        }


        /// <summary>
        /// base.OnPaint draws the stock button, including any Image, but the full-rectangle fills
        /// below paint over it, so the image is drawn again further down.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            System.Drawing.Graphics g = pevent.Graphics;
            System.Drawing.Color[] s = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(238, 241, 246), System.Drawing.Color.FromArgb(226, 229, 234), System.Drawing.Color.FromArgb(238,
		244, 244)};
            System.Drawing.Color[] c1 = s;
            // Stops put the first colour at the top, the second at 40% of the height and the third
            // at the bottom.
            float[] p = new float[] {0, 0.4f, 1};
            float[] p1 = p;

            System.Drawing.Color[] s2 = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(205, 210, 217), System.Drawing.Color.FromArgb(190, 196, 204), System.Drawing.Color.FromArgb(228,
		234, 235)};
            System.Drawing.Color[] c1s2 = s2;


            float[] ptbllue = new float[] {0, 0.4f, 1};
            System.Drawing.Color[] c1blue = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(220, 231, 244), System.Drawing.Color.FromArgb(204, 220, 238), System.Drawing.Color.FromArgb(216,
		232, 245)};

            // Custom has no gradient of its own: it fills with BackColor.
            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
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

            // The White colours are placeholders that InterpolationColors replaces; 90 degrees
            // runs the gradient from top to bottom.
            System.Drawing.Drawing2D.LinearGradientBrush bgb = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, System.Drawing.Color.White, System.Drawing.Color.White, 90f, false);
            bgb.InterpolationColors = cb;
            g.FillRectangle(bgb, this.ClientRectangle);
            bgb.Dispose();

            // Drawn after the background, this gradient covers it completely for as long as
            // Checked holds.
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
            }

            // Only MiddleCenter and TopCenter place an image; with any other ImageAlign, the image
            // stays hidden under the fills. On an 80-pixel-wide button with a 32-pixel image,
            // integer centring gives x = 24.
            if ((this.Image != null) && (this.ImageAlign == System.Drawing.ContentAlignment.MiddleCenter))
            {
                // The image's centre is placed at the middle of the button.
                g.DrawImage(this.Image, (this.Width - this.Image.Width) / 2, (this.Height - this.Image.Height) / 2);
            }
            if ((this.Image != null) && (this.ImageAlign == System.Drawing.ContentAlignment.TopCenter))
            {
                // Centred across the button, with its top edge on the button's top edge.
                g.DrawImage(this.Image, (this.Width - this.Image.Width) / 2, 0);
            }

            System.Drawing.StringFormat stfrrmt = new System.Drawing.StringFormat();
            stfrrmt.LineAlignment = System.Drawing.StringAlignment.Center;
            stfrrmt.Alignment = System.Drawing.StringAlignment.Center;
            // The pen keeps ForeColor for Custom and takes a fixed colour for each of the three
            // Office styles; only its Brush is used.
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

            // The text is drawn last so it sits over the image; centred alignment on the point
            // (Width/2, Height/2) centres it in the button.
            g.DrawString(this.Text, this.Font, pen.Brush, (this.Width / 2), (this.Height / 2), stfrrmt);

            pen.Dispose();
            stfrrmt.Dispose();
        }
    }

}
