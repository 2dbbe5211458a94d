/*
 * A generic pick dialog for the record types in Sources: each search passes the typed text to that
 * type's list call and binds the result to the grid. The first search runs on Load and later ones
 * on quick search. OK, or a double-click that clicks it, takes the current row's bound item as
 * SelectedObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Components.Interface
{
    /// <summary>
    /// The search form of a record type (meter, tariff): lists the records that match the typed
    /// text; OK (or a double-click) picks the current one as SelectedObject.
    /// </summary>
    public class ExCommonSearch : ExDialog, ISearchForm
    {
        /// <summary>
        /// Maps a record type to the list call that searches it; a type not listed here gives a
        /// dialog whose grid is never filled.
        /// </summary>
        private static readonly Dictionary<Type, Func<BasicSearchModel, IEnumerable<object>>> Sources = new Dictionary<Type, Func<BasicSearchModel, IEnumerable<object>>>
        {
            { typeof(Domain.Models.Meter), s => MeterAPI.Instance.List<MeterListModel>(s) },
            { typeof(Domain.OutfaceModels.Tariff), s => PowerTariffAPI.Instance.List<PowerTariffListModel>(s) },
        };

        private readonly Type _type;
        private readonly ExTextbox _txtSearch = new ExTextbox { Dock = DockStyle.Top };
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public ExCommonSearch(Type type)
        {
            _type = type;
            Text = type.Name;
            ClientSize = new System.Drawing.Size(600, 420);
            var ok = new ExButtonLoading { Text = "OK" };
            // With no current row SelectedObject becomes null and the dialog stays open.
            ok.Click += (s, e) => { SelectedObject = _dgv.CurrentRow?.DataBoundItem; if (SelectedObject != null) DialogResult = DialogResult.OK; };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Close ends the dialog through its DialogResult of Cancel, with no handler of its
            // own.
            bottom.Controls.AddRange(new Control[] { new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel }, ok });
            container.Controls.Add(_dgv);
            container.Controls.Add(_txtSearch);
            container.Controls.Add(bottom);
            _dgv.CellDoubleClick += (s, e) => ok.PerformClick();
            _txtSearch.QuickSearch += async (s, e) => await Search();
            Load += async (s, e) => await Search();
        }

        public object SelectedObject { get; set; }

        private async System.Threading.Tasks.Task Search()
        {
            if (!Sources.TryGetValue(_type, out var source)) return;
            var search = new BasicSearchModel { Search = _txtSearch.Text ?? string.Empty };
            // The bound objects are the list models, so SelectedObject is a list model such as
            // MeterListModel for Meter, not the record type itself.
            _dgv.DataSource = await _dgv.RunAsync(() => source(search));
        }
    }
}
