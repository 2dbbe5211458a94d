/*
 * Drives a modal dialog that adds, edits, finalizes, removes or views one quarterly report run,
 * with its state held in Response (the record passed in), Flag (the operation) and Finalize. The
 * constructor sets the title, enablement and column headers from Flag and fills the company, year
 * and quarter lists; OnLoad then copies Response into those inputs, wires events and loads the
 * run's log history. Save validates, builds Payload through Write, runs a duplicate check and then
 * adds, updates, finalizes or deletes through ReportRunLogic, storing the returned record back in
 * Response. Two tree grids list T01 rows grouped by factory, capacity and fuel type and T02 rows
 * per month; each group row gets a placeholder child and loads its detail rows when expanded. Add,
 * update and remove open Quarter_T01Dialog or Quarter_T02Dialog and reload the whole grid when
 * that dialog returns OK.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.DI.Domain.Models.List;
using CompanyLogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.Company, int, Zentalia.DI.Logics.CompanyAPI, Zentalia.DI.Domain.Models.DTO.CompanyDto, Zentalia.DI.Domain.Models.DTO.CompanyViewDto>;
using ReportRunLogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.ReportRun, int, Zentalia.DI.Logics.ReportRunAPI, Zentalia.DI.Domain.Models.DTO.ReportRunDto, Zentalia.DI.Domain.Models.DTO.ReportRunViewDto>;
using ReportLogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.BaseEnitity, int, Zentalia.DI.Logics.ReportAPI, Zentalia.DI.Domain.Models.BaseDto<int>, Zentalia.DI.Domain.Models.BaseDto<int>>;
using T01Logic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.T01GeneratorFacility, int, Zentalia.DI.Logics.T01GeneratorFacilityAPI, Zentalia.DI.Domain.Models.DTO.T01GeneratorFacilityUpdateDto, Zentalia.DI.Domain.Models.DTO.T01GeneratorFacilityViewDto>;
using T02Logic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.T02EnergyGeneration, int, Zentalia.DI.Logics.T02EnergyGenerationAPI, Zentalia.DI.Domain.Models.DTO.T02EnergyGenerationUpdateDto, Zentalia.DI.Domain.Models.DTO.T02EnergyGenerationViewDto>;

namespace Zentalia.DI.Interfaces
{
    public partial class __ReportRunDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Order matters here: Response and Flag are stored before InitProperty, which reads both
        /// (the quarter goes into a column header), and Bind fills the lists before OnLoad calls
        /// Read, so Read has items to select.
        /// </summary>
        public __ReportRunDialog(ReportRunViewDto response, GeneralProcess flag, bool finalize = false)
        {
            InitializeComponent();
            Response = response;
            Flag = flag;
            Finalize = finalize;
            // Remove and View get a disabled form; every other flag, including Add, Edit and
            // ChangedLogView, leaves it enabled.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            // A finalize run gets its own title built from the finalize resource; otherwise the
            // title comes from the flag.
            if (finalize)
            {
                Text = string.Format(Resources.Form_Operation_, DIResources.QuarterReport_ReportRun, DIResources.Finalize);
            }
            else
            {
                Text = ControlExt.GetTextDialog(flag, DIResources.QuarterReport_ReportRun);
            }
            InitProperty();
            Bind();
        }

        /// <summary>
        /// Selected operation; it decides which branch Save takes, which tabs and buttons are
        /// usable, and the dialog title.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Record being shown; a successful Save replaces it with the record the logic returns, so
        /// the caller can read the saved state once DialogResult is OK.
        /// </summary>
        public ReportRunViewDto Response { get; set; }
        /// <summary>
        /// Built by Write from the current inputs just before Save sends it to IsExists, Add or
        /// Update.
        /// </summary>
        private ReportRunDto Payload { get; set; }

        /// <summary>
        /// Pages whose grid has already been filled, so a quarter-report grid is queried only on
        /// its first selection; later reloads come from the add, update and remove paths.
        /// </summary>
        private List<TabPage> LoadedTabs { get; } = new List<TabPage>();
        /// <summary>
        /// With Flag Edit, true makes Save call FinalizeReport instead of Update.
        /// </summary>
        private bool Finalize { get; set; }

        /// <summary>
        /// Read is async void, so once it awaits the company lookup, InitEvent and SearchLogs run
        /// before it has finished filling the inputs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Read();
            InitEvent();
            SearchLogs();
        }

        /// <summary>
        /// Only the lists are filled here; the selected values come later from Read.
        /// </summary>
        public void Bind()
        {
            cboCompany.SetCompanyDataSource();
            cboYear.SetYearDatasource(false);
            cboQuarter.SetDataSource<Quarter>();
        }

        private void InitProperty()
        {
            // For Add the history panel is hidden and the dialog shrinks to 380 by 230, leaving
            // room for the company, year/quarter and status rows only.
            if (Flag == GeneralProcess.Add)
            {
                pnlHistory.Visible = false;
                Size = new Size(380, 230);
            }
            // True for every flag but Remove and View; it enables all six row buttons of both
            // tabs, and ProcessCmdKey tests the same Enabled flags, so the shortcuts follow this
            // too.
            var isView = Flag != GeneralProcess.Remove && Flag != GeneralProcess.View;
            btnAdd_01.Enabled = btnUpdate_01.Enabled = btnRemove_01.Enabled = btnAdd_02.Enabled = btnUpdate_02.Enabled  = btnRemove_02.Enabled = isView;
            // For Edit, Remove and View the general tab is disabled, so the company, year and
            // quarter of an existing run can't be changed here.
            if (Flag != GeneralProcess.Add && Flag != GeneralProcess.ChangedLogView) tabGeneralInformation.SetEnabled(false);
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.ChangedLogView)
            {
                tabControl.TabPages.Remove(tabQuarterReport_T01);
                tabControl.TabPages.Remove(tabQuarterReport_T02);
            }


            #region Tabs T01
            tabQuarterReport_T01.Text = DIResources.QuarterReport_T01;
            btnAdd_01.Text = Resources.Add;
            btnUpdate_01.Text = Resources.Update;
            btnRemove_01.Text = Resources.Remove;
            colFactory_01.HeaderText = DIResources.Factory;
            colCapacity_01.HeaderText = DIResources.CapacityOfGenerator;
            colNumber_01.HeaderText = Resources.Quantity;
            colFuelType_01.HeaderText = DIResources.FuelType;
            // The header embeds the text Find() gives for the run's quarter; Response? yields a
            // null quarter when Response is null.
            colRuningHours_CurrentQuarter_01.HeaderText = string.Format(DIResources.RunningHours_, Response?.Quarter.Find());
            colRuningHours_01.HeaderText = DIResources.RunningHours;
            colMeterInstalledDate_01.HeaderText = DIResources.MeterInstalledDate;
            colNote_01.HeaderText = Resources.Note;
            #endregion

            #region Tabs T02
            tabQuarterReport_T02.Text = DIResources.QuarterReport_T02;
            btnAdd_02.Text = Resources.Add;
            btnUpdate_02.Text = Resources.Update;
            btnRemove_02.Text = Resources.Remove;
            colMonth_02.HeaderText = Resources.Month;
            colGeneration_02.HeaderText = DIResources.Generation;
            colAuxilaryUse_02.HeaderText = DIResources.AuxiliaryUse;
            colEnergySentOut_02.HeaderText = DIResources.EnergySentOut;
            colLFO_DO_02.HeaderText = DIResources.LubLFO_DO;
            colHFO_180_02.HeaderText = DIResources.LubHFO_180;
            colHFO_380_02.HeaderText = DIResources.LubHFO_380;
            colLubConsumption_02.HeaderText = DIResources.LubConsumption;
            colNote_02.HeaderText = Resources.Note;
            #endregion

            tabControl.TabPages.Remove(tabQuarterReport_T01);
            tabControl.TabPages.Remove(tabQuarterReport_T02);
        }

        /// <summary>
        /// Runs from OnLoad, after the constructor has built the controls and lists.
        /// </summary>
        public void InitEvent()
        {
            txtStatus.ReadOnly = true;
            cboCompany.RegisterPrimaryInputWith();
            txtStatus.RegisterPrimaryInputWith();
            cboCompany.RegisterKeyEnterNextControlWith(cboYear, cboQuarter, txtStatus);
            btnChangeLog.Visible = false;
            // Status cells pick their icons from the same image list that Read uses for picStatus.
            colStatus.ImageList = DIComponentConsts.DIReportRunImageList;
            colRowDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate], DataGridViewContentAlignment.MiddleCenter);
            // The status picture's background follows the text box's background, so icon and text
            // look like one field.
            txtStatus.BackColorChanged += (s, e) => picStatus.BackColor = txtStatus.BackColor;
            tabControl.SelectedIndexChanged += TabControl_SelectedIndexChanged;
            // Lambdas drop the event arguments; each button calls the same method its keyboard
            // shortcut calls in ProcessCmdKey.
            btnAdd_01.Click += (s, e) => AddT01();
            btnUpdate_01.Click += (s, e) => UpdateT01();
            btnRemove_01.Click += (s, e) => RemoveT01();

            // Expanding a group row fetches its detail rows; see SearchT01Detail.
            dgvT01.NodeExpanded += DgvT01_NodeExpanded;
            dgvT01.CellDoubleClick += DgvT01_CellDoubleClick;

            btnAdd_02.Click += (s, e) => AddT02();
            btnUpdate_02.Click += (s, e) => UpdateT02();
            btnRemove_02.Click += (s, e) => RemoveT02();

            dgvT02.NodeExpanded += DgvT02_NodeExpanded;
            dgvT02.CellDoubleClick += DgvT02_CellDoubleClick;
        }

        /// <summary>
        /// Returns true when input is bad. The non-short-circuit | evaluates all three checks, so
        /// every failing control is marked in one pass instead of stopping at the first failure.
        /// </summary>
        public bool InValid()
        {
            if (!cboCompany.IsSelected(TabAlignment.Right) |
                !cboYear.IsValidRequired(lblYear_Quarter.Text, TabAlignment.Right) |
                !cboQuarter.IsValidRequired(lblStatus.Text, TabAlignment.Right)) return true;

            return false;
        }

        /// <summary>
        /// Copies Response into the inputs. The company combo is filled with just the run's
        /// company, looked up by its id, and only when RunAsync reports success; a CompanyId of 0
        /// leaves the combo empty.
        /// </summary>
        public async void Read()
        {
            if (Response.CompanyId != 0)
            {
                var companies = new List<CompanyListModel>();
                if (await this.RunAsync(() =>
                {
                    companies = CompanyLogic.Instance.FindQueryList<CompanyListModel>(Response.CompanyId);
                    return true;
                })) cboCompany.SetValue(companies.ToDropDownItemModelList());
            }
            // A Year of 0 or less leaves the year unselected; the year list holds strings, hence
            // ToString.
            if (Response.Year > 0) cboYear.SelectedValue = Response.Year.ToString();
            cboQuarter.SelectedValue = Response.Quarter;
            // The icon key is the status enum member's name, so a member named Draft uses the
            // image keyed "Draft".
            picStatus.Image = DIComponentConsts.DIReportRunImageList.Images[Response.Status.ToString()];
            txtStatus.Text = Response.Status.Find();
        }

        /// <summary>
        /// Defaults when an input is empty: no company gives CompanyId 0, no year parses "0" to 0,
        /// no quarter gives Q1. Status is set to Draft on every write, and IsLocked is copied from
        /// Response unchanged.
        /// </summary>
        public void Write()
        {
            Payload = new ReportRunDto
            {
                Id = Response?.Id ?? 0,
                CompanyId = (int)(cboCompany.SelectedValue ?? 0),
                Year = Parse.ToInt(cboYear.SelectedValue?.ToString() ?? "0"),
                Quarter = (Quarter)(cboQuarter.SelectedValue ?? Quarter.Q1),
                IsLocked = Response.IsLocked,
                Status = ReportRunStatus.Draft
            };
        }

        /// <summary>
        /// View only closes the dialog. Every other flag validates, writes Payload and runs the
        /// duplicate check before the real call, so a duplicate year and quarter stops the save
        /// with nothing sent.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();
            // The current Id is passed so the check can tell the run itself apart from another
            // one; a new run passes 0.
            var result = await btnSave.RunAsync(() => ReportRunLogic.Instance.IsExists(Response?.Id ?? 0, Payload));
            if (result?.IsDuplicate == true)
            {
                // Marks the quarter combo with the year text, a space and the quarter text, and
                // keeps the dialog open.
                cboQuarter.IsExists(cboYear.Text + " " + cboQuarter.Text, TabAlignment.Right);
                return;
            }
            // One call per flag: Add for Add, FinalizeReport or Update for Edit depending on
            // Finalize, Delete for Remove. Any other flag returns null, so nothing is saved and
            // the dialog stays open.
            var response = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return ReportRunLogic.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Edit)
                {
                    return Finalize
                        ? ReportRunLogic.Instance.FinalizeReport(Response.Id)
                        : ReportRunLogic.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return ReportRunLogic.Instance.Delete(Response.Id);
                }
                return null;
            });
            // Only a non-null result counts as success; setting DialogResult closes the modal
            // dialog with OK.
            if (response != null)
            {
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            
        }

        /// <summary>
        /// Opens the full-report view modally; ProcessCmdKey reaches this through Ctrl+R.
        /// </summary>
        private void ViewReport()
        {
            var dialog = new QuarterReportDialog(0, QuarterReportViewType.FullReport);
            dialog.ShowDialog();
        }

        /// <summary>
        /// The returned log rows bind by DataPropertyName to the CreatedDate, Status, CreatedBy and
        /// Note columns.
        /// </summary>
        private async void SearchLogs() => dgv.DataSource = await dgv.RunAsync(() => ReportRunLogic.Instance.Logs(Response.Id));

        #region Events
        private void btnOK_Click(object sender, EventArgs e) => Save();

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void btnChangeLog_Click(object sender, EventArgs e) => ViewChangeLog();

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboQuarter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads each quarter-report grid on the first selection of its tab; the page goes into
        /// LoadedTabs before the search starts, so a search that returns early is not retried by
        /// switching tabs again.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tabQuarterReport_T01)
            {
                if (!LoadedTabs.Contains(tabQuarterReport_T01))
                {
                    LoadedTabs.Add(tabQuarterReport_T01);
                    SearchT01();
                }
            }
            else if (tabControl.SelectedTab == tabQuarterReport_T02)
            {
                if (!LoadedTabs.Contains(tabQuarterReport_T02))
                {
                    LoadedTabs.Add(tabQuarterReport_T02);
                    SearchT02();
                }
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            ViewReport();
        }

        /// <summary>
        /// Double-clicking a group row gives refId 0, so nothing opens; on a detail row the record
        /// is fetched while btnUpdate_01 shows its busy state, then shown read-only.
        /// </summary>
        private async void ViewT01()
        {
            var refId = GetSelectedT01DetailRefId();
            if (refId > 0)
            {
                var response = await btnUpdate_01.RunAsync(() => T01Logic.Instance.Find(refId));
                var modelDialog = new Quarter_T01Dialog(response, GeneralProcess.View);
                modelDialog.ShowDialog();
            }
        }

        /// <summary>
        /// The new record is tied to this run, and its start, end and meter dates start at the
        /// MIN_DATE and MAX_DATE bounds, so the edit dialog opens with those values.
        /// </summary>
        private void AddT01()
        {
            var modelDTO = new T01GeneratorFacilityViewDto()
            {
                
                ReportRunId = Response.Id,
                StartUseDate = Consts.MIN_DATE,
                EndUseDate = Consts.MAX_DATE,
                MeterInstalledDate = Consts.MIN_DATE
            };

            // The factory is prefilled only when the selected row's Tag is a
            // T01QuarterReportModel; with no selection, or any other Tag, the factory stays unset.
            var node = dgvT01.GetSelectedNode();
            if (node != null)
            {
                if (node.Tag is T01QuarterReportModel t01QuarterReportModel)
                {
                    modelDTO.FactoryId = t01QuarterReportModel.FactoryId;
                }
            }

            var modelDialog = new Quarter_T01Dialog(modelDTO, GeneralProcess.Add);
            // Only OK reloads the tree, and the reload collapses every group, since SearchT01
            // rebuilds all rows.
            if (modelDialog.ShowDialog() == DialogResult.OK)
            {
                SearchT01();
            }
        }

        /// <summary>
        /// Works only on a detail row (refId above 0); the record is fetched fresh before the edit
        /// dialog opens.
        /// </summary>
        private async void UpdateT01()
        {
            var refId = GetSelectedT01DetailRefId();
            if (refId > 0)
            {
                var response = await btnUpdate_01.RunAsync(() => T01Logic.Instance.Find(refId));
                var modelDialog = new Quarter_T01Dialog(response, GeneralProcess.Edit);
                if(modelDialog.ShowDialog() == DialogResult.OK)
                {
                    SearchT01();
                }
            }
        }

        /// <summary>
        /// The delete itself happens inside Quarter_T01Dialog opened with the Remove flag; this
        /// method only picks the row and reloads on OK.
        /// </summary>
        private async void RemoveT01()
        {
            var refId = GetSelectedT01DetailRefId();
            if (refId > 0)
            {
                var response = await btnRemove_01.RunAsync(() => T01Logic.Instance.Find(refId));
                var modelDialog = new Quarter_T01Dialog(response, GeneralProcess.Remove);
                if (modelDialog.ShowDialog() == DialogResult.OK)
                {
                    SearchT01();
                }
            }
        }

        /// <summary>
        /// Skips when the dialog or the grid is already running a call, so overlapping clicks don't
        /// start a second query.
        /// </summary>
        private async void SearchT01()
        {
            if (Executing || dgvT01.Executing)
            {
                return;
            }

            var result = await dgvT01.RunAsync(() => ReportLogic.Instance.ReportQuarterT01(Response.Id));
            // Rows are cleared after the fetch returns, so the old rows stay visible while it is
            // running.
            dgvT01.Nodes.Clear();
            if (result?.Count > 0)
            {
                // One group row per ReportRunId, FactoryId, Capacity and FuelTypeId; NumberOfUsed
                // is the row count, and text fields such as the factory name and note come from
                // the first row. Period is summed in seconds, and PeriodRateDisplay shows that sum
                // divided by 90: rows of 3600 and 7200 seconds give Period 10800, PeriodDisplay
                // for 10800 seconds and PeriodRateDisplay for 120 seconds.
                var results = result.GroupBy(t01 => new { t01.ReportRunId, t01.FactoryId, t01.Capacity, t01.FuelTypeId }).Select(g => new T01TempModel
                {
                    ReportRunId = g.Key.ReportRunId,
                    RefId = g.FirstOrDefault().RefId,
                    FactoryId = g.Key.FactoryId,
                    FactoryCode = g.FirstOrDefault().FactoryCode,
                    FactoryName = g.FirstOrDefault().FactoryName,
                    Factory = g.FirstOrDefault().Factory,
                    Capacity = g.Key.Capacity,
                    CapacityDisplay = g.Key.Capacity.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.DecimalFour]),
                    PowerMeasure = g.FirstOrDefault().PowerMeasure,
                    NumberOfUsed = g.Count(),
                    FuelTypeId = g.Key.FuelTypeId,
                    FuelType = g.FirstOrDefault().FuelType,
                    Period = g.Sum(x => x.Period),
                    PeriodDisplay = DIParse.ToTimeDisplay(TimeSpan.FromSeconds((double)g.Sum(x => x.Period))),
                    PeriodRateDisplay = DIParse.ToTimeDisplay(TimeSpan.FromSeconds((double)g.Sum(x => x.Period)/90)),
                    MeterInstalledDates = g.FirstOrDefault().MeterInstalledDates,
                    Note = g.FirstOrDefault().Note
                }).ToList();

                foreach (var report in results)
                {
                    var nodeFactory = dgvT01.Nodes.Add();
                    // Row height follows the history grid's RowTemplate, which the designer sets
                    // to 28.
                    nodeFactory.Height = dgv.RowTemplate.Height;
                    nodeFactory.Image = Conts.TreeGridIcons.Images[Conts.TreeGridIcon.MinusSquare.ToString()];
                    nodeFactory.Cells[colFactory_01.Name].Value = report.Factory;
                    // Capacity shows with four decimals followed by its PowerMeasure unit.
                    nodeFactory.Cells[colCapacity_01.Name].Value = $"{report.CapacityDisplay} {report.PowerMeasure}";
                    nodeFactory.Cells[colNumber_01.Name].Value = report.NumberOfUsed;
                    nodeFactory.Cells[colFuelType_01.Name].Value = report.FuelType;
                    nodeFactory.Cells[colRuningHours_CurrentQuarter_01.Name].Value = report.PeriodRateDisplay;
                    nodeFactory.Cells[colRuningHours_01.Name].Value = report.PeriodDisplay;
                    nodeFactory.Cells[colMeterInstalledDate_01.Name].Value = report.MeterInstalledDates;
                    nodeFactory.Cells[colNote_01.Name].Value = report.Note;
                    nodeFactory.Cells[colRefId_01.Name].Value = report.RefId;
                    // IsGroup true marks a group row; GetSelectedT01DetailRefId and
                    // SearchT01Detail both test this hidden cell.
                    nodeFactory.Cells[colIsGroup_01.Name].Value = true;
                    // SearchT01Detail needs this T01TempModel Tag to know the key of the group it
                    // expands.
                    nodeFactory.Tag = report;
                    // An empty placeholder child lets the row be expanded before its details are
                    // loaded; SearchT01Detail clears it first.
                    nodeFactory.Nodes.Add();
                    nodeFactory.Cells[colCapacity_01.Name].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    nodeFactory.Cells[colNumber_01.Name].Style.Alignment = nodeFactory.Cells[colRuningHours_01.Name].Style.Alignment = nodeFactory.Cells[colRuningHours_CurrentQuarter_01.Name].Style.Alignment = nodeFactory.Cells[colMeterInstalledDate_01.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// Runs on every expand, not only the first, because it clears the children before
        /// fetching, so collapsing and expanding reloads the details from the logic.
        /// </summary>
        private async void SearchT01Detail(TreeGridNode parentNode)
        {
            if (dgvT01.Executing || parentNode == null) return;

            if (parentNode.Tag is T01TempModel report)
            {
                // The cast turns a missing value into null; only true counts as a group row.
                var isGroup = (bool?)parentNode.Cells[dgvT01.Columns[colIsGroup_01.Name].Index].Value;
                if (isGroup == true)
                {
                    parentNode.Nodes.Clear();
                    // The detail query uses the group's key fields taken from the T01TempModel
                    // Tag.
                    var result = await dgvT01.RunAsync(() => ReportLogic.Instance.ViewDetailT01(report.ReportRunId, report.FactoryId, report.FuelTypeId, report.Capacity, 0, 0));

                    if (result?.Count > 0)
                    {
                        foreach (var detail in result)
                        {
                            // Detail rows never set IsGroup, so the null value marks them as
                            // details when a row is selected.
                            var node = parentNode.Nodes.Add();
                            node.Height = dgv.RowTemplate.Height;
                            node.Image = Conts.TreeGridIcons.Images[Conts.TreeGridIcon.Line.ToString()];
                            node.Cells[colMeterInstalledDate_01.Name].Value = detail.MeterInstalledDates;
                            node.Cells[colNote_01.Name].Value = detail.Note;
                            node.Cells[colRefId_01.Name].Value = detail.RefId;
                            node.Tag = detail;
                            node.Cells[colCapacity_01.Name].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            node.Cells[colNumber_01.Name].Style.Alignment = node.Cells[colRuningHours_01.Name].Style.Alignment = node.Cells[colRuningHours_CurrentQuarter_01.Name].Style.Alignment = node.Cells[colMeterInstalledDate_01.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the hidden RefId of the selected detail row, or 0 when nothing is selected, a
        /// group row is selected, or the RefId cell is empty; callers act only when the result is
        /// above 0.
        /// </summary>
        private int GetSelectedT01DetailRefId()
        {
            var node = dgvT01.GetSelectedNode();
            if (node != null)
            {
                var isGroup = (bool?)node.Cells[dgvT01.Columns[colIsGroup_01.Name].Index].Value;
                if (isGroup != true)
                {
                    return (int?)node.Cells[dgvT01.Columns[colRefId_01.Name].Index].Value ?? 0;
                }
            }
            return 0;
        }
        #endregion

        #region Tabs T01 Events
        /// <summary>
        /// e.Node is the group row that was opened; SearchT01Detail ignores nodes without a
        /// T01TempModel Tag.
        /// </summary>
        private void DgvT01_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            SearchT01Detail(e.Node);
        }

        private void DgvT01_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewT01();
        }
        #endregion


        #region Tabs T02
        /// <summary>
        /// As with T01, group rows give refId 0 and nothing opens; detail rows are fetched and
        /// shown read-only.
        /// </summary>
        private async void ViewT02()
        {
            var refId = GetSelectedT02DetailRefId();
            if (refId > 0)
            {
                var response = await btnUpdate_02.RunAsync(() => T02Logic.Instance.Find(refId));
                var modelDialog = new Quarter_T02Dialog(response, GeneralProcess.View);
                modelDialog.ShowDialog();
            }
        }

        private void AddT02()
        {
            // Starts a new record tied to this run; its date is filled from the selected month
            // below.
            var modelDTO = new T02EnergyGenerationViewDto()
            {
                ReportRunId = Response.Id,
            };

            var node = dgvT02.GetSelectedNode();
            // A row whose Tag is a T02QuarterReportModel is required; with no such row the method
            // returns without a message.
            if (!(node?.Tag is T02QuarterReportModel t02QuarterReportModel)) return;
            // The month must lie in the run's quarter, else a warning is shown and no dialog
            // opens.
            if (!CheckVailidT02Action(t02QuarterReportModel, GeneralProcess.Add)) return;
            // The record's date is day 1 of the selected month in the run's year, e.g.
            // GeneratedMonth 5 gives day 1 of month 5 in Response.Year.
            modelDTO.GeneratedDate = new DateTime(Response.Year, t02QuarterReportModel.GeneratedMonth, 1);

            var modelDialog = new Quarter_T02Dialog(modelDTO, GeneralProcess.Add);
            if (modelDialog.ShowDialog() == DialogResult.OK)
            {
                SearchT02();
            }
        }

        /// <summary>
        /// The quarter check applies only when the selected row's Tag is a T02QuarterReportModel; a
        /// row with any other Tag goes on to the edit dialog unchecked.
        /// </summary>
        private async void UpdateT02()
        {
            var refId = GetSelectedT02DetailRefId();
            if (refId > 0)
            {
                var node = dgvT02.GetSelectedNode();
                if (node != null)
                {
                    if (node.Tag is T02QuarterReportModel t02QuarterReportModel && !CheckVailidT02Action(t02QuarterReportModel, GeneralProcess.Edit)) return;
                }
                var response = await btnUpdate_02.RunAsync(() => T02Logic.Instance.Find(refId));
                var modelDialog = new Quarter_T02Dialog(response, GeneralProcess.Edit);
                if (modelDialog.ShowDialog() == DialogResult.OK)
                {
                    SearchT02();
                }
            }
        }

        /// <summary>
        /// Same flow as UpdateT02: refId, optional quarter check, fetch, then the Remove-flag
        /// dialog, with a reload on OK.
        /// </summary>
        private async void RemoveT02()
        {
            var refId = GetSelectedT02DetailRefId();
            if (refId > 0)
            {
                var node = dgvT02.GetSelectedNode();
                if (node != null)
                {
                    if (node.Tag is T02QuarterReportModel t02QuarterReportModel && !CheckVailidT02Action(t02QuarterReportModel, GeneralProcess.Remove)) return;
                }

                var response = await btnUpdate_02.RunAsync(() => T02Logic.Instance.Find(refId));
                var modelDialog = new Quarter_T02Dialog(response, GeneralProcess.Remove);
                if (modelDialog.ShowDialog() == DialogResult.OK)
                {
                    SearchT02();
                }
            }
        }

        /// <summary>
        /// Skips when the dialog or grid is busy. Builds one group row per month returned for this
        /// run, each with a placeholder child for later expansion.
        /// </summary>
        private async void SearchT02()
        {
            if (Executing || dgvT02.Executing)
            {
                return;
            }

            var result = await dgvT02.RunAsync(() => ReportLogic.Instance.ReportQuarterT02(Response.Id));
            dgvT02.Nodes.Clear();
            if (result?.Count > 0)
            {
                foreach (var report in result)
                {
                    var node = dgvT02.Nodes.Add();
                    node.Height = dgv.RowTemplate.Height;
                    node.Image = Conts.TreeGridIcons.Images[Conts.TreeGridIcon.MinusSquare.ToString()];
                    // Group rows show the month text; detail rows put their own description in
                    // this column.
                    node.Cells[colMonth_02.Name].Value = report.MonthDisplay;

                    // Zero values are left unset, so the cell shows the "-" NullValue set below
                    // instead of 0.00.
                    if (report.Generation != decimal.Zero) node.Cells[colGeneration_02.Name].Value = report.Generation;
                    if (report.AuxiliaryUse != decimal.Zero) node.Cells[colAuxilaryUse_02.Name].Value = report.AuxiliaryUse;
                    // Energy sent out is computed here, not fetched: Generation 1000 and
                    // AuxiliaryUse 50 give 950, and 0 stays blank.
                    if ((report.Generation - report.AuxiliaryUse) != decimal.Zero) node.Cells[colEnergySentOut_02.Name].Value = report.Generation - report.AuxiliaryUse;
                    if (report.LFO_DOFuelConsumption != decimal.Zero) node.Cells[colLFO_DO_02.Name].Value = report.LFO_DOFuelConsumption;
                    if (report.HFO_180FuelConsumption != decimal.Zero) node.Cells[colHFO_180_02.Name].Value = report.HFO_180FuelConsumption;
                    if (report.HFO_380FuelConsumption != decimal.Zero) node.Cells[colHFO_380_02.Name].Value = report.HFO_380FuelConsumption;
                    if (report.FuelConsumption != decimal.Zero) node.Cells[colFuelConsumption.Name].Value = report.FuelConsumption;
                    if (report.LubConsumption != decimal.Zero) node.Cells[colLubConsumption_02.Name].Value = report.LubConsumption;

                    node.Cells[colNote_02.Name].Value = report.Note;
                    // IsGroup true and the Tag mark this as a group row for
                    // GetSelectedT02DetailRefId, SearchT02Detail and AddT02.
                    node.Cells[colIsGroup_02.Name].Value = true;
                    node.Cells[colRefId_02.Name].Value = report.RefId;
                    node.Tag = report;
                    // Placeholder child so the month row can be expanded; SearchT02Detail clears
                    // it before filling.
                    node.Nodes.Add();

                    node.Cells[colGeneration_02.Name].Style.Alignment = 
                        node.Cells[colAuxilaryUse_02.Name].Style.Alignment = 
                        node.Cells[colEnergySentOut_02.Name].Style.Alignment = 
                        node.Cells[colLFO_DO_02.Name].Style.Alignment = 
                        node.Cells[colHFO_180_02.Name].Style.Alignment = 
                        node.Cells[colHFO_380_02.Name].Style.Alignment = 
                        node.Cells[colFuelConsumption.Name].Style.Alignment = 
                        node.Cells[colLubConsumption_02.Name].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // All eight number columns show two decimals, right-aligned.
                    node.Cells[colGeneration_02.Name].Style.Format =
                        node.Cells[colAuxilaryUse_02.Name].Style.Format =
                        node.Cells[colEnergySentOut_02.Name].Style.Format =
                        node.Cells[colLFO_DO_02.Name].Style.Format =
                        node.Cells[colHFO_180_02.Name].Style.Format =
                        node.Cells[colHFO_380_02.Name].Style.Format =
                        node.Cells[colFuelConsumption.Name].Style.Format =
                        node.Cells[colLubConsumption_02.Name].Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.DecimalTwo];
                    // Cells left unset above show "-".
                    node.Cells[colGeneration_02.Name].Style.NullValue =
                        node.Cells[colAuxilaryUse_02.Name].Style.NullValue =
                        node.Cells[colEnergySentOut_02.Name].Style.NullValue =
                        node.Cells[colLFO_DO_02.Name].Style.NullValue =
                        node.Cells[colHFO_180_02.Name].Style.NullValue =
                        node.Cells[colHFO_380_02.Name].Style.NullValue =
                        node.Cells[colFuelConsumption.Name].Style.NullValue =
                        node.Cells[colLubConsumption_02.Name].Style.NullValue = "-";
                }
            }
        }

        /// <summary>
        /// Returns a Task so the expand handler can await it. Unlike the T01 version it also skips
        /// while the dialog itself is executing, and it reloads on every expand because it clears
        /// the children first.
        /// </summary>
        private async Task SearchT02Detail(TreeGridNode parentNode)
        {
            if (Executing || dgvT02.Executing || parentNode == null) return;

            if (parentNode.Tag is T02QuarterReportModel report)
            {
                var isGroup = (bool?)parentNode.Cells[dgvT02.Columns[colIsGroup_02.Name].Index].Value;
                if (isGroup == true)
                {
                    parentNode.Nodes.Clear();
                    // Details are queried by this run's Id and the group's month.
                    var result = await dgvT02.RunAsync(() => ReportLogic.Instance.ViewDetailT02(Response.Id, report.GeneratedMonth, 0, 0));

                    if (result?.Count > 0)
                    {
                        foreach (var detail in result)
                        {
                            var node = parentNode.Nodes.Add();
                            node.Height = dgv.RowTemplate.Height;
                            node.Image = Conts.TreeGridIcons.Images[Conts.TreeGridIcon.Line.ToString()];
                            // Detail rows show their description in the month column and leave
                            // IsGroup empty, which marks them as details.
                            node.Cells[colMonth_02.Name].Value = detail.Description;
                            if (detail.Generation != decimal.Zero) node.Cells[colGeneration_02.Name].Value = detail.Generation;
                            if (detail.AuxiliaryUse != decimal.Zero) node.Cells[colAuxilaryUse_02.Name].Value = detail.AuxiliaryUse;
                            if ((detail.Generation - detail.AuxiliaryUse) != decimal.Zero) node.Cells[colEnergySentOut_02.Name].Value = detail.Generation - detail.AuxiliaryUse;
                            if (detail.LFO_DOFuelConsumption != decimal.Zero) node.Cells[colLFO_DO_02.Name].Value = detail.LFO_DOFuelConsumption;
                            if (detail.HFO_180FuelConsumption != decimal.Zero) node.Cells[colHFO_180_02.Name].Value = detail.HFO_180FuelConsumption;
                            if (detail.HFO_380FuelConsumption != decimal.Zero) node.Cells[colHFO_380_02.Name].Value = detail.HFO_380FuelConsumption;
                            if (detail.FuelConsumption != decimal.Zero) node.Cells[colFuelConsumption.Name].Value = detail.FuelConsumption;
                            if (detail.LubConsumption != decimal.Zero) node.Cells[colLubConsumption_02.Name].Value = detail.LubConsumption;
                            node.Cells[colNote_02.Name].Value = detail.Note;
                            node.Cells[colRefId_02.Name].Value = detail.RefId;
                            node.Tag = detail;

                            node.Cells[colGeneration_02.Name].Style.Alignment = 
                                node.Cells[colAuxilaryUse_02.Name].Style.Alignment = 
                                node.Cells[colEnergySentOut_02.Name].Style.Alignment = 
                                node.Cells[colLFO_DO_02.Name].Style.Alignment = 
                                node.Cells[colHFO_180_02.Name].Style.Alignment = 
                                node.Cells[colHFO_380_02.Name].Style.Alignment = 
                                node.Cells[colFuelConsumption.Name].Style.Alignment =
                                node.Cells[colLubConsumption_02.Name].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            node.Cells[colGeneration_02.Name].Style.Format = 
                                node.Cells[colAuxilaryUse_02.Name].Style.Format =
                                node.Cells[colEnergySentOut_02.Name].Style.Format =
                                node.Cells[colLFO_DO_02.Name].Style.Format =
                                node.Cells[colHFO_180_02.Name].Style.Format =
                                node.Cells[colHFO_380_02.Name].Style.Format =
                                node.Cells[colFuelConsumption.Name].Style.Format = 
                                node.Cells[colLubConsumption_02.Name].Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.DecimalTwo];
                            node.Cells[colGeneration_02.Name].Style.NullValue =
                                node.Cells[colAuxilaryUse_02.Name].Style.NullValue =
                                node.Cells[colEnergySentOut_02.Name].Style.NullValue =
                                node.Cells[colLFO_DO_02.Name].Style.NullValue =
                                node.Cells[colHFO_180_02.Name].Style.NullValue =
                                node.Cells[colHFO_380_02.Name].Style.NullValue =
                                node.Cells[colFuelConsumption.Name].Style.NullValue =
                                node.Cells[colLubConsumption_02.Name].Style.NullValue = "-";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allows a T02 action only when the row's month is one of the months DateHelper.GetMonth
        /// returns for the run's quarter; a null month list also fails, since the result must be
        /// exactly true. On failure it shows a warning naming the action and returns false.
        /// </summary>
        private bool CheckVailidT02Action(T02QuarterReportModel report, GeneralProcess action)
        {    
            if(DateHelper.GetMonth(Response.Quarter)?.Contains(report.GeneratedMonth) != true)
            {
                MsgBox.ShowWarning(string.Format(DIResources.MsgCanNot__NotInThis_, action.Translate(), Zentalia.Base.Domain.Helps.ResourceHelper.Find(DIResources.EnergyGeneration, null), Zentalia.Base.Domain.Helps.ResourceHelper.Find(DIResources.Quarter, null)), Resources.NotAllow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rule as GetSelectedT01DetailRefId: 0 for no selection, a group row or an empty
        /// RefId.
        /// </summary>
        private int GetSelectedT02DetailRefId()
        {
            var node = dgvT02.GetSelectedNode();
            if (node != null)
            {
                var isGroup = (bool?)node.Cells[dgvT02.Columns[colIsGroup_02.Name].Index].Value;
                if (isGroup != true)
                {
                    return (int?)node.Cells[dgvT02.Columns[colRefId_02.Name].Index].Value ?? 0;
                }
            }
            return 0;
        }
        #endregion


        #region Tabs T02 Events
        /// <summary>
        /// Awaits SearchT02Detail so an exception from the detail load comes out here; the catch
        /// rethrows it unchanged.
        /// </summary>
        private async void DgvT02_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            try
            {
                await SearchT02Detail(e.Node);
            }
            catch (Exception)
            {

                throw;
            }
        }
        
        /// <summary>
        /// Opens the selected detail row read-only; group rows give refId 0 and do nothing.
        /// </summary>
        private void DgvT02_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewT02();
        }
        #endregion


        /// <summary>
        /// Each shortcut fires only on its own tab and only when the matching button is visible and
        /// enabled, so Remove and View dialogs, whose buttons are disabled, ignore them; returning
        /// true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tabControl.SelectedTab == tabQuarterReport_T01)
            {
                if (keyData == (Keys.Control | Keys.N))
                {
                    if (btnAdd_01.Visible && btnAdd_01.Enabled)
                    {
                        AddT01();
                        return true;
                    }
                }
                else if (keyData == (Keys.Control | Keys.O))
                {
                    if (btnUpdate_01.Visible && btnUpdate_01.Enabled)
                    {
                        UpdateT01();
                        return true;
                    }
                }
                else if (keyData == (Keys.Control | Keys.Back | Keys.Space | Keys.Delete))
                {
                    if (btnRemove_01.Visible && btnRemove_01.Enabled)
                    {
                        RemoveT01();
                        return true;
                    }
                }
            }
            else if (tabControl.SelectedTab == tabQuarterReport_T02)
            {
                if (keyData == (Keys.Control | Keys.N))
                {
                    if (btnAdd_02.Visible && btnAdd_02.Enabled)
                    {
                        AddT02();
                        return true;
                    }
                }
                else if (keyData == (Keys.Control | Keys.O))
                {
                    if (btnUpdate_02.Visible && btnUpdate_02.Enabled)
                    {
                        UpdateT02();
                        return true;
                    }
                }
                else if (keyData == (Keys.Control | Keys.Back | Keys.Space | Keys.Delete))
                {
                    if (btnRemove_02.Visible && btnRemove_02.Enabled)
                    {
                        RemoveT02();
                        return true;
                    }
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (btnReport.Visible && btnReport.Enabled)
                {
                    ViewReport();
                    return true;
                }
            }
            // Keys with no match, or whose button is unavailable, go to the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
