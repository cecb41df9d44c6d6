/*
 * Tests XButton's colour handling by calling its protected mouse handlers directly, with no window
 * shown, then checking the resulting FlatAppearance and BackColor shades.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Base.Controls;
using Xunit;

namespace Tests
{
    public class XButtonTests
    {
        /// <summary>
        /// Control's On* handlers are non-public, so they are looked up by name and invoked through
        /// reflection.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Left button, one click, at point (5, 5), with no wheel delta.
        /// </summary>
        private static readonly MouseEventArgs Mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        [Fact]
        public void MouseEventsApplyTheCurrentShades()
        {
            var button = new XButton { HoverColor = Color.Red, PressColor = Color.Green };
            Raise(button, "OnMouseMove", Mouse);
            Raise(button, "OnMouseDown", Mouse);
            Assert.Equal(Color.Red, button.FlatAppearance.MouseOverBackColor);
            Assert.Equal(Color.Green, button.FlatAppearance.MouseDownBackColor);
        }

        [Fact]
        public void SelectedKeepsTheHoverShade()
        {
            var button = new XButton { Selected = true };
            Assert.Equal(button.HoverColor, button.BackColor);
            // Forcing the press shade first means the check after MouseLeave passes only if
            // leaving resets BackColor.
            button.BackColor = button.PressColor;
            Raise(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(button.HoverColor, button.BackColor);
            // Once the button is deselected, leaving is expected to restore NormalColor instead.
            button.Selected = false;
            button.BackColor = button.PressColor;
            Raise(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(button.NormalColor, button.BackColor);
        }
    }
}
