/*
 * Paints a thin vertical divider line in a settable colour on a panel that is sized 2 by 23 pixels
 * when it is constructed.
 */
namespace CharRibbon
{
    public class CharSplitter : System.Windows.Forms.Panel
    {
        private System.Drawing.Color _SplitterColor = System.Drawing.Color.LightGray;
        public CharSplitter()
        {
            Attributes();
        }
        private void Attributes()
        {
            this.Size = new System.Drawing.Size(2, 23);
        }


        public System.Drawing.Color SplitterColor
        {
            get { return _SplitterColor; }
            set { _SplitterColor = value; this.Invalidate(); }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {

            base.OnPaint(e);

            System.Drawing.Pen p = new System.Drawing.Pen(this.SplitterColor);

            System.Drawing.Point pstart = new System.Drawing.Point(1, 1);
            // The line runs down column 1 from row 1 to the bottom edge, so it follows any later
            // change of height.
            System.Drawing.Point pend = new System.Drawing.Point(1, this.Height);

            e.Graphics.DrawLine(p, pstart, pend);


            p.Dispose();

        }
    }


}
