/*
 * Draws one clickable row of a popup list: every child control forwards its click as the row's own
 * Click, and the row is highlighted while the mouse is over it. A small mark at the top right
 * raises RemoveClick instead. The picture comes from Image or is loaded from the media's URL, and
 * ShowImage moves the labels left when the picture is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;

namespace MelneDor.Components
{
    /// <summary>
    /// One entry of an ExPopup: a title, a description and an optional picture taken from Image
    /// or from the media's URL.
    /// </summary>
    public class ExPopupItem : UserControl
    {
        private readonly PictureBox picImage = new PictureBox { Width = 40, Height = 40, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(4, 4) };
        private readonly Label lblTitle = new Label { AutoSize = true, Font = new Font("Segoe UI", 9F, FontStyle.Bold) };
        private readonly Label lblDescription = new Label { AutoSize = true, ForeColor = Color.Gray };
        private readonly Label lblRemove = new Label { Text = "x", AutoSize = true, ForeColor = Color.Gray, Cursor = Cursors.Hand, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private Media _media;
        private bool _showImage = true;

        /// <summary>
        /// Raised by the entry's remove mark.
        /// </summary>
        public event EventHandler RemoveClick;

        public ExPopupItem()
        {
            Size = new Size(260, 48);
            Cursor = Cursors.Hand;
            Controls.Add(picImage);
            Controls.Add(lblTitle);
            Controls.Add(lblDescription);
            // Runs before the remove mark is added, so clicking the mark raises RemoveClick but
            // not Click.
            foreach (Control control in Controls)
            {
                control.Click += (s, e) => OnClick(e);
            }
            // Placed from the initial width of 260; the right anchor keeps it at the edge when the
            // row is resized.
            lblRemove.Location = new Point(Width - 16, 2);
            lblRemove.Click += (s, e) => RemoveClick?.Invoke(this, e);
            Controls.Add(lblRemove);
            MouseEnter += (s, e) => BackColor = Color.FromArgb(229, 241, 251);
            MouseLeave += (s, e) => BackColor = SystemColors.Window;
            layout();
        }

        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }

        public string Description { get => lblDescription.Text; set => lblDescription.Text = value; }

        public Image Image { get => picImage.Image; set => picImage.Image = value; }

        public Media Media
        {
            get => _media;
            set
            {
                _media = value;
                // The URL is loaded only while images are shown; turning ShowImage on later does
                // not load it.
                if (_showImage && !string.IsNullOrEmpty(value?.Url))
                {
                    try { picImage.Image = value.Url.GetImageFromUrl(); } catch { }
                }
            }
        }

        public bool ShowImage
        {
            get => _showImage;
            set { _showImage = value; layout(); }
        }

        private void layout()
        {
            picImage.Visible = _showImage;
            // Labels start at 48 to clear the 40-pixel picture placed at x 4, or at 6 without it.
            var left = _showImage ? 48 : 6;
            lblTitle.Location = new Point(left, 6);
            lblDescription.Location = new Point(left, 25);
        }
    }
}
