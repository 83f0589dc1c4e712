/*
 * Drives the demo Form1 through its start-up layout, its status-strip theme menu and the ribbon's
 * mouse handling. Each test shows a fresh Form1 through Ui.Show and disposes it at the end.
 * Controls are found either by type or by their names through Ui.Find.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CharRibbonLibrary;
using Xunit;

namespace CharRibbon.Tests
{
    public class DemoTests
    {
        /// <summary>
        /// The named controls that must all switch to the chosen theme. Ui.Find needs each name to
        /// exist exactly once on the form.
        /// </summary>
        static readonly string[] Themed = { "charRibbon1", "ribbonPaneltab1", "ribbonPaneltab2", "ribbonPaneltab3", "ribbonPaneltab4",
            "charButton1", "charButton2", "charStatusStrip1", "charVBCodeStyleToolStrip1" };

        static ToolStripDropDownButton ThemeButton(Form form)
        {
            // Single throws unless the form has exactly one CharStatusStrip and that strip has
            // exactly one drop-down button, the theme menu.
            return form.Controls.OfType<CharStatusStrip>().Single().Items.OfType<ToolStripDropDownButton>().Single();
        }

        [Fact]
        public void StartShowsTheRibbonItsGroupsAndTheThemeMenu()
        {
            using (var form = Ui.Show(new Form1()))
            {
                var ribbon = form.Controls.OfType<CharRibbon>().Single();
                Assert.Equal(new[] { "Controls", "Ribbon" }, ribbon.TabPages.Cast<TabPage>().Select(p => p.Text));
                // The second tab, "Ribbon", is selected at start.
                Assert.Equal(1, ribbon.SelectedIndex);
                // Ordering by Left lists the groups as they appear from left to right.
                Assert.Equal(new[] { "RadioButtons", "CheckBoxes", "Buttons" },
                    ribbon.TabPages[0].Controls.OfType<RibbonPaneltab>().OrderBy(g => g.Left).Select(g => g.text));
                Assert.Equal("Random", ribbon.TabPages[1].Controls.OfType<RibbonPaneltab>().Single().text);
                Assert.Single(form.Controls.OfType<CharVBCodeStyleToolStrip>());
                Assert.Equal(new[] { "Office 2007 - Black", "Office 2007 - Silver", "Office 2007 - Blue" },
                    ThemeButton(form).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void ThemeMenuRestylesTheNamedControls()
        {
            using (var form = Ui.Show(new Form1()))
            {
                var page = form.Controls.OfType<CharRibbon>().Single().TabPages[1];
                var looks = new Color[3];
                var pageLooks = new Color[3];
                int n = 0;
                foreach (ToolStripItem item in ThemeButton(form).DropDownItems)
                {
                    item.PerformClick();
                    // Builds the enum name from the menu text: "Office 2007 - Blue" splits to the
                    // last word "Blue", giving "Office2007Blue", which is then compared with each
                    // control's Style.
                    string theme = "Office2007" + item.Text.Split(' ').Last();
                    foreach (string name in Themed)
                        Assert.Equal(theme, Ui.StyleOf(Ui.Find(form, name)));
                    looks[n] = Ui.Pixel(Ui.Find(form, "charStatusStrip1"), 200, 5);
                    pageLooks[n++] = Ui.Pixel(page.Controls.OfType<TabRibbonPanel>().Single(), 300, 0);
                }
                // Three distinct samples mean that each theme paints the status strip, and below
                // that the page's panel, in a different colour.
                Assert.Equal(3, looks.Distinct().Count());
                Assert.Equal(3, pageLooks.Distinct().Count());
            }
        }

        [Fact]
        public void DoubleClickCollapsesAndClickRestores()
        {
            using (var form = Ui.Show(new Form1()))
            {
                var ribbon = form.Controls.OfType<CharRibbon>().Single();
                int height = ribbon.Height;
                // The middle of the second tab's rectangle, so both the double click and the
                // single click land on that tab.
                Point second = Ui.Centre(ribbon.GetTabRect(1));
                // A click count of 2 makes it a double click, which collapses the ribbon to 26
                // pixels.
                Ui.Raise(ribbon, "OnMouseDoubleClick", Ui.MouseAt(second, 2));
                Assert.Equal(26, ribbon.Height);
                // A single click on the same tab restores the height recorded before.
                Ui.Raise(ribbon, "OnMouseClick", Ui.MouseAt(second));
                Assert.Equal(height, ribbon.Height);
            }
        }

        [Fact]
        public void NoCollapseOnTheFirstTabOrWithEnableHideOff()
        {
            using (var form = Ui.Show(new Form1()))
            {
                var ribbon = form.Controls.OfType<CharRibbon>().Single();
                int height = ribbon.Height;
                // A double click on the first tab leaves the height unchanged.
                Ui.Raise(ribbon, "OnMouseDoubleClick", Ui.MouseAt(Ui.Centre(ribbon.GetTabRect(0)), 2));
                Assert.Equal(height, ribbon.Height);
                // With EnableHide off, even the second tab no longer collapses the ribbon.
                ribbon.EnableHide = false;
                Ui.Raise(ribbon, "OnMouseDoubleClick", Ui.MouseAt(Ui.Centre(ribbon.GetTabRect(1)), 2));
                Assert.Equal(height, ribbon.Height);
            }
        }
    }
}
