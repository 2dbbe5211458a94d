using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A number box that shows its unit (Symbol, e.g. "kWh") at the right, and its text in
    /// NegativeColor while the number is negative (UseNegativeColor).
    /// </summary>
    public class TextBoxSymbol : TextBox
    {
        private readonly Label _symbol = new Label { Dock = DockStyle.Right, AutoSize = true, ForeColor = Color.Gray, BackColor = Color.Transparent };
        private Color _normalColor;

        public TextBoxSymbol()
        {
            // The unit label lies over the box's right end, so the number starts at the left.
            TextAlign = HorizontalAlignment.Left;
            Controls.Add(_symbol);
            _normalColor = ForeColor;
        }

        public string Symbol { get => _symbol.Text; set => _symbol.Text = value; }
        public Color NegativeColor { get; set; } = Color.Red;
        public bool UseNegativeColor { get; set; } = true;
        public Font SymbolFont { get => _symbol.Font; set => _symbol.Font = value; }

        /// <summary>
        /// The box the number is typed in: the control itself.
        /// </summary>
        public TextBox Input => this;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            var negative = UseNegativeColor && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) && value < 0;
            base.ForeColor = negative ? NegativeColor : _normalColor;
        }

        public override Color ForeColor
        {
            get => base.ForeColor;
            set { _normalColor = value; base.ForeColor = value; }
        }
    }
}
