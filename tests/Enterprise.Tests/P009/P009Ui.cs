/*
 * Shared helpers for the 009 tests: an xUnit collection that runs them one after another, and a
 * static class that hosts controls in a shown form, paints them to bitmaps, and raises their
 * protected input handlers by reflection.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The 009 tests drive Windows Forms controls; they run one at a time.
    [CollectionDefinition("P009", DisableParallelization = true)]
    public class P009Collection { }

    static class P009Ui
    {
        // Raises an input event the way the control's window would (its protected On... method).
        public static void Raise(Control c, string method, EventArgs e)
        {
            MethodInfo m = null;
            // The loop walks up from the control's own type with DeclaredOnly, so a handler
            // declared only on a base class such as Control is still found. The search matches the
            // exact parameter type of e.
            for (Type t = c.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly, null, new[] { e.GetType() == typeof(EventArgs) ? typeof(EventArgs) : e.GetType() }, null);
            m.Invoke(c, new object[] { e });
        }

        public static void Down(Control c, int x, int y)
        {
            // Left button, one click, no wheel delta.
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public static void Key(Control c, Keys k)
        {
            Raise(c, "OnKeyDown", new KeyEventArgs(k));
        }

        public static Bitmap Paint(Control c)
        {
            // The bitmap matches the control's current size, so the whole client area is captured.
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        public static Form Host(params Control[] controls)
        {
            Form f = new Form { ClientSize = new Size(240, 300) };
            f.Controls.AddRange(controls);
            // The form is shown and pending messages are pumped, so handles exist and layout has
            // run before a test reads sizes or clicks.
            f.Show();
            Application.DoEvents();
            return f;
        }
    }
}
