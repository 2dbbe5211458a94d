/*
 * Shows a gray hint label over an empty text box and raises QuickSearch in reaction to typing. The
 * hint sits inside the box as a child label and is visible only while the text is empty and a hint
 * is set. For the delay modes, a one-shot timer debounces typing, and each change made while the
 * box has focus restarts it. Enter drops any pending tick and raises the event at once, whatever
 * the mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A text box with placeholder text that raises QuickSearch: with SearchMode QuickSearch (or
    /// Delay, Auto, SearchOnTyping) a short pause after typing, with Instant at every change, and
    /// always when Enter is pressed.
    /// </summary>
    public class ExTextbox : TextBox
    {
        /// <summary>
        /// Only QuickSearch, Delay, Auto and SearchOnTyping (debounced) and Instant (immediate)
        /// react to typing; every other value searches on Enter alone.
        /// </summary>
        public enum SearchModes { QuickSearch, Enter, Instant, ByEnter, Normal, Search, Text, Delay, Manual, Auto, SearchOnTyping, Dispatch, BorderColor, Enable, Quick, General, SearchForeground }

        /// <summary>
        /// A search waits for 400 ms without changes; the tick handler stops the timer first, so it
        /// fires once per pause.
        /// </summary>
        private readonly Timer _delay = new Timer { Interval = 400 };
        private readonly Label _placeholder = new Label { ForeColor = Color.Gray, AutoSize = true, BackColor = Color.Transparent, Cursor = Cursors.IBeam, Location = new Point(1, 1) };

        public ExTextbox()
        {
            _delay.Tick += (s, e) => { _delay.Stop(); OnQuickSearch(); };
            // The label lies over the typing area, so a click on it hands focus to the box.
            _placeholder.Click += (s, e) => Focus();
            Controls.Add(_placeholder);
        }

        public SearchModes SearchMode { get; set; } = SearchModes.QuickSearch;

        public string PlaceHolderText
        {
            get => _placeholder.Text;
            set { _placeholder.Text = value; UpdatePlaceholder(); }
        }

        public event EventHandler QuickSearch;

        protected virtual void OnQuickSearch() => QuickSearch?.Invoke(this, EventArgs.Empty);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdatePlaceholder();
            // Changes made while the box is unfocused, such as setting Text from code, never start
            // a search. Stop then Start restarts the countdown: typing "abc" with less than 400 ms
            // between keys gives one search, 400 ms after the "c".
            if ((SearchMode == SearchModes.QuickSearch || SearchMode == SearchModes.Delay || SearchMode == SearchModes.Auto || SearchMode == SearchModes.SearchOnTyping) && Focused) { _delay.Stop(); _delay.Start(); }
            else if (SearchMode == SearchModes.Instant && Focused) OnQuickSearch();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Enter is skipped when an earlier KeyDown handler set Handled; otherwise the pending
            // delayed search is dropped so it does not run a second time, and SuppressKeyPress
            // keeps the key press from reaching the box.
            if (e.KeyCode == Keys.Enter && !e.Handled)
            {
                _delay.Stop();
                e.SuppressKeyPress = true;
                OnQuickSearch();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The hint always uses the box's font, so it lines up with typed text.
            _placeholder.Font = Font;
        }

        private void UpdatePlaceholder() => _placeholder.Visible = string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(_placeholder.Text);

        protected override void Dispose(bool disposing)
        {
            // The timer is not a child control, so the box disposes it itself; the label goes with
            // the child controls.
            if (disposing) _delay.Dispose();
            base.Dispose(disposing);
        }
    }
}
