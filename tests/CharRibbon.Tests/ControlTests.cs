/*
 * Exercises each library control on a shown form by raising clicks or setting properties, then
 * reads pixels back from a fresh rendering to check colours, image placement and checked state.
 * Every test hosts its controls through Ui.ShowOnForm inside a using block, so the host form is
 * disposed when the test ends. Ui.Pixel renders the control again on every call, so two Pixel
 * reads in a row are two separate paints, which the one-paint highlight tests depend on. Gradient
 * colours are compared with Ui.Near's small tolerance, and flat fills exactly through ToArgb.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CharRibbon.Tests
{
    public class ControlTests
    {
        // The middle stops of the buttons' orange highlight and of their Black theme, 40% down.
        static readonly Color OrangeMiddle = Color.FromArgb(253, 183, 89);
        static readonly Color BlackMiddle = Color.FromArgb(190, 196, 204);

        /// <summary>
        /// Counts a colour as orange-tinted when red exceeds blue by at least 80: OrangeMiddle
        /// gives 253 − 89 = 164 and passes, while BlackMiddle gives 190 − 204 = −14 and fails.
        /// </summary>
        static bool Tinted(Color colour)
        {
            return colour.R - colour.B >= 80;
        }

        [Fact]
        public void CharButtonClickDrawsTheHighlightForOnePaint()
        {
            // Away from its parent's origin, where a gradient laid out in the parent's coordinates shifts.
            var button = new CharButton { Size = new Size(80, 50), Text = "Go", Location = new Point(0, 60) };
            using (Ui.ShowOnForm(button))
            {
                // The click goes through the control's own protected OnMouseClick, with no real
                // mouse input, at a point inside the 80×50 button.
                Ui.Raise(button, "OnMouseClick", Ui.MouseAt(new Point(5, 5)));
                // Row 20 of a 50-pixel-high button is 40% down, where the middle stops lie; this
                // first rendering after the click shows the orange highlight.
                Assert.True(Ui.Near(OrangeMiddle, Ui.Pixel(button, 3, 20)));
                // This second Pixel call is a new paint, and it already shows the Black theme's
                // middle colour again, so the highlight lasts for exactly one paint.
                Assert.True(Ui.Near(BlackMiddle, Ui.Pixel(button, 3, 20)));
                // Custom has no gradient of its own: it fills with BackColor.
                button.BackColor = Color.Red;
                button.Style = CharButton.e_Style.Custom;
                // A flat fill has one exact value, so the colour is compared through ToArgb with
                // no tolerance.
                Assert.Equal(Color.Red.ToArgb(), Ui.Pixel(button, 3, 20).ToArgb());
            }
        }

        [Fact]
        public void CharToggleButtonFlipsOnEachClickAndPaintsOrangeWhileChecked()
        {
            var toggle = new CharToggleButton { Size = new Size(80, 50), Text = "Go", Location = new Point(0, 60) };
            using (Ui.ShowOnForm(toggle))
            {
                // Same click as for CharButton, but here it also flips Checked.
                Ui.Raise(toggle, "OnMouseClick", Ui.MouseAt(new Point(5, 5)));
                Assert.True(toggle.Checked);
                Assert.True(Ui.Near(OrangeMiddle, Ui.Pixel(toggle, 3, 20)));
                // Unlike CharButton, it stays orange on the next paint.
                Assert.True(Ui.Near(OrangeMiddle, Ui.Pixel(toggle, 3, 20)));
                // A second click clears Checked, and the next rendering falls back to the Black
                // middle colour.
                Ui.Raise(toggle, "OnMouseClick", Ui.MouseAt(new Point(5, 5)));
                Assert.False(toggle.Checked);
                Assert.True(Ui.Near(BlackMiddle, Ui.Pixel(toggle, 3, 20)));
                toggle.BackColor = Color.Red;
                // As with CharButton, Custom takes its fill from BackColor, which is set just
                // before.
                toggle.Style = CharToggleButton.e_Style.Custom;
                Assert.Equal(Color.Red.ToArgb(), Ui.Pixel(toggle, 3, 20).ToArgb());
            }
        }

        [Fact]
        public void CharToggleButtonPlacesItsImageByImageAlign()
        {
            // A solid red image, so any pixel inside it reads as pure red.
            var image = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Red);
            // For a 16×16 image in an 80×50 button, MiddleCenter gives a top-left corner of ((80 −
            // 16) / 2, (50 − 16) / 2) = (32, 17) and a bottom-right corner of (47, 32). TopCenter
            // keeps x = 32 but puts y at 0, so its corners are (32, 0) and (47, 15).
            var middle = new CharToggleButton { Size = new Size(80, 50), Image = image, ImageAlign = ContentAlignment.MiddleCenter };
            // Placed at x = 100 so the two 80-wide buttons do not overlap on the host form.
            var top = new CharToggleButton { Size = new Size(80, 50), Image = image, ImageAlign = ContentAlignment.TopCenter, Location = new Point(100, 0) };
            using (Ui.ShowOnForm(middle, top))
            using (Bitmap drawnMiddle = Ui.Draw(middle))
            using (Bitmap drawnTop = Ui.Draw(top))
            {
                // The image's corners: centred in the button, or centred along its top edge.
                Assert.Equal(Color.Red.ToArgb(), drawnMiddle.GetPixel(32, 17).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), drawnMiddle.GetPixel(47, 32).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), drawnTop.GetPixel(32, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), drawnTop.GetPixel(47, 15).ToArgb());
            }
        }

        [Fact]
        public void CharRibbonDropDownButtonOpensItsMenuOrActsAsAPlainButton()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Item");
            var withMenu = new CharRibbonDropDownButton { Size = new Size(80, 50), DropDownMenu = menu };
            var plain = new CharRibbonDropDownButton { Size = new Size(80, 50), Location = new Point(100, 0) };
            using (Ui.ShowOnForm(withMenu, plain))
            {
                // With a DropDownMenu set, a click is expected to open that menu rather than
                // behave as a plain button.
                withMenu.PerformClick();
                // Pumps pending window messages before the menu's Visible flag is read.
                Application.DoEvents();
                Assert.True(menu.Visible);
                menu.Close();
                // With no DropDownMenu, the button falls back to plain-button behaviour: after
                // PerformClick and a raised mouse click, the first rendering shows the same orange
                // highlight CharButton paints.
                plain.PerformClick();
                Ui.Raise(plain, "OnMouseClick", Ui.MouseAt(new Point(5, 5)));
                Assert.True(Ui.Near(OrangeMiddle, Ui.Pixel(plain, 3, 20)));
            }
        }

        [Fact]
        public void CharRadioButtonDrawsItsDotOnlyWhenChecked()
        {
            // The colour of the radio dot, given as an HTML hex string.
            Color dot = ColorTranslator.FromHtml("#4a6b96");
            var first = new CharRadioButton { Text = "First", Checked = true };
            var second = new CharRadioButton { Text = "Second", Location = new Point(0, 30) };
            using (Ui.ShowOnForm(first, second))
            {
                // Point (5, 7) falls inside the dot, so it has the dot colour only on a checked
                // button.
                Assert.Equal(dot.ToArgb(), Ui.Pixel(first, 5, 7).ToArgb());
                Assert.NotEqual(dot.ToArgb(), Ui.Pixel(second, 5, 7).ToArgb());
                // Both buttons share one parent form, so checking the second is expected to
                // uncheck the first and move the dot.
                second.PerformClick();
                Assert.Equal(dot.ToArgb(), Ui.Pixel(second, 5, 7).ToArgb());
                Assert.NotEqual(dot.ToArgb(), Ui.Pixel(first, 5, 7).ToArgb());
            }
        }

        [Fact]
        public void CharCheckBoxIsTintedOrangeWhenIndeterminate()
        {
            var plain = new CharCheckBox { Text = "Plain" };
            var mixed = new CharCheckBox { Text = "Mixed", ThreeState = true, CheckState = CheckState.Indeterminate, Location = new Point(0, 30) };
            using (Ui.ShowOnForm(plain, mixed))
            {
                // The check is relative to an unchecked box read at the same point (6, 6), not to
                // a fixed colour: the indeterminate box's red-minus-blue must exceed the plain
                // box's by more than 40.
                Color untinted = Ui.Pixel(plain, 6, 6), tinted = Ui.Pixel(mixed, 6, 6);
                Assert.True(tinted.R - tinted.B > untinted.R - untinted.B + 40);
            }
        }

        [Fact]
        public void RibbonPaneltabPaintsEachThemesBackgroundCaptionStripAndText()
        {
            // text is the group's caption property, spelt in lower case.
            var group = new RibbonPaneltab { Size = new Size(80, 90), text = "Group" };
            // Each case gives a style, its background colour at (40, 1), its caption-strip colour
            // at (3, 87), and its caption text colour, which must appear somewhere in the bottom
            // 15 rows (y 75 to 89).
            var cases = new[]
            {
                Tuple.Create(RibbonPaneltab.e_Style.Office2007Black, Color.FromArgb(205, 210, 217), Color.FromArgb(158, 160, 160), Color.FromArgb(123, 70, 98)),
                Tuple.Create(RibbonPaneltab.e_Style.Office2007Silver, Color.FromArgb(238, 241, 246), Color.FromArgb(197, 201, 211), Color.FromArgb(126, 84, 113)),
                Tuple.Create(RibbonPaneltab.e_Style.Office2007Blue, Color.FromArgb(220, 231, 244), Color.FromArgb(194, 217, 240), Color.FromArgb(59, 95, 191)),
            };
            using (Ui.ShowOnForm(group))
            {
                foreach (var c in cases)
                {
                    // One control is restyled in turn for each case, so each style must repaint
                    // fully over the previous one.
                    group.Style = c.Item1;
                    using (Bitmap drawn = Ui.Draw(group))
                    {
                        Assert.True(Ui.Near(c.Item2, drawn.GetPixel(40, 1)), c.Item1 + " background");
                        Assert.True(Ui.Near(c.Item3, drawn.GetPixel(3, 87)), c.Item1 + " caption strip");
                        // Holds needs only one matching pixel, so this checks that the caption
                        // colour appears in the strip, not where the text sits.
                        Assert.True(Ui.Holds(drawn, new Rectangle(0, 75, 80, 15), c.Item4), c.Item1 + " caption");
                    }
                }
            }
        }

        [Fact]
        public void StatusStripAndToolStripPaintEachThemesGradient()
        {
            // Tall strips, so that the top row sits near the first colour of the gradient.
            var status = new CharStatusStrip { AutoSize = false, Height = 100 };
            var tool = new CharVBCodeStyleToolStrip { AutoSize = false, Height = 100 };
            // Each case pairs the matching status-strip and tool-strip styles with the colour each
            // strip shows in its top row at x = 200.
            var cases = new[]
            {
                Tuple.Create(CharStatusStrip.e_Style.Office2007Black, CharVBCodeStyleToolStrip.e_Style.Office2007Black, Color.FromArgb(67, 71, 82), Color.FromArgb(205, 208, 213)),
                Tuple.Create(CharStatusStrip.e_Style.Office2007Silver, CharVBCodeStyleToolStrip.e_Style.Office2007Silver, Color.FromArgb(227, 228, 232), Color.FromArgb(243, 244, 250)),
                Tuple.Create(CharStatusStrip.e_Style.Office2007Blue, CharVBCodeStyleToolStrip.e_Style.Office2007Blue, Color.FromArgb(211, 228, 250), Color.FromArgb(227, 239, 255)),
            };
            using (Ui.ShowOnForm(status, tool))
            {
                foreach (var c in cases)
                {
                    status.Style = c.Item1;
                    tool.Style = c.Item2;
                    // Row 0 of a 100-pixel-high strip sits at the start of its gradient, so it
                    // stays within Near's tolerance of the gradient's first colour.
                    Assert.True(Ui.Near(c.Item3, Ui.Pixel(status, 200, 0)), c.Item1 + " status strip");
                    Assert.True(Ui.Near(c.Item4, Ui.Pixel(tool, 200, 0)), c.Item2 + " tool strip");
                }
            }
        }

        [Fact]
        public void QATToolBarPaintsBlackGreyAndHandsOnItsMenu()
        {
            // One plain ToolStripLabel and one CharToolStripLabel are added, so the toolbar's own
            // background and the label's background can both be checked.
            var toolbar = new QATToolBar();
            var label = new CharToolStripLabel { Text = "Second" };
            toolbar.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("First"), label });
            using (Ui.ShowOnForm(toolbar))
            {
                using (Bitmap drawn = Ui.Draw(toolbar))
                {
                    // The toolbar background is matched exactly at (200, 5), away from both
                    // labels.
                    Assert.Equal(Color.FromArgb(140, 142, 145).ToArgb(), drawn.GetPixel(200, 5).ToArgb());
                    // The items' text shows over the grey; the CharToolStripLabel's over its own orange.
                    Assert.True(Ui.Holds(drawn, toolbar.Items[0].Bounds, Color.Black));
                    // The first two pixel columns of the CharToolStripLabel hold the orange middle
                    // colour, showing that it paints its own background over the toolbar's grey.
                    Assert.True(Ui.Holds(drawn, new Rectangle(label.Bounds.X, label.Bounds.Y, 2, label.Bounds.Height), OrangeMiddle));
                    Assert.True(Ui.Holds(drawn, label.Bounds, Color.Black));
                }
                // Assert.Single fails unless the toolbar's context menu has exactly one item, and
                // returns that item so its text can be checked.
                Assert.Equal("hello!!", Assert.Single(toolbar.ContextMenuStrip.Items.Cast<ToolStripItem>()).Text);
            }
        }

        [Fact]
        public void CharRibbonRowLayoutDrawsARoundedOutline()
        {
            // A radius of 10 on a 100×60 outline leaves the middle of each edge straight and
            // rounds off the corners.
            var row = new CharRibbonRowLayout { Size = new Size(100, 60), OutLineColor = Color.Red, Radius = 10 };
            using (Ui.ShowOnForm(row))
            using (Bitmap drawn = Ui.Draw(row))
            {
                // The midpoint of the top edge, (50, 0), and of the left edge, (0, 30), lie on
                // straight parts of the outline and are red.
                Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(50, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(0, 30).ToArgb());
                // The corner pixel (0, 0) lies outside the rounded arc, so it is not drawn in the
                // outline colour.
                Assert.NotEqual(Color.Red.ToArgb(), drawn.GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void CharSplitterIsTwoBy23AndDrawsItsLine()
        {
            var splitter = new CharSplitter { SplitterColor = Color.Red, Location = new Point(10, 10) };
            using (Ui.ShowOnForm(splitter))
            {
                // The splitter has this 2×23 size even though the test never sets one.
                Assert.Equal(new Size(2, 23), splitter.Size);
                // Column 1 is the second of the two columns and row 10 is near half height; the
                // line is drawn there.
                Assert.Equal(Color.Red.ToArgb(), Ui.Pixel(splitter, 1, 10).ToArgb());
            }
        }

        [Fact]
        public void NumericUpDownComboBoxAndMenuDropDownPaintTheirTints()
        {
            var numeric = new CharNumericUpDown();
            var list = new CharComboBox { Location = new Point(0, 40), Size = new Size(80, 50) };
            // A plain button, used only as the anchor that places the drop-down.
            var button = new Button { Location = new Point(100, 100) };
            var dropDown = new CharMenuDropDown();
            dropDown.Items.Add("Item");
            // The drop-down is not added to the form; it is shown separately as a pop-up.
            using (Ui.ShowOnForm(numeric, list, button))
            {
                Assert.True(Tinted(Ui.Pixel(numeric, 5, 5)));
                Assert.True(Tinted(Ui.Pixel(list, 5, 5)));
                // Opens the drop-down just below the anchor button's bottom edge.
                dropDown.Show(button, new Point(0, button.Height));
                Application.DoEvents();
                // The drop-down is expected to fill exactly pure blue at (5, 5).
                Assert.Equal(Color.Blue.ToArgb(), Ui.Pixel(dropDown, 5, 5).ToArgb());
                dropDown.Close();
            }
        }
    }
}
