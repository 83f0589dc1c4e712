/*
 * Checks how CharRibbon paints its selected tab under each style, that each page keeps a single
 * TabRibbonPanel which follows the ribbon's style, TabRibbonPanel's own gradients, and the
 * style-changed event. Controls are hosted through Ui.ShowOnForm and read back through Ui.Draw or
 * Ui.Pixel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CharRibbon.Tests
{
    public class RibbonTests
    {
        // Tall tabs, so that the top and bottom rows of a tab's gradient sit near its two ends.
        static CharRibbon TwoTabRibbon()
        {
            // With a fixed 60×60 tab size, both tabs have a known size that does not depend on
            // their text.
            var ribbon = new CharRibbon { Size = new Size(300, 140), SizeMode = TabSizeMode.Fixed, ItemSize = new Size(60, 60) };
            ribbon.TabPages.Add("One");
            ribbon.TabPages.Add("Two");
            return ribbon;
        }

        [Fact]
        public void EachStyleDrawsItsSelectedTabGradientAndTextColour()
        {
            var ribbon = TwoTabRibbon();
            // The custom colours are set before any style is chosen; the three Office styles are
            // expected to ignore them, and Custom to use GradientStart, GradientEnd and TabColor.
            ribbon.GradientStart = Color.FromArgb(250, 200, 200);
            ribbon.GradientEnd = Color.FromArgb(200, 250, 200);
            ribbon.RibbonBackcolor = Color.Yellow;
            ribbon.TabColor = Color.Navy;
            // Each case gives a style, the colour at the selected tab's top row, the colour at its
            // bottom row, and its text colour.
            var cases = new[]
            {
                Tuple.Create(CharRibbon.e_Style.Office2007Black, Color.White, Color.FromArgb(217, 220, 225), Color.FromArgb(123, 70, 98)),
                Tuple.Create(CharRibbon.e_Style.Office2007Silver, Color.White, Color.FromArgb(232, 236, 242), Color.FromArgb(126, 84, 113)),
                Tuple.Create(CharRibbon.e_Style.Office2007Blue, Color.White, Color.FromArgb(225, 234, 246), Color.FromArgb(59, 95, 191)),
                Tuple.Create(CharRibbon.e_Style.Custom, ribbon.GradientStart, ribbon.GradientEnd, ribbon.TabColor),
            };
            using (Ui.ShowOnForm(ribbon))
            {
                foreach (var c in cases)
                {
                    ribbon.Style = c.Item1;
                    Rectangle tab = ribbon.GetTabRect(ribbon.SelectedIndex);
                    using (Bitmap drawn = Ui.Draw(ribbon))
                    {
                        // Samples six pixels in from the tab's right edge, one row below its top
                        // and on its last row, since Bottom lies one past the last row.
                        Assert.True(Ui.Near(c.Item2, drawn.GetPixel(tab.Right - 6, tab.Top + 1)), c.Item1 + " top");
                        Assert.True(Ui.Near(c.Item3, drawn.GetPixel(tab.Right - 6, tab.Bottom - 1)), c.Item1 + " bottom");
                        Assert.True(Ui.Holds(drawn, tab, c.Item4), c.Item1 + " text");
                    }
                }
                // Point (250, 10) lies past both 60-pixel tabs in the strip, where RibbonBackcolor
                // shows.
                Assert.Equal(Color.Yellow.ToArgb(), Ui.Pixel(ribbon, 250, 10).ToArgb());
            }
        }

        [Fact]
        public void PageHoldsOnePanelThatFollowsTheStyle()
        {
            var ribbon = TwoTabRibbon();
            using (Ui.ShowOnForm(ribbon))
            {
                // Repeated paints must still leave exactly one panel on the page, which Single
                // checks next.
                for (int i = 0; i < 5; i++) ribbon.Refresh();
                var panel = ribbon.TabPages[1].Controls.OfType<TabRibbonPanel>().Single();
                // Before any style is set, the panel's top row matches the Black theme's first
                // colour.
                Assert.True(Ui.Near(Color.FromArgb(205, 210, 217), Ui.Pixel(panel, 50, 0)));
                ribbon.Style = CharRibbon.e_Style.Office2007Blue;
                // Changing the style keeps the same panel instance and only recolours it.
                Assert.Same(panel, ribbon.TabPages[1].Controls.OfType<TabRibbonPanel>().Single());
                Assert.True(Ui.Near(Color.FromArgb(220, 231, 244), Ui.Pixel(panel, 50, 0)));
            }
        }

        [Fact]
        public void TabRibbonPanelPaintsEachThemesGradient()
        {
            // The red BackColor shows only under Custom; the Office styles paint their own
            // gradients over it.
            var panel = new TabRibbonPanel { Size = new Size(100, 100), BackColor = Color.Red };
            var cases = new[]
            {
                Tuple.Create(TabRibbonPanel.e_Style.Office2007Black, Color.FromArgb(205, 210, 217), Color.FromArgb(190, 196, 204)),
                Tuple.Create(TabRibbonPanel.e_Style.Office2007Silver, Color.FromArgb(238, 241, 246), Color.FromArgb(226, 229, 234)),
                Tuple.Create(TabRibbonPanel.e_Style.Office2007Blue, Color.FromArgb(220, 231, 244), Color.FromArgb(204, 220, 238)),
                // Custom has no gradient of its own: it fills with BackColor.
                Tuple.Create(TabRibbonPanel.e_Style.Custom, Color.Red, Color.Red),
            };
            using (Ui.ShowOnForm(panel))
            {
                foreach (var c in cases)
                {
                    panel.Style = c.Item1;
                    Assert.True(Ui.Near(c.Item2, Ui.Pixel(panel, 50, 0)), c.Item1 + " top");
                    // Row 40 of a 100-pixel-high panel is 40% down, where the middle stop of each
                    // gradient lies.
                    Assert.True(Ui.Near(c.Item3, Ui.Pixel(panel, 50, 40)), c.Item1 + " middle");
                }
            }
        }

        [Fact]
        public void SettingStyleRaisesTheStyleEvent()
        {
            var ribbon = TwoTabRibbon();
            int calls = 0;
            ribbon.OnRibbonStyleChanged += (sender, e) =>
            {
                Assert.Same(ribbon, sender);
                calls++;
            };
            using (Ui.ShowOnForm(ribbon))
            {
                ribbon.Style = CharRibbon.e_Style.Office2007Blue;
                // Assigning the same value again still raises the event, so two assignments give
                // two calls.
                ribbon.Style = CharRibbon.e_Style.Office2007Blue;
                Assert.Equal(2, calls);
            }
        }
    }
}
