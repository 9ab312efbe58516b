/*
 * Builds a borderless 300×60 window with no taskbar entry, filled by one centered label showing a
 * wait message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DownLoader
{
    // Shown beside the main window while the installer is being started.
    public class FormDelayMsg : Form
    {
        public FormDelayMsg()
        {
            Label label_Wait = new Label();
            label_Wait.Dock = DockStyle.Fill;
            label_Wait.TextAlign = ContentAlignment.MiddleCenter;
            label_Wait.Text = "Kurulum başlatılıyor, lütfen bekleyin...";

            this.FormBorderStyle = FormBorderStyle.None;
            // With a manual start position, the window appears at whatever Location the caller
            // sets before showing it.
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 60);
            this.Controls.Add(label_Wait);
        }
    }
}
