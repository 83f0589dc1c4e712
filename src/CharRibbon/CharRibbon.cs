//CharRibbon.cs
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace CharRibbon
{
    /// <summary>
    /// Tab control that draws its own tab headers in one of four colour themes, gives each tab page
    /// a gradient TabRibbonPanel, and can collapse to a 26-pixel strip of tabs on double-click and
    /// grow back on a later click.
    /// </summary>
    public class CharRibbon : TabControl
    {
        #region Attributes
        public enum e_Style {Office2007Black,Office2007Silver,Office2007Blue,Custom }
        [Description("The styling of this CharRibbon")]
        public e_Style _Style=new e_Style();
        [Browsable(true),Category("Custom Ribbon Style")]
        private Color _Gradient1Custom = Color.White;
        [Browsable(true), Category("Custom Ribbon Style")]
        private Color _Gradient2Custom = Color.White;
        [Browsable(true), Category("Custom Ribbon Style")]
        private Color _Backcolor = Color.White;
        /// <summary>
        /// Pen colour for tab text; OnDrawItem overrides it for the three preset themes, so it only
        /// shows under Custom.
        /// </summary>
        private Color _TabColor = Color.FromArgb(21,66,139);
        private bool _UseAntiAlias = true;
        private bool _EnableHide = true;
        #endregion
        #region Properties
        [Description("The styling of this CharRibbon")]
        public e_Style Style
        {
            get { return _Style; }
            // Refresh comes before the event, so handlers run after the control has repainted in
            // the new theme.
            set { _Style = value; this.Refresh(); ribbonStyleChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// Unlike Style, this setter and the GradientEnd, RibbonBackcolor and TabColor setters do
        /// not call Refresh, so a new colour appears at the next repaint.
        /// </summary>
        public Color GradientStart
        {
            get { return _Gradient1Custom; }
            set { _Gradient1Custom = value; }
        }
        public Color GradientEnd
        {
            get { return _Gradient2Custom; }
            set { _Gradient2Custom = value; }
        }
        public Color RibbonBackcolor
        {
            get { return _Backcolor; }
            set { _Backcolor = value; }
        }
        public Color TabColor
        {
            get { return _TabColor; }
            set { _TabColor = value; }
        }
        [Description("Specifies whether to use AntiAliasing when rendering the CharRibbon's tabs.")]
        public bool UseAntiAlias
        {
            get { return _UseAntiAlias; }
            set { _UseAntiAlias = value; }
        }
        [Description("Gets or sets a value wether to hide the ribbon (except it's tabs) when a tab is double-clicked.")]
        public bool EnableHide
        {
            get { return _EnableHide; }
            set { _EnableHide = value; }
        }
        #endregion


        #region Default Subs

        /// <summary>
        /// Turns on double buffering, painting only in WM_PAINT, and user painting for this
        /// control, but only when a caller invokes it.
        /// </summary>
        public void Attributes()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        #endregion
        /// <summary>
        /// Backing delegate for OnRibbonStyleChanged; it is null until a handler is added, hence
        /// the null-conditional invoke in the Style setter.
        /// </summary>
        private EventHandler ribbonStyleChanged;
        public event EventHandler OnRibbonStyleChanged { add { ribbonStyleChanged += value; } remove { ribbonStyleChanged -= value; } }
        /// <summary>
        /// Height saved just before a double-click collapses the ribbon; it stays 0 until the first
        /// collapse, which keeps OnMouseClick from resizing before then.
        /// </summary>
        private int _ExpandedHeight;
        /// <summary>
        /// Switches to owner drawing here so that OnDrawItem paints each tab header.
        /// </summary>
        protected override void OnCreateControl()
        {
            
            base.OnCreateControl();
            DrawMode = TabDrawMode.OwnerDrawFixed;
            // Starts on the second tab, leaving tab 0 unselected; clicks and double-clicks on tab
            // 0 are ignored by the collapse and expand logic below.
            SelectedIndex = 1;
            // -1 means the pointer is over no tab.
            hoverindex = -1;
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Expands only when all three hold: the click is off tab 0, the control is exactly 26
            // pixels high, and a height was saved. Example: ribbon 120 high, double-click on tab 1
            // stores 120 and shrinks to 26; a later click on tab 2 restores 120.
            if (!GetTabRect(0).Contains(e.X, e.Y) && this.Height == 26 && _ExpandedHeight > 0)
            {
                this.Size = new Size(this.Width, _ExpandedHeight);
            }
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (EnableHide)
            {
                if (!GetTabRect(0).Contains(e.X, e.Y))
                {
                    // The current height has to be stored before the resize, because the resize
                    // overwrites it with 26.
                    _ExpandedHeight = this.Height;
                    this.Size = new Size(this.Width, 26);
                }
            }
        }
        private int hoverindex;

        /// <summary>
        /// Records the index of the tab under the pointer. If the pointer is over no tab, the
        /// previous index stays. If rectangles overlapped, the highest index would win because the
        /// loop does not break.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            for (int i = 0; i < this.TabCount; i++)
            {
                if (GetTabRect(i).Contains(e.X, e.Y))
                {
                    hoverindex = i;
                }
            }
        }
        /// <summary>
        /// Paints one tab header per call in this order: a translucent theme wash over the control,
        /// a focus fill, a rounded gradient for the selected tab, and the caption text. It then
        /// makes sure the tab's page holds a themed TabRibbonPanel.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (UseAntiAlias)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            }
            else
            {
                e.Graphics.SmoothingMode = SmoothingMode.None;
            }
            // The tab's bounds and a 2-pixel corner radius are copied into floats to build a
            // rounded-rectangle path below.
            float cornerrad = 0;
            cornerrad = 2;
            float _EMarginX = 0;
            _EMarginX = e.Bounds.X;
            float _EMarginY = 0;
            _EMarginY = e.Bounds.Y;
            float _BoundWidth = 0;
            _BoundWidth = e.Bounds.Width;
            float _BoundHeight = 0;
            _BoundHeight = e.Bounds.Height;

            // Rounded outline of the tab header, traced clockwise. Example with bounds X=4, Y=2,
            // W=60, H=20: the top edge runs from (6,2) to (60,2), then a 90° arc in the 4×4 box at
            // (60,2), the right edge from y=4 to y=18, and so on round to the top-left arc.
            GraphicsPath outlinepath = new GraphicsPath();
            outlinepath.AddLine(_EMarginX + cornerrad, _EMarginY, _EMarginX + _BoundWidth - cornerrad * 2, _EMarginY);
            outlinepath.AddArc(_EMarginX + _BoundWidth - cornerrad * 2, _EMarginY, cornerrad * 2, cornerrad * 2, 270, 90);
            outlinepath.AddLine(_EMarginX + _BoundWidth, _EMarginY + cornerrad, _EMarginX + _BoundWidth, _EMarginY + _BoundHeight - cornerrad * 2);
            outlinepath.AddArc(_EMarginX + _BoundWidth - cornerrad * 2, _EMarginY + _BoundHeight - cornerrad * 2, cornerrad * 2, cornerrad * 2, 0, 90);
            outlinepath.AddLine(_EMarginX + _BoundWidth - cornerrad * 2, _EMarginY + _BoundHeight, _EMarginX + cornerrad, _EMarginY + _BoundHeight);
            outlinepath.AddArc(_EMarginX, _EMarginY + _BoundHeight - cornerrad * 2, cornerrad * 2, cornerrad * 2, 90, 90);
            outlinepath.AddLine(_EMarginX, _EMarginY + _BoundHeight - cornerrad * 2, _EMarginX, _EMarginY + cornerrad);
            outlinepath.AddArc(_EMarginX, _EMarginY, cornerrad * 2, cornerrad * 2, 180, 90);
            outlinepath.CloseFigure();

            float _CornerRadius = 0;
            _CornerRadius = 2;
            float _MarginX = 0;
            _MarginX = e.Bounds.X;
            float _MarginY = 0;
            _MarginY = e.Bounds.Y;
            float _PageWidth = 0;
            _PageWidth = this.TabPages[e.Index].Width - 1;
            float _PageHeight = 0;
            _PageHeight = this.TabPages[e.Index].Height - 1;
            GraphicsPath _GPath = new GraphicsPath();
            //Creates the TabPage's bounds
            _GPath.AddLine(_MarginX + _CornerRadius, _MarginY, _MarginX + _PageWidth - _CornerRadius * 2, _MarginY);
            _GPath.AddArc(_MarginX + _PageWidth - _CornerRadius * 2, _MarginY, _CornerRadius * 2, _CornerRadius * 2, 270, 90);
            _GPath.AddLine(_MarginX + _PageWidth, _MarginY + _CornerRadius, _MarginX + _PageWidth, _MarginY + _PageHeight - _CornerRadius * 2);
            _GPath.AddArc(_MarginX + _PageWidth - _CornerRadius * 2, _MarginY + _PageHeight - _CornerRadius * 2, _CornerRadius * 2, _CornerRadius * 2, 0, 90);
            _GPath.AddLine(_MarginX + _PageWidth - _CornerRadius * 2, _MarginY + _PageHeight, _MarginX + _CornerRadius, _MarginY + _PageHeight);
            _GPath.AddArc(_MarginX, _MarginY + _PageHeight - _CornerRadius * 2, _CornerRadius * 2, _CornerRadius * 2, 90, 90);
            _GPath.AddLine(_MarginX, _MarginY + _PageHeight - _CornerRadius * 2, _MarginX, _MarginY + _CornerRadius);
            _GPath.AddArc(_MarginX, _MarginY, _CornerRadius * 2, _CornerRadius * 2, 180, 90);
            _GPath.CloseFigure();
            _GPath.Dispose();

            // Washes the whole control, not only this tab, with the theme colour. The preset
            // colours carry alpha 50, so whatever was drawn beneath shows through; Custom uses
            // RibbonBackcolor as given.
            switch (Style)
            {
                case e_Style.Office2007Silver:
                    Pen bg90 = new Pen(Color.FromArgb(50, 208, 212, 221));
                    // Pen.Brush supplies a solid brush of the pen's colour, which FillRectangle
                    // uses here.
                    e.Graphics.FillRectangle(bg90.Brush, 0, 0, Width - 1, Height - 1);
                    bg90.Dispose();
                    break;
                case e_Style.Office2007Black:
                    Pen bg7 = new Pen(Color.FromArgb(50, 166, 166, 166));
                    e.Graphics.FillRectangle(bg7.Brush, 0, 0, Width - 1, Height - 1);
                    bg7.Dispose();
                    break;
                case e_Style.Office2007Blue:
                    Pen bg4 = new Pen(Color.FromArgb(50, 191, 219, 255));
                    e.Graphics.FillRectangle(bg4.Brush, 0, 0, Width - 1, Height - 1);
                    bg4.Dispose();
                    break;
                case e_Style.Custom:
                    Pen bg2 = new Pen(this._Backcolor);
                    e.Graphics.FillRectangle(bg2.Brush, 0, 0, Width - 1, Height - 1);
                    bg2.Dispose();
                    break;
            }
            // A focus fill is drawn only for Black (red) and Blue; Silver and Custom draw nothing
            // here.
            if (((e.State & DrawItemState.Focus) == DrawItemState.Focus))
            {
                switch (Style)
                {
                    case e_Style.Office2007Black:
                        Pen ls7 = new Pen(Color.Red);
                        e.Graphics.FillRectangle(ls7.Brush, e.Bounds);
                        ls7.Dispose();
                        break;
                    case e_Style.Office2007Blue:
                        Pen ls4 = new Pen(Color.FromArgb(191, 219, 255));
                        e.Graphics.FillRectangle(ls4.Brush, e.Bounds);
                        ls4.Dispose();
                        break;
                }
            }
            // The selected tab gets a top-to-bottom gradient (angle 90) across its bounds, clipped
            // to the rounded outline. This is drawn after the focus fill, so the focus colour can
            // show only at the clipped corners.
            if (((e.State & DrawItemState.Selected) == DrawItemState.Selected))
            {
                switch (Style)
                {
                    case e_Style.Office2007Blue:
                        // The gradient runs from white at the top to the theme colour at the
                        // bottom of e.Bounds.
                        LinearGradientBrush ls10 = new LinearGradientBrush(e.Bounds, Color.White, Color.FromArgb(225, 234, 246), 90.0f, false);
                        e.Graphics.FillPath(ls10, outlinepath);
                        ls10.Dispose();
                        break;
                    case e_Style.Office2007Black:
                        LinearGradientBrush ls7 = new LinearGradientBrush(e.Bounds, Color.White, Color.FromArgb(217, 220, 225), 90.0f, false);
                        e.Graphics.FillPath(ls7, outlinepath);
                        ls7.Dispose();
                        break;
                    case e_Style.Office2007Silver:
                        LinearGradientBrush ls6 = new LinearGradientBrush(e.Bounds, Color.White, Color.FromArgb(232, 236, 242), 90.0f, false);
                        e.Graphics.FillPath(ls6, outlinepath);
                        ls6.Dispose();
                        break;
                    case e_Style.Custom:
                        // Custom takes both ends of the gradient from the GradientStart and
                        // GradientEnd properties.
                        LinearGradientBrush ls2 = new LinearGradientBrush(e.Bounds, GradientStart, GradientEnd, 90.0f, false);
                        e.Graphics.FillPath(ls2, outlinepath);
                        ls2.Dispose();
                        break;
                }
            }

            StringFormat strFormat = new StringFormat();
            
            // The pen is used only for its colour: TabColor by default, replaced by a fixed colour
            // for each preset theme.
            Pen bb = new Pen(TabColor);
            switch (Style)
            {
                case e_Style.Office2007Blue:
                    bb.Color = Color.FromArgb(59, 95, 191);
                    break;
                case e_Style.Office2007Black:
                    bb.Color = Color.FromArgb(123, 70, 98);
                    break;
                case e_Style.Office2007Silver:
                    bb.Color = Color.FromArgb(126, 84, 113);
                    break;
            }
            // The text is drawn from the tab's top-left corner with a default StringFormat, so it
            // is not centred in the header.
            e.Graphics.DrawString(this.TabPages[e.Index].Text, e.Font, bb.Brush, e.Bounds.X, e.Bounds.Y, strFormat);
            bb.Dispose();
            strFormat.Dispose();
            // Each page holds one filled panel, added on the first draw of its tab; later draws
            // restyle that one.
            TabRibbonPanel p = null;
            foreach (Control c in this.TabPages[e.Index].Controls)
                if (c is TabRibbonPanel) p = (TabRibbonPanel)c;
            bool added = p == null;
            if (added) p = new TabRibbonPanel();
            // Docking is set again on every draw, so a panel that already exists is also forced to
            // fill its page.
            p.Dock = DockStyle.Fill;
            // Custom leaves the panel's style as it is; a new panel has the first enum member,
            // Office2007Black.
            switch (Style)
            {
                case e_Style.Office2007Black:
                    p.Style = TabRibbonPanel.e_Style.Office2007Black;
                    break;
                case e_Style.Office2007Blue:
                    p.Style = TabRibbonPanel.e_Style.Office2007Blue;
                    break;
                case e_Style.Office2007Silver:
                    p.Style = TabRibbonPanel.e_Style.Office2007Silver;
                    break;
            }
            // The panel is added to the page only after its style is set, so the page never holds
            // a new panel in its default style.
            if (added) this.TabPages[e.Index].Controls.Add(p);
            outlinepath.Dispose();
        }
    }
    /// <summary>
    /// Panel placed in each CharRibbon tab page, painting a three-stop vertical gradient chosen by
    /// its own Style.
    /// </summary>
    public class TabRibbonPanel : Panel
    {
        public enum e_Style { Office2007Black, Office2007Silver, Office2007Blue, Custom }
        private e_Style _Style;
        [Description("The styling of this CharRibbon")]
        public e_Style Style
        {
            get { return _Style; }
            // Refresh repaints the panel at once; CharRibbon sets this during its tab drawing.
            set { _Style = value; this.Refresh(); }
        }
        /// <summary>
        /// Builds a ColorBlend for the current style, puts it into a vertical gradient brush and
        /// fills the client area. Each of the four enum members sets the blend in exactly one
        /// branch.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color[] clrsBlend = {
									   Color.FromArgb(238,241,246),
									   Color.FromArgb(226,229,234),
									   Color.FromArgb(238,244,244)};
            // Stops at 0, 0.4 and 1: the middle colour falls 40% of the way down. For a 100-pixel
            // panel that is y=40.
            float[] fltPos ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend1 = {
									   Color.FromArgb(205,210,217),
									   Color.FromArgb(190,196,204),
									   Color.FromArgb(228,234,235)};
            float[] fltPos1 ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend2 = {
									   Color.FromArgb(220,231,244),
									   Color.FromArgb(204,220,238),
									   Color.FromArgb(216,232,245)};
            float[] fltPos2 ={ 0.0f, 0.4f, 1.0f };
            ColorBlend bClrBlend = new ColorBlend();
            // Custom has no gradient of its own: it fills with BackColor.
            if (Style == e_Style.Custom)
            {
                // Two identical stops make the fill solid BackColor, so Custom panels look flat.
                bClrBlend.Colors = new Color[] { this.BackColor, this.BackColor };
                bClrBlend.Positions = new float[] { 0.0f, 1.0f };
            }
            if (Style == e_Style.Office2007Blue)
            {
                bClrBlend.Colors = clrsBlend2;
                bClrBlend.Positions = fltPos2;
            }
            if (Style == e_Style.Office2007Black)
            {
                bClrBlend.Colors = clrsBlend1;
                bClrBlend.Positions = fltPos1;
            }
            if (Style == e_Style.Office2007Silver)
            {
                bClrBlend.Colors = clrsBlend;
                bClrBlend.Positions = fltPos;
            }
            // The white-to-white colours only satisfy the constructor; InterpolationColors
            // replaces them with the chosen blend before filling.
            LinearGradientBrush lgBrush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.White, 90.00F, false);


            lgBrush.InterpolationColors = bClrBlend;
            e.Graphics.FillRectangle(lgBrush, this.ClientRectangle);
            lgBrush.Dispose();
        }
    }
    /// <summary>
    /// Group-like panel: it fills with a theme gradient, shades a 15-pixel caption strip along the
    /// bottom, outlines the whole panel with rounded corners, and centres the text caption in the
    /// strip. Unlike the other styled classes, it has no Custom member.
    /// </summary>
    public class RibbonPaneltab : Panel
    {
        public enum e_Style { Office2007Black, Office2007Silver, Office2007Blue }
        private e_Style _Style;
        [Description("The styling of this RibbonPanel")]
        public e_Style Style
        {
            get { return _Style; }
            set { _Style = value; this.Refresh(); }
        }
        /// <summary>
        /// Caption shown in the bottom strip. Its setter does not repaint, so a change appears at
        /// the next paint.
        /// </summary>
        private string _Text = "";
        public string text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// Drawing order matters: background gradient, caption strip, outline, then text. The
        /// outline is drawn after both fills so neither covers it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs t)
        {
            Graphics e = t.Graphics;
            e.SmoothingMode = SmoothingMode.AntiAlias;
            float _Corner = 0;
            _Corner = 2;
            float _Mx = 0;
            _Mx = 0;
            float _My = 0;
            _My = 0;
            float _AWidth = 0;
            // Width-1 and Height-1 keep the outline's right and bottom edges inside the client
            // area.
            _AWidth = this.Width - 1;
            float _AHeight = 0;
            _AHeight = this.Height - 1;
            GraphicsPath _Out = new GraphicsPath();
            _Out.AddLine(_Mx + _Corner, _My, _Mx + _AWidth - _Corner * 2, _My);
            _Out.AddArc(_Mx + _AWidth - _Corner * 2, _My, _Corner * 2, _Corner * 2, 270, 90);
            _Out.AddLine(_Mx + _AWidth, _My + _Corner, _Mx + _AWidth, _My + _AHeight - _Corner * 2);
            _Out.AddArc(_Mx + _AWidth - _Corner * 2, _My + _AHeight - _Corner * 2, _Corner * 2, _Corner * 2, 0, 90);
            _Out.AddLine(_Mx + _AWidth - _Corner * 2, _My + _AHeight, _Mx + _Corner, _My + _AHeight);
            _Out.AddArc(_Mx, _My + _AHeight - _Corner * 2, _Corner * 2, _Corner * 2, 90, 90);
            _Out.AddLine(_Mx, _My + _AHeight - _Corner * 2, _Mx, _My + _Corner);
            _Out.AddArc(_Mx, _My, _Corner * 2, _Corner * 2, 180, 90);
            _Out.CloseFigure();
            float _Corner1 = 0;
            _Corner1 = 2;
            float _Mxe = 0;
            _Mxe = 0;
            float _Mye = 0;
            // Integer halves are added, so for an odd height the strip starts one pixel higher
            // than Height-15. Example: Height 51 gives 25+25-15 = 35, not 36.
            _Mye = this.Height / 2 + this.Height / 2 - 15;
            float _PWidth = 0;
            _PWidth = this.Width - 1;
            float _PHeight = 0;
            _PHeight = 15;
            // Caption strip: a rounded rectangle 15 pixels high across the full width, at the
            // bottom of the panel.
            GraphicsPath _Path = new GraphicsPath();
            _Path.AddLine(_Mxe + _Corner1, _Mye, _Mxe + _PWidth - _Corner1 * 2, _Mye);
            _Path.AddArc(_Mxe + _PWidth - _Corner1 * 2, _Mye, _Corner1 * 2, _Corner1 * 2, 270, 90);
            _Path.AddLine(_Mxe + _PWidth, _Mye + _Corner1, _Mxe + _PWidth, _Mye + _PHeight - _Corner1 * 2);
            _Path.AddArc(_Mxe + _PWidth - _Corner1 * 2, _Mye + _PHeight - _Corner1 * 2, _Corner1 * 2, _Corner1 * 2, 0, 90);
            _Path.AddLine(_Mxe + _PWidth - _Corner1 * 2, _Mye + _PHeight, _Mxe + _Corner1, _Mye + _PHeight);
            _Path.AddArc(_Mxe, _Mye + _PHeight - _Corner1 * 2, _Corner1 * 2, _Corner1 * 2, 90, 90);
            _Path.AddLine(_Mxe, _Mye + _PHeight - _Corner1 * 2, _Mxe, _Mye + _Corner1);
            _Path.AddArc(_Mxe, _Mye, _Corner1 * 2, _Corner1 * 2, 180, 90);
            _Path.CloseFigure();


            // The same three blends and the same style-to-blend mapping as TabRibbonPanel.
            Color[] clrsBlend = {
									   Color.FromArgb(238,241,246),
									   Color.FromArgb(226,229,234),
									   Color.FromArgb(238,244,244)};
            float[] fltPos ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend1 = {
									   Color.FromArgb(205,210,217),
									   Color.FromArgb(190,196,204),
									   Color.FromArgb(228,234,235)};
            float[] fltPos1 ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend2 = {
									   Color.FromArgb(220,231,244),
									   Color.FromArgb(204,220,238),
									   Color.FromArgb(216,232,245)};
            float[] fltPos2 ={ 0.0f, 0.4f, 1.0f };
            ColorBlend bClrBlend = new ColorBlend();
            if (Style == e_Style.Office2007Blue)
            {
                bClrBlend.Colors = clrsBlend2;
                bClrBlend.Positions = fltPos2;
            }
            if (Style == e_Style.Office2007Black)
            {
                bClrBlend.Colors = clrsBlend1;
                bClrBlend.Positions = fltPos1;
            }
            if (Style == e_Style.Office2007Silver)
            {
                bClrBlend.Colors = clrsBlend;
                bClrBlend.Positions = fltPos;
            }
            LinearGradientBrush lgBrush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.White, 90.00F, false);


            lgBrush.InterpolationColors = bClrBlend;
            e.FillRectangle(lgBrush, this.ClientRectangle);
            // The pen only carries a gradient brush picked by theme; every enum member has a case,
            // so the transparent default is always replaced. The gradient brush set on the pen is
            // not disposed here.
            Pen bg = new Pen(Color.Transparent);
            switch (Style)
            {
                case e_Style.Office2007Blue:
                    // The two blue stops differ by one in green, so the strip is close to a flat
                    // colour.
                    LinearGradientBrush bg2 = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(194, 216, 240), Color.FromArgb(194, 217, 240), 90.00F, false);
                    bg.Brush = bg2;
                    break;
                case e_Style.Office2007Black:
                    LinearGradientBrush bg3 = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(184, 185, 185), Color.FromArgb(158, 160, 160), 90.00F, false);
                    bg.Brush = bg3;
                    break;
                case e_Style.Office2007Silver:
                    LinearGradientBrush bg4 = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(222, 226, 238), Color.FromArgb(197, 201, 211), 90.00F, false);
                    bg.Brush = bg4;
                    break;
            }
            // The strip is filled with the gradient brush taken from the pen, not with the pen's
            // own colour.
            e.FillPath(bg.Brush, _Path);
            bg.Dispose();
            StringFormat f = new StringFormat();
            f.Alignment = StringAlignment.Center;
            // Light grey rounded border around the whole panel, drawn over both fills.
            Pen outline = new Pen(Color.LightGray);
            e.DrawPath(outline, _Out);
            outline.Dispose();
            Pen bb = new Pen(this.ForeColor);
            switch (Style)
            {
                case e_Style.Office2007Blue:
                    bb.Color = Color.FromArgb(59, 95, 191);
                    break;
                case e_Style.Office2007Black:
                    bb.Color = Color.FromArgb(123, 70, 98);
                    break;
                case e_Style.Office2007Silver:
                    bb.Color = Color.FromArgb(126, 84, 113);
                    break;
            }
            // With centre alignment, x = Width/2 is the midpoint of the text; y is the top of the
            // caption strip, computed with the same integer halves as the strip.
            e.DrawString(text, this.Font, bb.Brush, this.Width / 2, this.Height / 2 + this.Height / 2 - 15, f);
            bb.Dispose();
            f.Dispose();

            lgBrush.Dispose();
            _Out.Dispose();
            _Path.Dispose();
        }
    }
    /// <summary>
    /// NumericUpDown that lays a translucent orange tint over its client area whenever this OnPaint
    /// runs.
    /// </summary>
    public class CharNumericUpDown : NumericUpDown
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Alpha 100 of 255 keeps whatever the base painted visible under the orange.
            Pen backg = new Pen(Color.FromArgb(100, Color.Orange.R, Color.Orange.G, Color.Orange.B));
            e.Graphics.FillRectangle(backg.Brush, this.ClientRectangle);
            backg.Dispose();
        }
    }

    /// <summary>
    /// Button that opens an assigned context menu when clicked.
    /// </summary>
    public class CharRibbonDropDownButton : CharButton
    {
        private ContextMenuStrip _ddcms;
        public ContextMenuStrip DropDownMenu
        {
            get { return _ddcms; }
            set { _ddcms = value; }
        }
        /// <summary>
        /// The base click runs first. With no menu assigned the click does nothing more, and with a
        /// menu it opens at the pointer.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownMenu != null)
            {
                // MousePosition is in screen coordinates, which Show(Point) expects, so the menu
                // opens at the cursor whatever the button's position in its parent.
                DropDownMenu.Show(MousePosition);
            }
        }
    }

    /// <summary>
    /// Status strip whose background is repainted with a three-stop vertical gradient chosen by
    /// Style. Its default style is Office2007Black.
    /// </summary>
    public class CharStatusStrip : StatusStrip
    {
        public enum e_Style { Office2007Black,Office2007Silver,Office2007Blue }
        private e_Style _Style;
        [Description("The styling of this CharStatusStrip")]
        public e_Style Style
        {
            get { return _Style; }
            set { _Style = value; this.Refresh(); }
        }
        /// <summary>
        /// The gradient is filled after the base background, so it fully covers it.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Color[] clrsBlend = {
									   Color.FromArgb(211,228,250),
									   Color.FromArgb(189,214,245),
									   Color.FromArgb(205,224,247)};
            float[] fltPos ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend1 = {
									   Color.FromArgb(67,71,82),
									   Color.FromArgb(47,48,48),
									   Color.FromArgb(72,75,77)};
            float[] fltPos1 ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend2 = {
									   Color.FromArgb(227,228,232),
									   Color.FromArgb(169,175,182),
									   Color.FromArgb(199,201,206)};
            float[] fltPos2 ={ 0.0f, 0.4f, 1.0f };
            ColorBlend bClrBlend = new ColorBlend();
            // The blend arrays are named in a different order from the other classes: Blue takes
            // clrsBlend, Black clrsBlend1, Silver clrsBlend2. Check the mapping before reordering
            // them.
            switch (Style)
            {
                case e_Style.Office2007Blue:
                    bClrBlend.Colors = clrsBlend;
                    bClrBlend.Positions = fltPos;
                    break;
                case e_Style.Office2007Black:
                    bClrBlend.Colors = clrsBlend1;
                    bClrBlend.Positions = fltPos1;
                    break;
                case e_Style.Office2007Silver:
                    bClrBlend.Colors = clrsBlend2;
                    bClrBlend.Positions = fltPos2;
                    break;
            }

            LinearGradientBrush lgBrush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.White, 90.00F, false);


            lgBrush.InterpolationColors = bClrBlend;
            e.Graphics.FillRectangle(lgBrush, this.ClientRectangle);
            lgBrush.Dispose();
        }
    }

    public class CharToolStripLabel : ToolStripLabel
    {
        /// <summary>
        /// Set only to its initial value by the code here.
        /// </summary>
        private bool _isHovered = false;
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }
        /// <summary>
        /// Fills the label's own area with the orange gradient, then lets the base draw the text
        /// over it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Orange blend whose darkest stop sits 40% down, the same stop positions as the themed
            // classes.
            Color[] clrsBlend = {
									   Color.FromArgb(251,219,181),
									   Color.FromArgb(253,183,89),
									   Color.FromArgb(253,235,159)};
            float[] fltPos ={ 0.0f, 0.4f, 1.0f };

            
            ColorBlend bClrBlend = new ColorBlend();
            bClrBlend.Colors = clrsBlend;
            bClrBlend.Positions = fltPos;
            // The rectangle starts at Point.Empty because the fill covers only this label's own
            // area at its own Size.
            LinearGradientBrush lgBrush = new LinearGradientBrush(new Rectangle(Point.Empty, this.Size), Color.White, Color.White, 90.00F, false);


            lgBrush.InterpolationColors = bClrBlend;
            e.Graphics.FillRectangle(lgBrush, new Rectangle(Point.Empty, this.Size));
            lgBrush.Dispose();
            // The base is called last so the label text is drawn over the gradient.
            base.OnPaint(e);
        }
    }
    /// <summary>
    /// Tool strip whose background is repainted with a three-stop vertical gradient per Style. Each
    /// blend ends in a darker stop at the bottom edge.
    /// </summary>
    public class CharVBCodeStyleToolStrip : ToolStrip
    {
        public enum e_Style { Office2007Black, Office2007Silver, Office2007Blue }
        private e_Style _Style;
        [Description("The styling of this CharStatusStrip")]
        public e_Style Style
        {
            get { return _Style; }
            set { _Style = value; this.Refresh(); }
        }
        /// <summary>
        /// Same flow as CharStatusStrip: the base background, then a gradient blend fill over the
        /// whole client rectangle.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Color[] clrsBlend = {
									   Color.FromArgb(205,208,213),
									   Color.FromArgb(187,192,198),
									   Color.FromArgb(148,156,166)};
            float[] fltPos ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend1 = {
									   Color.FromArgb(227,239,255),
									   Color.FromArgb(218,234,255),
									   Color.FromArgb(111,157,217)};
            float[] fltPos1 ={ 0.0f, 0.4f, 1.0f };
            Color[] clrsBlend2 = {
									   Color.FromArgb(243,244,250),
									   Color.FromArgb(218,219,231),
									   Color.FromArgb(124,124,148)};
            float[] fltPos2 ={ 0.0f, 0.4f, 1.0f };
            ColorBlend bClrBlend = new ColorBlend();
            // Blue takes clrsBlend1, Black clrsBlend and Silver clrsBlend2.
            switch (Style)
            {
                case e_Style.Office2007Blue:
                    bClrBlend.Colors = clrsBlend1;
                    bClrBlend.Positions = fltPos1;
                    break;
                case e_Style.Office2007Black:
                    bClrBlend.Colors = clrsBlend;
                    bClrBlend.Positions = fltPos;
                    break;
                case e_Style.Office2007Silver:
                    bClrBlend.Colors = clrsBlend2;
                    bClrBlend.Positions = fltPos2;
                    break;
            }

            // As in the other classes, the white endpoints are placeholders overwritten by
            // InterpolationColors; the brush is disposed right after the fill.
            LinearGradientBrush lgBrush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.White, 90.00F, false);


            lgBrush.InterpolationColors = bClrBlend;
            e.Graphics.FillRectangle(lgBrush, this.ClientRectangle);
            lgBrush.Dispose();
        }
    }
}
