/*
 * Opens a demo window titled with the process name, holding a rich text box and a button, and runs
 * it until the window is closed.
 */
using System.Windows.Forms;
using Base.Controls;
using UserControls;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var form = new Form { Text = Updater.AppData.ProcessName };
            form.Controls.Add(new XRichTextBox { Text = "First line\nSecond line\nThird line", Left = 10, Top = 44 });
            var button = new XButton { Text = "Select", Left = 10, Top = 10 };
            // Each click flips the button's Selected state.
            button.Click += (sender, e) => button.Selected = !button.Selected;
            form.Controls.Add(button);
            Application.Run(form);
        }
    }
}
