/*
 * Shows a dialog that lists branches for the current user and lets them tick branches by clicking
 * rows. Branches whose ids the caller passed in are left out of the list. On OK, the ticked
 * branches go into Model and the dialog closes with DialogResult.OK. Load calls Bind, which sets
 * up the company combo, loads the user and all companies, runs the first Search and then wires
 * events. Search rebuilds the grid from the API result, and Save maps the ticked ids back to the
 * branch objects from the latest Search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Component.Helpers;
using Zentalia.Security.Logics;

namespace Zentalia.Security.Interfaces;

public partial class BroweBranchDialog : ExDialog, IDialog
{
    List<Branch>? _currentUserBranches;
    /// <summary>
    /// Ids from the caller; any branch with one of these ids is dropped from every Search result.
    /// </summary>
    List<int>? _branchesSelected;
    private List<Company>? _allCompany;
    User? _user;
    public BroweBranchDialog(List<int> branchesIdSelected)
    {
        InitializeComponent();
        _branchesSelected = branchesIdSelected;
        Text = Resources.SetUserPermission;
    }

    public List<Branch>? Model { get; set; }

    public GeneralProcess Flag { get; set; }

    /// <summary>
    /// Events are wired only after the first Search, so cboCompany_SelectedIndexChanged cannot call
    /// Search before _user and _allCompany are loaded.
    /// </summary>
    public async void Bind()
    {
        cboCompany.TextAll = Resources.Company;
        cboCompany.DataSourceFn = searchParam => ShareAPI.Instance.Search<Company>(searchParam).ToDropDownItemModelList();
        cboCompany.SearchParamFn = () => new CompanySearch();
        await dgvBranch.RunAsync(() =>
        {
            _user = ShareAPI.Instance.User!;
            _allCompany = ShareAPI.Instance.Search<Company>(new CompanySearch()
            {
                Search = string.Empty
            });
            return 0;
        });
        await Search();
        InitEvent();
    }

    public void InitEvent()
    {
        txtSearch.RegisterPrimaryInputWith(cboCompany);
        txtSearch.RegisterKeyArrowDown(dgvBranch);
        cboCompany.SelectedIndexChanged += cboCompany_SelectedIndexChanged;
    }

    public async Task Search()
    {
        UserGrantBranchCompanySearch search = new()
        {
            Search = txtSearch.Text,
            CompanyId = (int)(cboCompany.SelectedValue ?? 0),
            UserId = _user!.Id
        };
        await dgvBranch.RunAsync(() => _currentUserBranches = UserGrantAPI.Instance.UserGrantBranchesCompanies(search));
        // Each rebuilt row starts unticked, so ticks made before a new search are lost.
        dgvBranch.Rows.Clear();
        foreach (var branch in _currentUserBranches!.Where(x => !_branchesSelected!.Contains(x.Id)))
        {
            int rowIndex = dgvBranch.Rows.Add();
            var dr = dgvBranch.Rows[rowIndex];
            dr.Cells[colId.Name].Value = branch.Id;
            dr.Cells[colCode.Name].Value = branch.Code;
            dr.Cells[colIsChecked_.Name].Value = false;
            dr.Cells[colBranch.Name].Value = branch.Name;
            // The company name comes from _allCompany; a CompanyId not found there shows as empty
            // text.
            dr.Cells[colCompany.Name].Value = _allCompany!.FirstOrDefault(x => x.Id == branch.CompanyId)?.Name ?? "";
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private async void txtSearch_QuickSearch(object sender, EventArgs e)
    {
        await Search();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        Save();
    }

    public void Save()
    {
        Model = [];
        // With rows for ids 3 and 7 and only 7 ticked, selectedId yields 7, and Model then holds
        // just branch 7 from _currentUserBranches.
        var selectedId = dgvBranch.Rows
            .OfType<DataGridViewRow>()
            .Where(x => Parse.ToBoolean(x.Cells[colIsChecked_.Name].Value.ToString()))
            .Select(x => Parse.ToInt(x.Cells[colId.Name].Value.ToString()));

        Model.AddRange(_currentUserBranches.Where(x => selectedId.Contains(x.Id)));
        DialogResult = DialogResult.OK;
    }

    private void dgvBranch_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // A click on the column header gives RowIndex -1, which has no row to toggle.
        if (e.RowIndex == -1)
        {
            return;
        }
        var selectRow = dgvBranch.Rows[e.RowIndex];
        selectRow.Cells[colIsChecked_.Name].Value = !Parse.ToBoolean(selectRow.Cells[colIsChecked_.Name].Value.ToString());
        // The label recounts every row on each click, so ticking two rows and unticking one shows
        // 1.
        int selected = dgvBranch.Rows
            .OfType<DataGridViewRow>()
            .Count(x => Parse.ToBoolean(x.Cells[colIsChecked_.Name].Value.ToString()));

        lblSelected_.Text = string.Format(Resources.Selected_, selected);
    }

    private async void cboCompany_SelectedIndexChanged(object? sender, EventArgs e)
    {
        await Search();
    }

    private void BroweBranchDialog_Load(object sender, EventArgs e)
    {
        Bind();
    }

    public void Read()
    {

    }

    public void Write()
    {

    }

    public bool InValid() => false;

    public void ViewChangeLog()
    {
    }
}
