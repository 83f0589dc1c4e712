/*
 * Draws a filled #4a6b96 dot over a radio button's glyph while it is checked, both in OnPaint and
 * straight after many mouse, focus and state events. Each event override first runs the base
 * handler, then opens its own Graphics with CreateGraphics, draws the 7-by-7 dot at (2,4) with
 * antialiasing, and disposes the pen and the Graphics. Drawing done this way is not kept, and the
 * next paint erases it; OnPaint is the one place the dot is redrawn as part of normal painting.
 * Hover also adds a light-yellow ring and a blue outline.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CharRibbon
{
    public class CharRadioButton : RadioButton
    {
        /// <summary>
        /// After the base raises CheckedChanged, the dot is drawn if the button is now checked.
        /// When it becomes unchecked nothing is drawn here; the dot goes away only at a later
        /// paint, because OnPaint skips it while unchecked.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                // The colour string is parsed on every call. The same literal appears in every
                // handler, so a colour change must be made in all of them.
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                // The bounds run x 2 to 9 and y 4 to 11, which centres the dot at (5.5, 7.5).
                // These are fixed pixels; nothing here reads CheckAlign or the control's size.
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        /// <summary>
        /// Same redraw as OnCheckedChanged, run as the pointer leaves the control.
        /// </summary>
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        /// <summary>
        /// Same redraw, run when the control loses focus.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        protected override void OnMouseEnter(EventArgs eventargs)
        {
            base.OnMouseEnter(eventargs);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        /// <summary>
        /// Runs when the control loses mouse capture, and redraws the dot each time.
        /// </summary>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        /// <summary>
        /// A single click passes through several of these overrides (down, click, mouse click, up),
        /// and each one draws the dot again.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;
            Pen RadioButtonPen = new Pen(Color.LightYellow);
            // The ring runs x 3 to 8 and y 5 to 10. It shares the dot's centre and lies inside it,
            // so when the button is checked the fill drawn next covers the ring; the ring shows
            // only while unchecked.
            G.DrawEllipse(RadioButtonPen, 3, 5, 5, 5);

            if (this.Checked == true)
            {
                Pen EllipsePen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(EllipsePen.Brush, 2, 4, 7, 7);
                EllipsePen.Dispose();
            }

            Pen OutlinePen = new Pen(ColorTranslator.FromHtml("#0000FF"));
            // The outline spans x 0 to 12 and y 2 to 14, centred at (6, 8), half a pixel right of
            // and below the dot's centre.
            G.DrawEllipse(OutlinePen, 0, 2, 12, 12);
            OutlinePen.Dispose();
            // RadioButtonPen was created before the checked branch, so it stays alive until here.
            // Both pens and the Graphics are released at the end.
            RadioButtonPen.Dispose();
            G.Dispose();
        }

        /// <summary>
        /// Runs on every pointer movement over the control, so a new Graphics and pen are created
        /// and disposed for each move.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            // Antialiasing is set after the base has drawn, so it affects only the dot. The
            // Graphics belongs to the paint event and is not disposed here.
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                pevent.Graphics.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
        }

        /// <summary>
        /// base.OnClick is where a radio button with AutoCheck becomes checked, so Checked is read
        /// after it.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            Graphics G = this.CreateGraphics();
            G.SmoothingMode = SmoothingMode.AntiAlias;

            if (this.Checked == true)
            {
                Pen RadioButtonPen = new Pen(ColorTranslator.FromHtml("#4a6b96"));
                G.FillEllipse(RadioButtonPen.Brush, 2, 4, 7, 7);
                RadioButtonPen.Dispose();
            }
            G.Dispose();
        }

        
    }
}
