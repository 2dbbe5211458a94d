using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A text box that shows PlaceHolder in grey while it is empty.
    /// </summary>
    public class PlaceholderTextBox : TextBox
    {
        private readonly Label _placeholder = new Label { ForeColor = Color.Gray, AutoSize = true, BackColor = Color.Transparent, Cursor = Cursors.IBeam, Location = new Point(1, 1) };

        public PlaceholderTextBox()
        {
            _placeholder.Click += (s, e) => Focus();
            Controls.Add(_placeholder);
        }

        public string PlaceHolder
        {
            get => _placeholder.Text;
            set { _placeholder.Text = value; UpdatePlaceholder(); }
        }

        /// <summary>
        /// True when the text is a latitude, a number from -90 to 90; otherwise the box is marked.
        /// </summary>
        public bool IsValidLatitute(TabAlignment alignment = TabAlignment.Right) => Mark(InRange(90), alignment);

        /// <summary>
        /// True when the text is a longitude, a number from -180 to 180; otherwise the box is marked.
        /// </summary>
        public bool IsValidLongtitute(TabAlignment alignment = TabAlignment.Right) => Mark(InRange(180), alignment);

        private bool Mark(bool valid, TabAlignment alignment)
        {
            if (valid) Helpers.Validator.HideValidation(this); else Helpers.Validator.ShowValidation(this, string.Empty, alignment);
            return valid;
        }

        private bool InRange(decimal limit)
            => decimal.TryParse(Text?.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var value) && Math.Abs(value) <= limit;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdatePlaceholder();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _placeholder.Font = Font;
        }

        private void UpdatePlaceholder() => _placeholder.Visible = string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(_placeholder.Text);
    }
}
