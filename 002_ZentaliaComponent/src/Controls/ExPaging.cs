using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// A pager bar. The page's search reads Paging (CurrentPage, PageSize, IsPaging) and hands the
    /// loaded rows back through ListModel. Previous/next (and first/last when LastPageOption and
    /// TotalPage are known) change the page and call Action; "next" is offered while the last
    /// load filled a whole page. With ShowAllOption a check box turns paging off (all rows) and
    /// calls Action.
    /// </summary>
    public class ExPaging : UserControl
    {
        private readonly Button _first = new Button { Text = "|<", Width = 32 }, _prev = new Button { Text = "<", Width = 32 }, _next = new Button { Text = ">", Width = 32 }, _last = new Button { Text = ">|", Width = 32 };
        private readonly Label _page = new Label { AutoSize = true, Margin = new Padding(6, 8, 6, 0) };
        private readonly CheckBox _all = new CheckBox { AutoSize = true, Text = Properties.Resources.All, Margin = new Padding(6, 6, 0, 0) };
        private Paging _paging = new Paging { CurrentPage = 1, PageSize = Paging.DEFAULT_PAGE_SIZE, IsPaging = true };
        private object _listModel;
        private bool _lastPageOption;
        private int? _totalPage;

        public ExPaging()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            bar.Controls.AddRange(new Control[] { _first, _prev, _page, _next, _last, _all });
            Controls.Add(bar);
            _first.Click += (s, e) => GoTo(1);
            _prev.Click += (s, e) => GoTo(CurrentPage - 1);
            _next.Click += (s, e) => GoTo(CurrentPage + 1);
            _last.Click += (s, e) => GoTo(TotalPage ?? CurrentPage);
            _all.CheckedChanged += (s, e) =>
            {
                if (_paging.IsPaging != !_all.Checked) { _paging.IsPaging = !_all.Checked; _paging.CurrentPage = 1; Action?.Invoke(); }
                UpdateBar();
            };
            UpdateBar();
        }

        public Action Action { get; set; }

        public Paging Paging
        {
            get => _paging;
            set { _paging = value ?? new Paging { CurrentPage = 1, PageSize = Paging.DEFAULT_PAGE_SIZE, IsPaging = true }; UpdateBar(); }
        }

        /// <summary>
        /// The rows of the last load; their count tells whether a next page can exist.
        /// </summary>
        public object ListModel
        {
            get => _listModel;
            set { _listModel = value; UpdateBar(); }
        }

        public bool ShowAllOption { get => _all.Visible; set => _all.Visible = value; }
        public bool LastPageOption { get => _lastPageOption; set { _lastPageOption = value; UpdateBar(); } }
        public int? TotalPage { get => _totalPage; set { _totalPage = value; UpdateBar(); } }
        public int CurrentPage { get => Math.Max(1, _paging.CurrentPage); set { _paging.CurrentPage = value; UpdateBar(); } }
        public int PageSize { get => _paging.PageSize; set => _paging.PageSize = value; }
        public bool IsPaging { get => _paging.IsPaging; set { _paging.IsPaging = value; UpdateBar(); } }

        /// <summary>
        /// Back to the first page, before a new search.
        /// </summary>
        public void Repaging()
        {
            _paging.CurrentPage = 1;
            UpdateBar();
        }

        /// <summary>
        /// Ticks (or clears) the show-all option without calling Action.
        /// </summary>
        public void ForceShowAll(bool showAll)
        {
            _paging.IsPaging = !showAll;
            _all.Checked = showAll;
            UpdateBar();
        }

        private void GoTo(int page)
        {
            page = Math.Max(1, TotalPage.HasValue ? Math.Min(page, TotalPage.Value) : page);
            if (page == CurrentPage) return;
            _paging.CurrentPage = page;
            UpdateBar();
            Action?.Invoke();
        }

        private void UpdateBar()
        {
            var count = (_listModel as ICollection)?.Count ?? (_listModel as System.ComponentModel.IListSource)?.GetList().Count ?? (_listModel as IEnumerable)?.Cast<object>().Count() ?? 0;
            var paging = _paging.IsPaging;
            var hasNext = TotalPage.HasValue ? CurrentPage < TotalPage.Value : count >= PageSize && PageSize > 0;
            _first.Enabled = _prev.Enabled = paging && CurrentPage > 1;
            _next.Enabled = paging && hasNext;
            _last.Enabled = paging && TotalPage.HasValue && CurrentPage < TotalPage.Value;
            _first.Visible = _last.Visible = _lastPageOption;
            _page.Text = paging ? (TotalPage.HasValue ? $"{CurrentPage} / {TotalPage}" : CurrentPage.ToString()) : string.Empty;
        }
    }
}
