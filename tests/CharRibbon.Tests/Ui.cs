/*
 * Shared helpers that host controls on shown forms, call their protected handlers by reflection,
 * render them to bitmaps and compare colours with a tolerance. Draw and Pixel render the control
 * again on every call, so successive reads are separate paints.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants its forms on one thread: no parallel runs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CharRibbon.Tests
{
    /// <summary>Shows controls on forms, acts on them and reads what they draw.</summary>
    static class Ui
    {
        public static Form Show(Form form)
        {
            form.Show();
            // Pumps the messages queued by showing the form before the caller reads it.
            Application.DoEvents();
            return form;
        }

        public static Form ShowOnForm(params Control[] controls)
        {
            // Controls keep their own Location, which defaults to (0, 0), so callers place them
            // apart.
            var form = new Form { ClientSize = new Size(400, 300) };
            form.Controls.AddRange(controls);
            return Show(form);
        }

        public static Control Find(Control root, string name)
        {
            // Searches all descendants; Single throws if the name is missing or appears more than
            // once.
            return root.Controls.Find(name, true).Single();
        }

        public static Bitmap Draw(Control control)
        {
            // The caller owns the returned bitmap and must dispose it.
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        public static Color Pixel(Control control, int x, int y)
        {
            // Renders a whole new bitmap for each pixel read and disposes it afterwards.
            using (var bitmap = Draw(control))
                return bitmap.GetPixel(x, y);
        }

        /// <summary>Calls a control's own protected handler, such as OnMouseClick, as a user's action would.</summary>
        public static void Raise(Control control, string handler, EventArgs args)
        {
            // Protected handlers inherited from base classes are found too; a misspelt handler
            // name returns null and the Invoke throws.
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        public static MouseEventArgs MouseAt(Point point, int clicks = 1)
        {
            // Left button with no wheel delta; pass clicks = 2 for a double click.
            return new MouseEventArgs(MouseButtons.Left, clicks, point.X, point.Y, 0);
        }

        public static Point Centre(Rectangle rectangle)
        {
            // Integer division rounds down: a 61×21 rectangle at the origin gives (30, 10).
            return new Point(rectangle.X + rectangle.Width / 2, rectangle.Y + rectangle.Height / 2);
        }

        /// <summary>Whether two colours differ by at most three in each channel.</summary>
        public static bool Near(Color expected, Color actual)
        {
            // Alpha is ignored: (253, 183, 89) and (251, 185, 90) are near, but (253, 183, 85) is
            // not.
            return Math.Abs(expected.R - actual.R) <= 3 && Math.Abs(expected.G - actual.G) <= 3 && Math.Abs(expected.B - actual.B) <= 3;
        }

        public static bool Holds(Bitmap bitmap, Rectangle area, Color colour)
        {
            // Returns as soon as any single pixel matches, and returns false for an empty area;
            // the area must lie inside the bitmap, or GetPixel throws.
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (Near(colour, bitmap.GetPixel(x, y))) return true;
            return false;
        }

        public static string StyleOf(Control control)
        {
            // Reads the control's Style property by reflection and returns its enum name, such as
            // "Office2007Black"; this throws if the control has no Style property.
            return control.GetType().GetProperty("Style").GetValue(control, null).ToString();
        }
    }
}
