using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// Shows short notices ("toasts"): a small window at the bottom right of the screen that
    /// closes by itself after the duration; a new toast replaces the one still shown.
    /// </summary>
    public class ToastManager
    {
        /// <summary>
        /// How long a toast stays, in milliseconds.
        /// </summary>
        public enum Duration { Short = 1500, Show2 = 2000, Normal = 3000 }

        public static ToastManager Instance { get; } = new ToastManager();

        private Form _current;

        public void ShowToast(string message, string title = "", Image icon = null, Duration duration = Duration.Normal)
        {
            _current?.Close();
            var form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, BackColor = Color.FromArgb(50, 50, 50), ForeColor = Color.White, Padding = new Padding(10), Size = new Size(320, 80) };
            form.Controls.Add(new Label { Dock = DockStyle.Fill, Text = message ?? string.Empty, ImageAlign = ContentAlignment.MiddleLeft, Image = icon, TextAlign = ContentAlignment.MiddleLeft });
            if (!string.IsNullOrEmpty(title)) form.Controls.Add(new Label { Dock = DockStyle.Top, Height = 20, Text = title, Font = new Font(form.Font, FontStyle.Bold) });
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 10, area.Bottom - form.Height - 10);
            var timer = new Timer { Interval = (int)duration };
            timer.Tick += (s, e) => form.Close();
            form.FormClosed += (s, e) => { timer.Dispose(); if (_current == form) _current = null; };
            _current = form;
            form.Show();
            timer.Start();
        }
    }
}
