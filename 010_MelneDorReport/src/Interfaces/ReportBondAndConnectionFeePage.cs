/*
 * Builds a report page where the user picks a period, a template, branches, counters and
 * installation types, then renders a Crystal report in the viewer. The constructor creates the
 * advanced filter dialog, fills the period and template lists and wires events. The Load handler
 * fetches branches, adds and orders the app payment branch, preselects branches and scopes the
 * counter search to them. View validates, turns "all" selections into ids or a "0" marker,
 * serializes them to JSON, runs the report source's query, appends a currency table and loads the
 * document. Changing the template rebuilds which filters the dialog offers.
 */
using Component = Zentalia.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logics.ZentaliaAPI;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using MelneDor.Report.Models;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Branch = Zentalia.Domain.Models.Branch;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using Currency = Zentalia.Domain.Models.Currency;
using VisibleType = Zentalia.Domain.Enums.VisibleType;
using CC = MelneDor;

namespace MelneDor.Report.Interfaces
{
    public partial class ReportBondAndConnectionFeePage : ExPage, IPage
    {
        /// <summary>
        /// Maps each filter control's Name to the control shown in the advanced dialog; the counter
        /// combo's Name is its resource text, so that text is its key here. InitAdvanceFilter
        /// rebuilds it on each template change.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advanced filter dialog built from _advanceFilters with inValid as its check;
        /// InitAdvanceFilter creates a new instance on each call.
        /// </summary>
        private Component.Interfaces.CustomAdvanceFilter dig;
        private string twoBranchesSelected = string.Empty;
        private int cboBranchSelectIdexChanged = 0;
        /// <summary>
        /// Set in the Load handler only when the branch search result did not already contain the
        /// app payment branch; the "all branches" expansions then add its Id so that branch is
        /// still covered.
        /// </summary>
        private Branch solrazoAppPayBranch = null;
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            TextAll = MelneDor.Domain.Resources.Branch,
            SearchParamFn = () => new BranchSearch()
        };

        /// <summary>
        /// Blank codes are dropped and only the first counter per Code is kept, so two counters
        /// coded "C1" give one item. The item's Code holds the counter's Name, its Name shows "Code
        /// Name", and DisplayText holds the branch.
        /// </summary>
        private ExSearchListCombo cboCounter = new ExSearchListCombo()
        {
            Name = MelneDor.Domain.Resources.Counter,
            TextAll = MelneDor.Domain.Resources.Counter,
            
            ExtDataSourceFn = p => ((List<CounterListModel>)MelneDor.Logics.ZentaliaAPI.CounterAPI.Instance.GetCounter(p as CounterSearch))
                               .Where(x => !string.IsNullOrWhiteSpace(x.Code))
                               .GroupBy(g => g.Code).Select(x=> x.First()).Select(x => new DropDownItemModel
                               {
                                   Id = x.Id,
                                   Code = x.Name,
                                   Name = x.Code + " " + x.Name,
                                   DisplayText = x.Branch,
                                   ItemObject = x
                               }).ToList()

        };
        /// <summary>
        /// Same de-duplication by Code as the counters; the item's Name is set to the Code, so both
        /// the dropdown and View's parameter use installation type codes. Only visible types are
        /// searched.
        /// </summary>
        private ExSearchListCombo cboInstallationType = new ExSearchListCombo()
        {
            Name = "cboInstallationType",
            TextAll = MelneDor.Domain.Resources.InstallationType,
            DataSourceFn = (p) => MelneDor.Logics.ZentaliaAPI.InstallationTypeAPI.Instance.GetInstallionType(p as InstallationTypeSearch)
                                   .Where(x => !string.IsNullOrWhiteSpace(x.Code))
                                   .GroupBy(g => g.Code).Select(x => x.First()).Select(y => new InstallationType
                                   {
                                       Id = y.Id,
                                       Name = y.Code
                                   }).CCToDropDownItemModelList(),
            SearchParamFn = () => new InstallationTypeSearch() { VisibleType = VisibleType.Visible }
        };
        /// <summary>
        /// Set by inValid when a dialog filter is missing, so Find can show the marker again after
        /// the dialog closes; cleared by dig_FormClosed.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        public MelneDor.Domain.ListModels.UserReportStationListModel Model { get; set; }
        public Branch SettledBranch { get; set; }

