/*
 * Draws one removable entry as a tinted chip whose width follows its two labels. The labels sit to
 * the right of an optional picture, and a remove picture at the right edge forwards its click as
 * RemoveClick with the entry as sender. Changing a label, the image visibility or the read-only
 * state reruns resize, so the chip always fits its content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Component.Helpers;

namespace MelneDor.Components
{
    /// <summary>
    /// One entry of an ExMultiItemBox: an optional picture, a title, a description and a remove
    /// button that raises RemoveClick.
    /// </summary>
    public class ExMultiItem : UserControl
    {
        private readonly PictureBox picImage = new PictureBox { Width = 28, Height = 28, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Left };
        private readonly Label lblText = new Label { AutoSize = true, Font = new Font("Segoe UI", 9F, FontStyle.Bold), Location = new Point(32, 1) };
        private readonly Label lblDescription = new Label { AutoSize = true, ForeColor = Color.Gray, Location = new Point(32, 16) };
        private readonly PictureBox picRemove = new PictureBox { Width = 16, Height = 16, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand, Dock = DockStyle.Right };
        private string _imageUrl;
        private bool _showImage = true;
        private bool _readOnly;

        public event EventHandler RemoveClick;

        public ExMultiItem()
        {
            Height = 32;
            Margin = new Padding(2);
            BackColor = Color.FromArgb(234, 240, 247);
            picRemove.Image = Properties.Resources.imgCloseItem;
            // Sender is the entry, not the picture, so a handler can find and remove that entry.
            picRemove.Click += (s, e) => RemoveClick?.Invoke(this, e);
            Controls.Add(lblText);
            Controls.Add(lblDescription);
            Controls.Add(picImage);
            Controls.Add(picRemove);
            // The labels are AutoSize, so new text changes their size and this refits the chip.
            lblText.SizeChanged += (s, e) => resize();
            lblDescription.SizeChanged += (s, e) => resize();
            resize();
        }

        public override string Text { get => lblText.Text; set => lblText.Text = value; }

        public string Description { get => lblDescription.Text; set => lblDescription.Text = value; }

        /// <summary>
        /// Extra data kept with the entry and written with its value.
        /// </summary>
        public string ExtData { get; set; }

        public Image Image { get => picImage.Image; set => picImage.Image = value; }

        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                _imageUrl = value;
                if (!string.IsNullOrEmpty(value))
                {
                    // A load that throws leaves the current image as it was.
                    try { picImage.Image = value.GetImageFromUrl(); } catch { }
                }
            }
        }

        public bool ShowImage
        {
            get => _showImage;
            set { _showImage = value; picImage.Visible = value; resize(); }
        }

        public bool ReadOnly
        {
            get => _readOnly;
            // Read-only hides the remove picture, which also narrows the chip.
            set { _readOnly = value; picRemove.Visible = !value; resize(); }
        }

        private void resize()
        {
            var left = _showImage ? 32 : 2;
            lblText.Left = lblDescription.Left = left;
            // Width is the label offset plus the wider label plus room for the remove picture;
            // e.g. with the image shown, labels 80 and 120 wide and remove visible: 32 + 120 + 20
            // = 172.
            Width = left + Math.Max(lblText.Width, lblDescription.Width) + (picRemove.Visible ? 20 : 4);
        }
    }
}
