/*
 * A demo form whose menu items switch a set of themed controls among three styles. Each Click
 * handler assigns the matching enum value to every control's Style property.
 */
using System;
using System.Windows.Forms;

namespace CharRibbonLibrary
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Creates the controls and wires the menu Click handlers. Every field the handlers use
            // is null until this runs.
            InitializeComponent();

          
        }

        private void office2007SilverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All three handlers set the same nine controls. A themed control added to the form
            // must go into all three, or it keeps whatever look it had.
            charRibbon1.Style = CharRibbon.CharRibbon.e_Style.Office2007Silver;
            // Each control type has its own e_Style enum, so the value is written per type rather
            // than shared.
            ribbonPaneltab1.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Silver;
            ribbonPaneltab2.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Silver;
            ribbonPaneltab3.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Silver;
            ribbonPaneltab4.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Silver;

            // CharCheckBox and CharRadioButton expose no Style property, so the check boxes and
            // radio buttons keep the same colours in all three themes.
            charButton1.Style = CharRibbon.CharButton.e_Style.Office2007Silver;
            charButton2.Style = CharRibbon.CharButton.e_Style.Office2007Silver;

            charStatusStrip1.Style = CharRibbon.CharStatusStrip.e_Style.Office2007Silver;
            charVBCodeStyleToolStrip1.Style = CharRibbon.CharVBCodeStyleToolStrip.e_Style.Office2007Silver;

        }


        /// <summary>
        /// InitializeComponent already sets Office2007Black on all of these controls, so this
        /// handler returns the form to its starting look.
        /// </summary>
        private void office2007BlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            charRibbon1.Style = CharRibbon.CharRibbon.e_Style.Office2007Black;
            ribbonPaneltab1.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            ribbonPaneltab2.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            ribbonPaneltab3.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            ribbonPaneltab4.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;

            charButton1.Style = CharRibbon.CharButton.e_Style.Office2007Black;
            charButton2.Style = CharRibbon.CharButton.e_Style.Office2007Black;

            charStatusStrip1.Style = CharRibbon.CharStatusStrip.e_Style.Office2007Black;
            charVBCodeStyleToolStrip1.Style = CharRibbon.CharVBCodeStyleToolStrip.e_Style.Office2007Black;
        }

        /// <summary>
        /// Makes the same assignments as the other two handlers, using the Blue value of each enum.
        /// </summary>
        private void office2007BlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            charRibbon1.Style = CharRibbon.CharRibbon.e_Style.Office2007Blue;
            ribbonPaneltab1.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Blue;
            ribbonPaneltab2.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Blue;
            ribbonPaneltab3.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Blue;
            ribbonPaneltab4.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Blue;

            charButton1.Style = CharRibbon.CharButton.e_Style.Office2007Blue;
            charButton2.Style = CharRibbon.CharButton.e_Style.Office2007Blue;

            charStatusStrip1.Style = CharRibbon.CharStatusStrip.e_Style.Office2007Blue;
            charVBCodeStyleToolStrip1.Style = CharRibbon.CharVBCodeStyleToolStrip.e_Style.Office2007Blue;
        }
    }
}
