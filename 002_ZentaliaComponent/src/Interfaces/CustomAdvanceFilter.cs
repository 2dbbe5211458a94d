using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zentalia.Component.Interfaces
{
    /// <summary>
    /// The advance-filter dialog of the report pages: it lays out the page's filter controls (one
    /// row each, labelled by the control's name without its prefix) and closes with OK only when
    /// inValid() reports nothing invalid.
    /// </summary>
    public class CustomAdvanceFilter : ExDialog
    {
        private readonly Func<bool> _inValid;
        private readonly Dictionary<string, Control> _filters;

        public CustomAdvanceFilter(Dictionary<string, Control> advanceFilters, Func<bool> inValid, bool isIniAdFilter = false)
        {
            _inValid = inValid;
            _filters = advanceFilters;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (var filter in advanceFilters)
            {
                var label = LabelOf(filter.Key);
                table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 8, 3, 3) });
                // Each filter sits in a cell of its own with room on its right for the mark of a refused
                // check (Mono adds the mark to the filter's parent as a control).
                var cell = new Panel { Dock = DockStyle.Fill, Height = filter.Value.Height, Padding = new Padding(0, 0, 20, 0) };
                filter.Value.Dock = DockStyle.Top;
                cell.Controls.Add(filter.Value);
                table.Controls.Add(cell);
            }
            var ok = new ExButtonLoading { Text = "OK", Anchor = AnchorStyles.Right };
            var close = new ExButtonLoading { Text = "Close", Anchor = AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { if (_inValid?.Invoke() != true) DialogResult = DialogResult.OK; };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { close, ok });
            container.Controls.Add(table);
            container.Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = close;
            ClientSize = new System.Drawing.Size(460, Math.Min(600, 60 + advanceFilters.Count * 34));
            if (isIniAdFilter) advanceFilters.IniAdvanceFilter();
        }

        private static string LabelOf(string key) => System.Text.RegularExpressions.Regex.Replace(key ?? string.Empty, "^(cbo|txt|dtp|chk|rdo|num)", string.Empty);

        /// <summary>
        /// Shows or hides the rows of the filters named (by their name without prefix, e.g.
        /// "CustomerType" for cboCustomerType) and fits the dialog to no rows.
        /// </summary>
        public void SetVisible(bool visible, int no, params string[] names)
        {
            foreach (var filter in _filters) if (Array.IndexOf(names, LabelOf(filter.Key)) >= 0) SetVisibleControl(filter.Value, visible);
            ClientSize = new System.Drawing.Size(ClientSize.Width, Math.Min(600, 60 + no * 34));
        }

        /// <summary>
        /// Shows or hides a filter's row (the control and its label).
        /// </summary>
        public void SetVisibleControl(Control control, bool visible)
        {
            var cell = control?.Parent;
            if (!(cell?.Parent is TableLayoutPanel table)) return;
            control.Visible = cell.Visible = visible;
            // Each row is added as its label then its control's cell, so the label comes just before it.
            var index = table.Controls.GetChildIndex(cell);
            if (index > 0) table.Controls[index - 1].Visible = visible;
        }
    }
}