        /// <summary>
        /// InitAdvanceFilter must run before InitEvent, which subscribes to dig. Model must be set
        /// before Bind reads its report setting. Bind runs before InitEvent, so filling cboTemplate
        /// cannot yet call CboTemplate_SelectedIndexChanged.
        /// </summary>
        public ReportBondAndConnectionFeePage(MelneDor.Domain.ListModels.UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }
        void Bind()
        {
            var now = DateTime.Now;
            // The report setting's range decides the custom period, which is appended after the
            // standard periods from GetPeroids.
            dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
            var items = ExReportDatePicker.GetPeroids(now);
            var period = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.AddRange(items.ToArray());
            dtpPeroid.Items.Add(period);
            // Preselects the period whose DatePeroid value is 0.
            dtpPeroid.SetSelectePeroid((DatePeroid)0);
            cboTemplate.SetDataSource<ReportBondAndConnectionFee>("");
        }
        void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += CboBranch_SelectedIndexChanged;
        }
        private void CboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item with Id 0 stands for "all branches". For example, selecting it with
            // authorized company branches 3 and 5 and payment branch 9 gives ids 3, 5, 9.
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
            {
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany?.Where(x => x.CompanyId == CCShareValue.Instance.Company.Id)?.Select(x => x.Id)?.ToList() ?? new List<int>();
                if (solrazoAppPayBranch != null)
                {
                    branchIds.Add(solrazoAppPayBranch.Id);
                }
            }
            // The lambda captures this list, so the counter search stays scoped to the branches of
            // the latest selection; IgnoreUserGrant is passed with them.
            cboCounter.ExtSearchParamFn = () => new CounterSearch() { BranchIds = branchIds, IgnoreUserGrant = true };
        }
        private void CboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the dialog so the counter and installation type filters appear only for the
            // Detail template.
            InitAdvanceFilter();
            // A null selection is treated as Detail, as in every other template check in this
            // class.
            var template = (ReportBondAndConnectionFee)(cboTemplate?.SelectedValue ?? ReportBondAndConnectionFee.Detail);
            if (template == ReportBondAndConnectionFee.Detail)
            {
                cboCounter.TextAll = MelneDor.Domain.Resources.Counter;
                cboInstallationType.TextAll = MelneDor.Domain.Resources.InstallationType;
            }
        }
        public void AddNew()
        {
            
        }
        public void Edit()
        {
           
        }
        public async void Reload()
        {
            await Search();
        }
        public void Remove()
        {
            
        }
        public async Task Search()
        {

        }
        bool InValid()
        {
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            return false;
        }
        public async void View()
        {
            // Stops on failed validation, or while btnView.Executing is set, so a repeated click
            // or Ctrl+O during a run does nothing.
            if (inValid()|| btnView.Executing) return;
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
            {
                // Here every authorized branch is taken without the company filter used in
                // CboBranch_SelectedIndexChanged, and the payment branch is added only if it is
                // not already in the list.
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id)?.ToList();
                if (solrazoAppPayBranch != null)
                {
                    if (!branchIds.Any(x => x == solrazoAppPayBranch.Id))
                    {
                        branchIds.Add(solrazoAppPayBranch.Id);
                    }
                }
            }
            var template = (ReportBondAndConnectionFee)(cboTemplate?.SelectedValue ?? ReportBondAndConnectionFee.Detail);
            // Detail maps to report id 129 and any other template to 130; the same id is used to
            // fetch the report source below.
            int currentReportId = template == ReportBondAndConnectionFee.Detail ? 129 : 130;
            // If "all" (Id 0) is selected, the single marker "0" is sent; otherwise the items'
            // Codes, which the counter source fills from each counter's Name.
            var counters = cboCounter.SelectedItems.Any(x => (int)x.Id == 0) ? new List<string> { "0" } : cboCounter.SelectedItems.Select(x => x.Code)?.ToList() ?? new List<string>();
            // Same "0" marker rule; otherwise the items' Names, which hold installation type
            // codes.
            var installationTypes = cboInstallationType.SelectedItems.Any(x => (int)x.Id == 0) ? new List<string> { "0" } : cboInstallationType.SelectedItems.Select(x => x.Name)?.ToList() ?? new List<string>();
            // DateFrom is cut to midnight while DateTo keeps its time part; counter codes are
            // trimmed. Branches serialize as objects such as {Id: 3}.
            var param = new
            {
                DateFrom = this.dtpPeroid.SelectedPeroid.FromDate.Date,
                DateTo = this.dtpPeroid.SelectedPeroid.ToDate,
                ReportId = currentReportId,
                Branches = branchIds.Select(x => new { Id = x }),
                Counters = counters.Select(x => new { Code = x.Trim() }),
                InstallationTypes = installationTypes.Select(x => new { Name = x }),
            };
            string json = Logics.ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            // Each step runs through btnView.RunAsync; a null result at any step ends View without
            // showing anything.
            var reportSource = await btnView.RunAsync(() => Logics.ReportSourceAPILogic.Instance.Find(currentReportId));
            if (reportSource == null)
            {
                return;
            }
            DataSet dataSet;
            // With no stored script the station endpoint gets only the JSON; otherwise the report
            // source's script is run with the same JSON.
            if (string.IsNullOrEmpty(reportSource.Script))
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            }
            else
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));
            }
            if (dataSet == null)
            {
                return;
            }
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            // PaymentSource and Counter both take the counter combo's text. AllBranch is null when
            // no branch is selected, otherwise whether the "all" item is among the selections.
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", this.dtpPeroid.SelectedPeroid.FromDate.Date.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[Zentalia.Component.Helpers.FormatHelper.DateTimeType.FullDateWithoutName]) },
                { "D2", this.dtpPeroid.SelectedPeroid.ToDate.Date.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[Zentalia.Component.Helpers.FormatHelper.DateTimeType.FullDateWithoutName]) },
                { "Branch", cboBranch.Text },
                {"PaymentSource", cboCounter.Text },
                {"Counter", cboCounter.Text },
                {"InstallationType", cboInstallationType.Text },
                { "AllBranch" , cboBranch.SelectedItems?.Select(x => (int)x.Id)?.Any(x => x == 0) },
            };
            // The tables are copied into a list so the currency table can be appended without
            // changing dataSet.
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // Column names match the Currency properties copied below; the table is passed to the
            // report only when at least one currency exists.
            DataTable dtCurrencies = new DataTable("Currency");
            dtCurrencies.Clear();
            dtCurrencies.Columns.Add("Id");
            dtCurrencies.Columns.Add("Code");
            dtCurrencies.Columns.Add("Name");
            dtCurrencies.Columns.Add("Symbol");
            dtCurrencies.Columns.Add("Rounding");
            dtCurrencies.Columns.Add("DecimalDigit");
            dtCurrencies.Columns.Add("Format");
            foreach (Currency currency in CCShareValue.Instance.Currencies)
            {
                DataRow dr = dtCurrencies.NewRow();
                dr["Id"] = currency.Id;
                dr["Code"] = currency.Code;
                dr["Name"] = currency.Name;
                dr["Symbol"] = currency.Symbol;
                dr["Rounding"] = currency.Rounding;
                dr["DecimalDigit"] = currency.DecimalDigit;
                dr["Format"] = currency.Format;
                dtCurrencies.Rows.Add(dr);
            }
            if (dtCurrencies.Rows.Count > 0)
            {
                dataTables.Add(dtCurrencies);
            }
            // Loading the file with the tables and header and setting the title both run inside
            // RunAsync; a null document leaves the viewer unchanged.
            ReportDocument report = await btnView.RunAsync(() =>
            {
                ReportDocument document = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                document.SummaryInfo.ReportTitle = reportSource.Name;
                return document;
            });
            if (report != null)
            {
                viewer.View(report);
            }
        }
        public void Find()
        {
            if (btnView.Executing) return;

            Validator.HideValidation(this.btnAdvanceSearch);

            // ShowDialog blocks until the dialog closes; it checks the filters through inValid.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }

            // View is async void, but inValid runs before its first await, so the flag is already
            // current here. The marker is shown again because it is hidden on entry and by
            // dig_FormClosed.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(this.btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        private void InitAdvanceFilter()
        {
            // The branch filter is always present; the Detail template adds counter and
            // installation type.
            _advanceFilters = new Dictionary<string, Control>()
            {
                {cboBranch.Name, cboBranch}
            };
            var template = (ReportBondAndConnectionFee)(cboTemplate?.SelectedValue ?? ReportBondAndConnectionFee.Detail);
            if (template == ReportBondAndConnectionFee.Detail)
            {
                _advanceFilters.Add(this.cboCounter.Name, this.cboCounter);
                _advanceFilters.Add(this.cboInstallationType.Name, this.cboInstallationType);
            }
            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid, false);
        }
        bool inValid()
        {
            // The flag is reset on each call. A missing period does not set it, because the date
            // picker sits on the toolbar, not in the dialog.
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            // The single "|" evaluates both checks, so each missing value gets its own marker
            // before returning.
            if (!Validator.IsSelected(cboBranch, TabAlignment.Right)
                | !Validator.IsSelected(cboTemplate, TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            var template = (ReportBondAndConnectionFee)(cboTemplate?.SelectedValue ?? ReportBondAndConnectionFee.Detail);
            // Counter and installation type are checked only for Detail, matching the filters
            // InitAdvanceFilter adds.
            if (template == ReportBondAndConnectionFee.Detail)
            {
                if (!Validator.IsSelected(cboCounter, TabAlignment.Right)
                | !Validator.IsSelected(cboInstallationType, TabAlignment.Right))
                {
                    _isAdvanceInvalid = true;
                    Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                    return true;
                }
            }
            return false;
        }
        #region[Event]
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the advanced search marker and flag whenever the dialog closes, before Find
            // decides whether to show the marker again.
            Validator.HideValidation(this.btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }
        #endregion
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The keys match the buttons' shortcut labels: Ctrl+O runs View and F3 opens the
            // advanced filter.
            switch(keyData)
            {
                case Keys.Control | Keys.O:
                    View();
                    return true;
                case Keys.F3:
                    Find();
                    return true;
            }            
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private async void ReportBondAndConnectionFeePage_LoadAsync(object sender, EventArgs e)
        {
            var search = new BranchSearch();
            var solrazoAppBranch = null as Zentalia.Domain.Models.Branch;
            // The branch search and the payment branch lookup both run inside RunAsync; the
            // lookup's return value is used directly as a Branch.
            var allBranches = await btnView.RunAsync(() =>
            {
                var branches = ShareAPI.Instance.Search<Branch>(search);
                solrazoAppBranch = CC.Logics.BrideriaBillingAPI.Instance.GetSolrazoAppPaymentBranchAsync();

                // Comparing the nullable result with false skips this block when branches is null.
                // The extra branch is added, and kept in solrazoAppPayBranch, only when a list
                // came back without it.
                if (branches?.Any(x => x.Id == solrazoAppBranch?.Id) == false)
                {
                    this.solrazoAppPayBranch =
                        new Branch() { Id = solrazoAppBranch.Id, Name = solrazoAppBranch.Name, Code = solrazoAppBranch.Code };
                    branches.Add(this.solrazoAppPayBranch);
                }

                return branches;
            });

            var currentBranch = ShareAPI.Instance.Branch;
            if (allBranches?.Any() == true)
            {
                // The branch from GetSolrazoAppPaymentBranchAsync is swapped into index 0, so it
                // always heads the dropdown.
                Branch tempBranch = allBranches[0];
                // Example: [A, B, C, P] with payment branch P and current branch C becomes [P, B,
                // C, A], then [P, C, B, A] after the second swap below.
                var edcappIdex = allBranches.IndexOf(allBranches.FirstOrDefault(x => x.Id == solrazoAppBranch.Id));

                allBranches[0] = allBranches[edcappIdex];
                allBranches[edcappIdex] = tempBranch;

                // The current branch is moved to index 1 only when there are more than two
                // branches.
                if (allBranches.Count() > 2)
                {
                    if (allBranches[1].Id != currentBranch.Id)
                    {
                        Branch temp = allBranches[1];
                        var indexCurr = allBranches.IndexOf(allBranches.FirstOrDefault(x => x.Id == currentBranch.Id));

                        allBranches[1] = allBranches[indexCurr];
                        allBranches[indexCurr] = temp;
                    }
                }
            }

            // Ignores the search parameter and always returns the reordered list captured above.
            cboBranch.DataSourceFn = (p) => allBranches.ToDropDownItemModelList();

            // When the payment branch differs from the current branch, both are preselected.
            if(solrazoAppBranch != null && solrazoAppBranch.Id != currentBranch.Id)
            {
                // A placeholder with Id 0 whose text is the Choosed resource formatted with the
                // count 2; the two real branches are then set as the selected items.
                cboBranch.SetValue(new List<DropDownItemModel> { new DropDownItemModel { Id = 0, Name = string.Format(Properties.Resources.Choosed, 2), Code = string.Format(Properties.Resources.Choosed, 2) } });
                var selectedObjs = new List<DropDownItemModel>
                {
                    new DropDownItemModel
                    {
                        Id = solrazoAppBranch.Id, Name = solrazoAppBranch.Name, Code = solrazoAppBranch.Code
                    },
                    new DropDownItemModel
                    {
                        Id = currentBranch.Id, Name = currentBranch.Name, Code = currentBranch.Code
                    }
                };
                cboBranch.SelectedItems = selectedObjs;
            }
            else
            {
                // Otherwise only the current branch is selected.
                cboBranch.SetValue<Branch>(ShareAPI.Instance.Branch);
            }

            // Same expansion as CboBranch_SelectedIndexChanged, so the counter search is scoped to
            // the initial selection.
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
            {
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany?.Where(x => x.CompanyId == CCShareValue.Instance.Company.Id)?.Select(x => x.Id)?.ToList() ?? new List<int>();
                if (solrazoAppPayBranch != null)
                {
                    branchIds.Add(solrazoAppPayBranch.Id);
                }
            }
            cboCounter.ExtSearchParamFn = () => new CounterSearch() { BranchIds = branchIds, IgnoreUserGrant = true };
        }
    }
}
