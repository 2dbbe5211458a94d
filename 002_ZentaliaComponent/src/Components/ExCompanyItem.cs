using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// One company of the branch switcher: a header with the company's code and name (a click
    /// expands or collapses it) and, while expanded, one item per authorized branch. Each branch
    /// item has the branch (AuthorizedBranchOutface) as Tag and raises Click when picked.
    /// </summary>
    public class ExCompanyItem : UserControl
    {
        private readonly Label _header = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Cursor = Cursors.Hand };
        private readonly FlowLayoutPanel _branches = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private object _itemObject;
        private bool _isExpanded = true;

        public ExCompanyItem()
        {
            AutoSize = true;
            Dock = DockStyle.Top;
            Width = 320;
            Controls.Add(_branches);
            Controls.Add(_header);
            _header.Click += (s, e) => IsExpanded = !IsExpanded;
        }

        public object ItemObject
        {
            get => _itemObject;
            set
            {
                _itemObject = value;
                _branches.Controls.Clear();
                var company = value as AuthorizedCompanyOutface;
                _header.Text = company == null ? string.Empty : $"{company.Code} - {company.Name}";
                foreach (var branch in company?.AuthorizedBranches ?? new List<AuthorizedBranchOutface>())
                    _branches.Controls.Add(new LinkLabel { Text = $"{branch.Code} - {branch.Name}", Tag = branch, AutoSize = true, Margin = new Padding(20, 3, 3, 3) });
            }
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set { _isExpanded = value; _branches.Visible = value; }
        }

        public IEnumerable<Control> Children => _branches.Controls.Cast<Control>();
    }
}
