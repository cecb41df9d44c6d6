/*
 * Verifies that XRichTextBox hides the caret by reading the caret state kept in the X11 WinForms
 * backend after each box is focused.
 */
using System.Reflection;
using System.Windows.Forms;
using UserControls;
using Xunit;

namespace Tests
{
    public class XRichTextBoxTests
    {
        private static bool CaretVisibleIn(RichTextBox box)
        {
            using (var form = new Form())
            {
                form.Controls.Add(box);
                form.Show();
                box.Focus();
                // Pumps pending messages so the focus change and caret update happen before the
                // field is read.
                Application.DoEvents();
                var caret = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                    .GetField("Caret", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                return (bool)caret.GetType().GetField("Visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caret);
            }
        }

        [Fact]
        public void CaretIsHidden()
        {
            // A plain RichTextBox is the baseline, showing that the caret is visible under the
            // same steps.
            Assert.True(CaretVisibleIn(new RichTextBox()));
            Assert.False(CaretVisibleIn(new XRichTextBox()));
        }
    }
}
