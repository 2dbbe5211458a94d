using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A search box with a choice of search patterns: the icon at the left shows the selected
    /// pattern and opens the pattern menu; each pattern also has a shortcut key. Picking a pattern
    /// makes it SelectedPattern, raises PatternChanged and runs the pattern's handler. QuickSearch
    /// is raised like ExTextbox's (a pause after typing, or Enter); with CanCancelSearch, Escape
    /// clears the text and raises CanceledSearch.
    /// </summary>
    public class ExTextboxIconPattern : UserControl
    {
        public enum SearchModes { QuickSearch, Enter, OneClickEnter, M1, Quick, ByMenu, QuickSearchOnly }

        private readonly PictureBox _icon = new PictureBox { Dock = DockStyle.Left, Width = 22, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private readonly Timer _delay = new Timer { Interval = 400 };
        private readonly List<Tuple<ToolStripMenuItem, Enum, Keys, EventHandler>> _patterns = new List<Tuple<ToolStripMenuItem, Enum, Keys, EventHandler>>();

        public ExTextboxIconPattern()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
            Controls.Add(TextBox);
            Controls.Add(_icon);
            _icon.Click += (s, e) => { if (_menu.Items.Count > 0) _menu.Show(_icon, new Point(0, _icon.Height)); };
            _delay.Tick += (s, e) => { _delay.Stop(); RaiseQuickSearch(); };
            TextBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if ((SearchMode == SearchModes.QuickSearch || SearchMode == SearchModes.Quick || SearchMode == SearchModes.QuickSearchOnly) && TextBox.Focused && !TextBox.ReadOnly) { _delay.Stop(); _delay.Start(); }
            };
            TextBox.KeyDown += (s, e) =>
            {
                // Enter searches before the box's KeyDown listeners (an Enter-to-next-control chain) take it.
                if (e.KeyCode == Keys.Enter) { _delay.Stop(); e.SuppressKeyPress = true; RaiseQuickSearch(); }
                OnKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.Escape && CanCancelSearch) { TextBox.Clear(); e.SuppressKeyPress = true; CanceledSearch?.Invoke(this, EventArgs.Empty); }
            };
        }

        /// <summary>
        /// The text box the text is typed in.
        /// </summary>
        public TextBox TextBox { get; }

        public override string Text { get => TextBox.Text; set => TextBox.Text = value; }
        public bool ReadOnly { get => TextBox.ReadOnly; set => TextBox.ReadOnly = value; }
        public SearchModes SearchMode { get; set; } = SearchModes.QuickSearch;
        public Size SizeIcon { get; set; } = new Size(16, 16);
        public bool CanCancelSearch { get; set; }
        public object SelectedPattern { get; private set; }
        public ToolStripMenuItem SelectedMenuPattern { get; set; }

        /// <summary>
        /// Any value the screen keeps with the box (e.g. the search's tag).
        /// </summary>
        public object ExTag { get; set; }

        public event EventHandler QuickSearch;
        /// <summary>True while the text was searched (Enter, a pause after typing, AcceptSearch) and not cancelled since.</summary>
        public bool Searched => _searched && !string.IsNullOrEmpty(Text);
        private bool _searched;
        public event EventHandler CanceledSearch;
        public event EventHandler PatternChanged;

        public void AddMenuPattern(string key, Enum pattern, Image icon, string text, Keys shortcut, EventHandler onClick = null)
        {
            var item = new ToolStripMenuItem(text, icon) { Name = key, ShortcutKeys = IsValidShortcut(shortcut) ? shortcut : Keys.None };
            _patterns.Add(Tuple.Create(item, pattern, shortcut, onClick));
            item.Click += (s, e) => Select(pattern);
            _menu.Items.Add(item);
            if (SelectedPattern == null) Select(pattern);
        }

        private static bool IsValidShortcut(Keys keys) => (keys & Keys.Modifiers) != 0 && (keys & Keys.KeyCode) != Keys.None;

        /// <summary>
        /// Selects the pattern as if it were picked from the menu.
        /// </summary>
        public void ShowMenuPattern(Enum pattern) => Select(pattern);

        /// <summary>
        /// Adds a separator line to the pattern menu.
        /// </summary>
        /// <summary>Runs the search for the current text, as Enter does.</summary>
        public void AcceptSearch()
        {
            _delay.Stop();
            RaiseQuickSearch();
        }

        private void RaiseQuickSearch()
        {
            _searched = true;
            QuickSearch?.Invoke(this, EventArgs.Empty);
        }

        public void AddSeperator() => _menu.Items.Add(new ToolStripSeparator());

        public void SetDropDownFont(Font font) => _menu.Font = font;

        /// <summary>
        /// Clears the text (and a pending search); raises CanceledSearch when raiseEvent.
        /// </summary>
        public void CancelSearch(bool raiseEvent)
        {
            _delay.Stop();
            _searched = false;
            TextBox.Clear();
            if (raiseEvent) CanceledSearch?.Invoke(this, EventArgs.Empty);
        }

        public void ClearMenuPatter()
        {
            _patterns.Clear();
            _menu.Items.Clear();
            SelectedPattern = null;
            SelectedMenuPattern = null;
            _icon.Image = null;
        }

        private void Select(Enum pattern)
        {
            var entry = _patterns.FirstOrDefault(x => Equals(x.Item2, pattern));
            if (entry == null) return;
            SelectedPattern = pattern;
            SelectedMenuPattern = entry.Item1;
            foreach (var p in _patterns) p.Item1.Checked = p == entry;
            _icon.Image = entry.Item1.Image == null ? null : new Bitmap(entry.Item1.Image, SizeIcon);
            PatternChanged?.Invoke(this, EventArgs.Empty);
            entry.Item4?.Invoke(entry.Item1, EventArgs.Empty);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var entry = _patterns.FirstOrDefault(x => x.Item3 == keyData);
            if (entry != null) { Select(entry.Item2); TextBox.Focus(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _delay.Dispose(); _menu.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
