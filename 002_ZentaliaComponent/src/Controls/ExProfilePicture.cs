/*
 * Shows a picture stored through MediaAPI and identified by the GUID text in Value. Setting Value
 * shows the placeholder and starts an asynchronous load that finds the media record, downloads it
 * to a temp file and decodes it. Uploading from the context menu sets Value to the new media's id,
 * which reloads the picture, and Remove sets Value to null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;

namespace Zentalia.Component
{
    /// <summary>
    /// A picture kept in the media service: Value is the media id. A right click offers upload
    /// (CanUpload), download (CanDownload) and remove (CanRemove); Placeholder shows while there
    /// is no picture.
    /// </summary>
    public class ExProfilePicture : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private readonly ToolStripItem _upload, _download, _remove;
        private Image _placeholder;
        private string _value;

        public ExProfilePicture()
        {
            _upload = _menu.Items.Add("Upload", null, async (s, e) => await Upload());
            _download = _menu.Items.Add("Download", null, (s, e) => Download());
            _remove = _menu.Items.Add("Remove", null, (s, e) => Value = null);
            _menu.Opening += (s, e) =>
            {
                _upload.Visible = CanUpload;
                // Download needs a loaded Media record, so it stays hidden while loading or after
                // a failed lookup.
                _download.Visible = CanDownload && Media != null;
                _remove.Visible = CanRemove && !string.IsNullOrEmpty(_value);
                // The menu does not open at all when every item is hidden.
                e.Cancel = !(_upload.Visible || _download.Visible || _remove.Visible);
            };
            _picture.ContextMenuStrip = _menu;
            Controls.Add(_picture);
        }

        public bool CanUpload { get; set; } = true;
        public bool CanDownload { get; set; } = true;
        public bool CanRemove { get; set; } = true;

        /// <summary>
        /// The media record of Value, once it is loaded.
        /// </summary>
        public Media Media { get; private set; }

        /// <summary>
        /// True while a picked file is being uploaded.
        /// </summary>
        public bool IsUploading { get; private set; }

        public Image Placeholder
        {
            get => _placeholder;
            // The placeholder replaces the shown image only while no media is loaded.
            set { _placeholder = value; if (Media == null) _picture.Image = value; }
        }

        public string Value
        {
            get => _value;
            // The load is started without awaiting so the setter stays synchronous; Load handles
            // its own errors.
            set { _value = value; _ = Load(value); }
        }

        /// <summary>
        /// Turns the actions on or off by the user's rights (a read-only form keeps view and
        /// download only).
        /// </summary>
        public void ApplyAuthorizeEnable(bool canUpload, bool canView, bool canRemove, bool canDownload)
        {
            CanUpload = canUpload;
            CanRemove = canRemove;
            // Download requires both the view right and the download right.
            CanDownload = canView && canDownload;
        }

        private async Task Load(string value)
        {
            Media = null;
            _picture.Image = _placeholder;
            // A value that is not a GUID, or is the empty GUID, leaves the placeholder shown.
            if (!Guid.TryParse(value, out var id) || id == Guid.Empty) return;
            try
            {
                var loaded = await Task.Run(() =>
                {
                    var media = MediaAPI.Instance.Find(id);
                    if (media == null) return Tuple.Create<Media, Image>(null, null);
                    // The temp file is named by media id plus the original extension, so repeated
                    // loads of the same media reuse one path.
                    var path = Path.Combine(Path.GetTempPath(), media.Id + Path.GetExtension(media.Name ?? string.Empty));
                    MediaAPI.Instance.DownLoad(media.Url, path);
                    // Copying into a new Bitmap gives an image that no longer needs the file
                    // stream, which is closed here.
                    using (var stream = File.OpenRead(path)) return Tuple.Create(media, (Image)new Bitmap(Image.FromStream(stream)));
                });
                // If Value changed during the download, this result is stale and dropped, so a
                // slower earlier load cannot overwrite a newer one.
                if (_value != value) return;
                Media = loaded.Item1;
                _picture.Image = loaded.Item2 ?? _placeholder;
            }
            catch (Exception ex)
            {
                MsgBox.LogError(ex);
            }
        }

        private async Task Upload()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                var file = dialog.FileName;
                IsUploading = true;
                try
                {
                    var media = await Task.Run(() => MediaAPI.Instance.UploadFile(new FileObject { File = file }, MediaAPI.ZentaliaApp));
                    // Setting Value runs Load, which downloads the new picture again to show it.
                    if (media != null) Value = media.Id.ToString();
                }
                finally
                {
                    IsUploading = false;
                }
            }
        }

        private void Download()
        {
            using (var dialog = new SaveFileDialog { FileName = Media?.Name ?? string.Empty })
            {
                // Saves the file from its URL to the path the user picks; without a loaded Media,
                // the dialog is not shown.
                if (Media != null && dialog.ShowDialog(FindForm()) == DialogResult.OK) MediaAPI.Instance.DownLoad(Media.Url, dialog.FileName);
            }
        }
    }
}
