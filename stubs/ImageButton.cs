// Stand-in for the outside control System.Windows.Forms.ImageButton, which no registry serves:
// a PictureBox that acts as a button and shows one of four images for its state.
// Written from its callers in src/; only the members they use.
using System.Drawing;

namespace System.Windows.Forms
{
    public class ImageButton : PictureBox, IButtonControl
    {
        private Image normalImage;
        private Image hoverImage;
        private Image downImage;
        private Image disabledImage;
        private bool bHover = false;
        private bool bDown = false;

        public Image NormalImage { get { return normalImage; } set { normalImage = value; ShowImage(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; ShowImage(); } }
        public Image DownImage { get { return downImage; } set { downImage = value; ShowImage(); } }
        public Image DisabledImage { get { return disabledImage; } set { disabledImage = value; ShowImage(); } }

        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value)
        {
            // An image button draws no default-button frame.
        }

        public void PerformClick()
        {
            if (Enabled && Visible) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e) { bHover = true; ShowImage(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { bHover = false; ShowImage(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { bDown = true; ShowImage(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { bDown = false; ShowImage(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { ShowImage(); base.OnEnabledChanged(e); }

        private void ShowImage()
        {
            if (!Enabled) Image = disabledImage;
            else if (bDown) Image = downImage;
            else if (bHover) Image = hoverImage;
            else Image = normalImage;
        }
    }
}
