/*
 * A rich text box that hides its caret after the base control handles each window message, so no
 * cursor shows.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UserControls
{
    public class XRichTextBox : RichTextBox
    {
        [DllImport("user32.dll")]
        private static extern bool HideCaret(nint hWnd);
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            HideCaret(this.Handle);
        }
    }
}
