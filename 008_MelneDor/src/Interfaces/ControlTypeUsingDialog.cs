/*
 * Shows two read-only grids for the one ControlType passed to the constructor: forms that use it,
 * and control types tied to it, each narrowed by a search box and a dropdown. Bind points both
 * dropdowns at ControlTypeAPI queries scoped to Model.Id. InitEvent sets grid options and sends
 * quick-search, dropdown changes and tab switches to searchForm or searchControl. Loading fills
 * the Form grid first. The control-type grid loads only when its tab is selected or its filters
 * change. Model must be set first, since every query reads Model.Id.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class ControlTypeUsingDialog : ExDialog, IDialog
    {
        public ControlType Model { get; set; }
        public GeneralProcess Flag { get; set; } = GeneralProcess.None;

        #region Constructor

        public ControlTypeUsingDialog(ControlType model)
        {
            InitializeComponent();

            // Must be assigned before Bind, whose search-parameter lambdas read Model.Id each time
            // a dropdown loads.
            Model = model;

            Text = Resources.Using;

            Bind();
            InitEvent();
        }

        #endregion Constructor

        #region Event & Method
        public void Bind()
        {
            // Dropdown items come from the same query the Form grid uses, each item keeping its
            // source row in ItemObject.
            cboForm.ExtDataSourceFn = p => ControlTypeAPI.Instance.ControlTypeFormModels(p as ControlTypeFormSearch).Select(x => new DropDownItemModel { Id = x.FormId, Code = x.Form, Name = x.Form, ItemObject = x }).ToList();
            // The dropdown sends GroupByForm true, while searchForm sends the same search type
            // with false, plus the chosen form and the typed text.
            cboForm.ExtSearchParamFn = () => new ControlTypeFormSearch { ControlTypeId = Model.Id, GroupByForm = true };
            cboForm.TextAll = Resources.Form;

            cboControlType.ExtDataSourceFn = p => ControlTypeAPI.Instance.ControlTypeControlTypeModels(p as ControlTypeControlTypeSearch).Select(x => new DropDownItemModel { Id = x.ControlTypeId, Code = x.ControlType, Name = x.ControlType, ItemObject = x }).ToList();
            cboControlType.ExtSearchParamFn = () => new ControlTypeControlTypeSearch { ControlTypeId = Model.Id, GroupByControlType = true };
            cboControlType.TextAll = MelneDor.Domain.Resources.ControlType;
        }

        public void InitEvent()
        {
            //Form
            dgvForm.AllowRowNumber = true;
            dgvForm.AllowRowNotFound = true;
            dgvForm.ReadOnly = true;
            txtFormSearch.RegisterKeyArrowDown(dgvForm);
            colDisplayOrder.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight, colTabOrder);

            //ControlType
            dgvControlType.AllowRowNumber = true;
            dgvControlType.AllowRowNotFound = true;
            dgvControlType.ReadOnly = true;
            txtControlTypeSearch.RegisterKeyArrowDown(dgvControlType);
            // Tab switches requery the grid on the newly shown tab, so returning to a tab reloads
            // it.
            tabMain.SelectedIndexChanged += TabMain_SelectedIndexChanged;
            txtFormSearch.QuickSearch += async (s, e) => await searchForm();
            cboForm.SelectedIndexChanged += async (s, e) => await searchForm();
            txtControlTypeSearch.QuickSearch += async (s, e) => await searchControl();
            cboControlType.SelectedIndexChanged += async (s, e) => await searchControl();
        }

        /// <summary>
        /// An empty dropdown selection becomes FormId 0. For example, with no form chosen and "abc"
        /// typed, the search carries FormId 0 and Search "abc". The RunAsync result replaces the
        /// grid's DataSource.
        /// </summary>
        private async Task searchForm() => dgvForm.DataSource = await dgvForm.RunAsync(() => ControlTypeAPI.Instance.ControlTypeFormModels(new ControlTypeFormSearch { ControlTypeId = Model.Id, FormId = (int)(cboForm.SelectedValue ?? 0), GroupByForm = false , Search = txtFormSearch.Text}));
        /// <summary>
        /// Mirrors searchForm for the second tab, sending the chosen control type as
        /// UsingControlTypeId, with null read as 0.
        /// </summary>
        private async Task searchControl() => dgvControlType.DataSource = await dgvControlType.RunAsync(() => ControlTypeAPI.Instance.ControlTypeControlTypeModels(new ControlTypeControlTypeSearch { ControlTypeId = Model.Id, UsingControlTypeId = (int)(cboControlType.SelectedValue ?? 0), GroupByControlType = false, Search = txtControlTypeSearch.Text}));

        #endregion Event & Method

        #region IDialog Interface

        /// <summary>
        /// Only the Form grid is filled here, since tabMain starts on tabForm.
        /// </summary>
        private async void CopyRequestDialog_Load(object sender, EventArgs e)
        {
            Read();
            await searchForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private async void TabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabForm) await searchForm();
            else if (tabMain.SelectedTab == tabControlType) await searchControl();
        }
        /// <summary>
        /// Returns false in every case.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

        public void Read()
        {
        }

        public void Write()
        {
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        #endregion IDialog Interface
    }
}
