using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace CharRibbon
{
    /// <summary>
    /// Represents a toolbar style component.
    /// </summary>
    public class QATToolBar : ToolStrip
    {

        #region Enum Definition

        /// <summary>
        /// Styling enumeration for the QATToolBar.
        /// </summary>
        public enum e_Style
        {
           Office2007Black,
           Office2007Silver,
           Office2007Blue             
        }

        #endregion Enum Definition


        #region Local Variables
        /// <summary>
        /// Defaults to Office2007Black, the first enum value, so new toolbars paint grey.
        /// </summary>
        private e_Style _Style;
        private CharRibbon _CRibbon;
        private ContextMenuStrip RibbonContext = new ContextMenuStrip();
        #endregion Local Variables


        #region Properties

        /// <summary>
        /// Gets or sets the styling of this <see cref="QATToolBar"/> <see cref="ToolStrip"/>.
        /// </summary>
        /// <value>One of the <see cref="e_Style"/> values. The default is <see cref="e_Style.Office2007Black"/>.</value>
        [Description("The styling of this CharStatusStrip")]        
        public e_Style Style
        {
            get { return _Style; }
            set { 
                // Refresh repaints immediately so OnPaint applies the new background colour.
                _Style = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets the association to this specific instance of CharRibbon.
        /// </summary>
        public CharRibbon CharRibbon
        {
            get { return _CRibbon; }
            // Only stores the reference; setting it does not repaint or subscribe to the ribbon.
            set { _CRibbon = value; }
        }
        #endregion Properties

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Runs on every control creation, so each time the handle is created another item is
            // added to RibbonContext.
            RibbonContext.Items.Add("hello!!");
            ContextMenuStrip = RibbonContext;

            
        }

        #region Event Overriders
        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        /// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Starts as Color.Transparent so styles without a case in the switch leave the fill
            // invisible.
            SolidBrush brush = new SolidBrush(Color.Transparent);

            switch (Style) //Set background color
            {
                case e_Style.Office2007Black:
                    brush.Color = Color.FromArgb(140, 142, 145);
                    break;
            }

            // The fill runs before base.OnPaint, so the items are drawn over it; only
            // Office2007Black gives an opaque grey, the other styles fill with Color.Transparent.
            e.Graphics.FillRectangle(brush, ClientRectangle); //Draw background
            brush.Dispose();  //Cleanup

            base.OnPaint(e);
        }

        #endregion Event Overriders

    }
}
