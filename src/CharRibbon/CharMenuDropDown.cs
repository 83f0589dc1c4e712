/*
 * A drop-down whose whole client area is filled with solid blue after the base background
 * painting.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CharRibbon
{
    public class CharMenuDropDown : ToolStripDropDown
    {

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.FillRectangle(Brushes.Blue, ClientRectangle);
        }
    }
}
