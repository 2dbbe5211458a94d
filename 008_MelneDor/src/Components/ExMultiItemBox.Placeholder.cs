using System.Drawing;
using System.Windows.Forms;

namespace MelneDor.Components
{
    public partial class ExMultiItemBox
    {
        private Label _placeholder;

        /// <summary>
        /// Grey text shown in the box while it holds no item.
        /// </summary>
        public string PlaceholderText
        {
            get => _placeholder?.Text ?? string.Empty;
            set
            {
                if (_placeholder == null)
                {
                    _placeholder = new Label { AutoSize = true, ForeColor = Color.Gray, Margin = new Padding(3, 6, 3, 0) };
                    flpMain.Controls.Add(_placeholder);
                    ItemAdded += (s, e) => showPlaceholder();
                    ItemRemoved += (s, e) => showPlaceholder();
                }
                _placeholder.Text = value ?? string.Empty;
                showPlaceholder();
            }
        }

        /// <summary>
        /// The value the box stands for, set by its owner.
        /// </summary>
        public object Value { get; set; }

        private void showPlaceholder() => _placeholder.Visible = _items.Count == 0 && _placeholder.Text.Length > 0;
    }
}
