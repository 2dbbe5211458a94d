using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;

namespace Zentalia.Component
{
    /// <summary>
    /// A list of attached files kept in the media service. The value (GetValue / SetValueAsync)
    /// is the files' media ids separated by ';'. Add uploads the chosen files (Filter, at most
    /// MaxFileCount files of at most MaxFileSize bytes; 0 means no limit), Remove drops the
    /// selected ones, a double click opens a file; CanAdd/CanEdit/CanRemove/CanView allow them.
    /// </summary>
    public class ExFile : UserControl, IAsyncTask
    {
        public enum MenuStyles { Toolbar, Detail, ButtonHighlightEnabled, All, Horizontal, DropDown, LinkLabel, Text, AllMenu, LeftPanel }

        /// <summary>Whether the last change of the value added files or removed them.</summary>
        public enum ValueChangedType { Add, Remove }

        private class Entry
        {
            public string Name;
            public Media Media;
            public bool Uploading, Failed;
            public override string ToString() => Name + (Uploading ? " ..." : Failed ? " (!)" : string.Empty);
        }

        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, SelectionMode = SelectionMode.MultiExtended };
        private readonly ToolStrip _bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripItem _add, _remove;
        private readonly List<Entry> _entries = new List<Entry>();

        public ExFile()
        {
            _add = _bar.Items.Add("+", null, async (s, e) => await AddFiles());
            _remove = _bar.Items.Add("-", null, (s, e) => RemoveSelected());
            _list.DoubleClick += (s, e) => Open(_list.SelectedItem as Entry);
            Controls.Add(_list);
            Controls.Add(_bar);
        }

        public MenuStyles MenuStyle { get; set; }
        public bool ShowContainerBorder { get => BorderStyle != BorderStyle.None; set => BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        public string Filter { get; set; } = string.Empty;
        public int MaxFileCount { get; set; }
        public long MaxFileSize { get; set; }
        public bool CanAdd { get; set; } = true;
        public bool CanEdit { get; set; } = true;
        public bool CanRemove { get; set; } = true;
        public bool CanView { get; set; } = true;
        public bool IsLoading { get; set; }
        public bool Executing { get; set; }

        public event EventHandler OnValueChanged;

        /// <summary>Raised with the exception when uploading a file fails.</summary>
        public event UnhandledExceptionEventHandler OnMediaError;

        public ValueChangedType ValueChangeType { get; private set; }

        public bool AnyUploading() => _entries.Any(x => x.Uploading);
        public bool AnyFailUpload() => _entries.Any(x => x.Failed);

        public string GetValue() => string.Join(";", _entries.Where(x => x.Media != null).Select(x => x.Media.Id.ToString()));

        public async Task SetValueAsync(string value)
        {
            _entries.Clear();
            var values = (value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            IsLoading = true;
            var medias = values.Any() ? await this.RunAsync(() => MediaAPI.Instance.GetMultipleMedias(values)) : null;
            IsLoading = false;
            foreach (var media in medias ?? new List<Media>()) _entries.Add(new Entry { Name = media.Name, Media = media });
            Refill();
        }

        /// <summary>
        /// Adds the files named by value (media ids or urls separated by ';') to those listed.
        /// </summary>
        public async void Add(string value)
        {
            var values = (value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (!values.Any()) return;
            var medias = await this.RunAsync(() => MediaAPI.Instance.GetMultipleMedias(values));
            foreach (var media in medias ?? new List<Media>())
                if (!_entries.Any(x => x.Media?.Id == media.Id)) _entries.Add(new Entry { Name = media.Name, Media = media });
            Refill();
        }

        public List<Media> GetMedias() => _entries.Where(x => x.Media != null).Select(x => x.Media).ToList();

        /// <summary>
        /// The size of the listed files in bytes (a media's Size is in MB).
        /// </summary>
        public long GetTotalSize() => (long)(GetMedias().Sum(x => x.Size) * 1048576);

        /// <summary>
        /// Sets what the user may do: view (a read-only form keeps only this), add, edit, remove
        /// and download.
        /// </summary>
        public void ApplyAuthorizeEnable(bool canView, bool canAdd = true, bool canEdit = true, bool canRemove = true, bool canDownload = true)
        {
            CanView = canView && canDownload;
            CanAdd = canAdd;
            CanEdit = canEdit;
            CanRemove = canRemove;
            Refill();
        }

        /// <summary>
        /// Files can be added, edited and removed only while enabled; they can always be viewed.
        /// </summary>
        public void PropertyEnable(bool enabled) => ApplyAuthorizeEnable(true, enabled, enabled, enabled);

        private void Refill()
        {
            _list.Items.Clear();
            _list.Items.AddRange(_entries.ToArray());
            _add.Enabled = CanAdd && (MaxFileCount <= 0 || _entries.Count < MaxFileCount);
            _remove.Enabled = CanRemove;
        }

        private async Task AddFiles()
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Filter = string.IsNullOrEmpty(Filter) ? "All files|*.*" : Filter })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                var files = dialog.FileNames.Where(x => MaxFileSize <= 0 || new FileInfo(x).Length <= MaxFileSize).ToList();
                if (MaxFileCount > 0) files = files.Take(MaxFileCount - _entries.Count).ToList();
                var added = files.Select(x => new Entry { Name = Path.GetFileName(x), Uploading = true }).ToList();
                _entries.AddRange(added);
                Refill();
                for (int i = 0; i < files.Count; i++)
                {
                    var file = files[i];
                    var media = await this.RunAsync(() => MediaAPI.Instance.UploadFile(new FileObject { File = file }, MediaAPI.ZentaliaApp), onError: ex => OnMediaError?.Invoke(this, new UnhandledExceptionEventArgs(ex, false)));
                    added[i].Uploading = false;
                    added[i].Media = media;
                    added[i].Failed = media == null;
                }
                Refill();
                ValueChangeType = ValueChangedType.Add;
                OnValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void RemoveSelected()
        {
            foreach (var entry in _list.SelectedItems.OfType<Entry>().ToList()) _entries.Remove(entry);
            Refill();
            ValueChangeType = ValueChangedType.Remove;
            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private async void Open(Entry entry)
        {
            if (!CanView || entry?.Media == null) return;
            var path = Path.Combine(Path.GetTempPath(), entry.Media.Name ?? entry.Media.Id.ToString());
            if (await this.RunAsync(() => MediaAPI.Instance.DownLoad(entry.Media.Url, path))) System.Diagnostics.Process.Start(path);
        }

        public virtual void PreExecute(bool block = false) { Executing = true; UseWaitCursor = true; }
        public virtual void PostExecute(bool block = false) { Executing = false; UseWaitCursor = false; }
    }
}
