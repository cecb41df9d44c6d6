/*
 * A flat Windows Forms button with configurable normal, hover and pressed colors, and a Selected
 * flag that keeps it in the hover color. The constructor sets the defaults and hooks the mouse
 * events. Hover and press colors go through FlatAppearance so the framework paints them, while
 * leaving the button or changing Selected writes BackColor directly. Focus cues are turned off.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Base.Controls
{
    public class XButton : Button
    {
        public XButton()
        {
            NormalColor = Color.FromArgb(78, 155, 235);
            HoverColor = Color.FromArgb(78, 135, 235);
            PressColor = Color.FromArgb(78, 115, 235);
            BackColor = this.NormalColor;
            FlatAppearance.BorderColor = NormalColor;
            FlatAppearance.BorderSize = 0;
            FlatStyle = FlatStyle.Flat;
            ForeColor = Color.White;
            Size = new Size(65, 24);
            UseVisualStyleBackColor = false;
            ImageAlign = ContentAlignment.MiddleCenter;
            BackgroundImageLayout = ImageLayout.Center;
            MouseMove += XButton_MouseMove;
            MouseLeave += XButton_MouseLeave;
            MouseDown += XButton_MouseDown;
        }

        private void XButton_MouseDown(object sender, MouseEventArgs e)
        {
            FlatAppearance.MouseDownBackColor = PressColor;
        }

        private void XButton_MouseMove(object sender, MouseEventArgs e)
        {
            // This is copied on every move, so a HoverColor changed after construction shows on
            // the next hover.
            FlatAppearance.MouseOverBackColor = HoverColor;
        }

        private void XButton_MouseLeave(object sender, System.EventArgs e)
        {
            // A selected button stays in the hover color after the pointer leaves.
            if (Selected) BackColor = HoverColor;
            else BackColor = NormalColor;
        }

        public Color NormalColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                if (_selected) BackColor = HoverColor;
                else BackColor = NormalColor;
            }
        }

        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }
    }
}
