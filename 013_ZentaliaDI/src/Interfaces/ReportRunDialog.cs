/*
 * Dialog for adding, editing, removing, viewing or finalizing one quarterly report run, keyed by
 * company, year and quarter. The constructor sets the mode and title, hides the tabs for a new run
 * and fills the combos. Load then copies Response into the inputs, wires events, starts fetching
 * the log grid and applies the finalize gating. Save validates, builds Payload through Write,
 * rejects duplicates and calls the API that matches Flag; on success it replaces Response and
 * closes with OK. The quarter-reports tab loads on demand, and in finalize mode a reload re-asks
 * the server whether the run can be finalized, which decides between the save button and the red
 * message.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;

using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Interfaces.QuarterReport;
using Zentalia.DI.Logics;
using Zentalia.DI.Logics.QuarterReport;
using Zentalia.DI.Models;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Base.Domain.Helps;

namespace Zentalia.DI.Interfaces
{
    public partial class ReportRunDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Mode of the dialog; it sets whether inputs are enabled, the title, and which API call
        /// Save makes.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Run shown on open; Read copies it into the inputs, and a successful Save replaces it
        /// with the API result.
        /// </summary>
        public ReportRunViewDto Response { get; set; }
        /// <summary>
        /// Built by Write just before Save sends it; it is not kept in step with the inputs
        /// otherwise.
        /// </summary>
        ReportRunDto Payload { get; set; }
        /// <summary>
        /// Finalize mode: Save calls FinalizeReport instead of Update, but only when Flag is
        /// Update.
        /// </summary>
        bool Finalize { get; set; }

        /// <summary>
        /// Starts from the constructor argument and is refreshed from IsFinalizable on a forced
        /// reload; EnsureFinalizable shows btnSave only while it is true.
        /// </summary>
        public bool Finalizable { get; set; }
        /// <summary>
        /// Set when a sub-report dialog reports changes, so the caller can tell the list needs
        /// refreshing.
        /// </summary>
        public bool ReloadRequired { get; set; }



        public ReportRunDialog(ReportRunViewDto response, GeneralProcess flag, bool finalize = false, bool finalizable = false)
        {
            InitializeComponent();
            Response = response;
            Flag = flag;
            Finalize = finalize;
            // Inputs stay editable for every mode except Remove and View.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);

            if (finalize)
            {
                Text = string.Format(Resources.Form_Operation_, DIResources.QuarterReport_ReportRun, DIResources.Finalize);
            }
            else
            {
                Text = this.GetTextDialog(flag, DIResources.QuarterReport_ReportRun);
            }
            InitProperty();
            Bind();
            // Assigned after Bind, so nothing earlier in the constructor sees the argument's
            // value.
            Finalizable = finalizable;
 
        }

        public void Bind()
        {
            cboCompany.SetCompanyDataSource(true, false);
            cboYear.SetYearDatasource(false);
            cboQuarter.SetDataSource<Quarter>("");
        }

        void InitProperty()
        {
            // A new run has no history or sub-reports yet, so the tabs are hidden and the form
            // shrinks to fit only the input fields and the buttons, as the font has scaled them.
            if (Flag == GeneralProcess.Add)
            {
                tabControl.Visible = false;
                // At designer sizes this gives a width of 355 + 20 = 375 and a height of 116 + 31
                // + 36 = 183, so the right and bottom margins mirror the left and top ones.
                this.ClientSize = new Size(cboQuarter.Right + lblCompany.Left, pnlStatus.Bottom + lblCompany.Top + exPanel.Height);
                MaximizeBox = false;
            }
        }

        /// <summary>
        /// Called from Load after Read, so the handlers attached here do not fire while Read fills
        /// the controls.
        /// </summary>
        public void InitEvent()
        {

            dgv.ReadOnly = true;
            dgvQuarterReports.ReadOnly = true;
            dgvQuarterReports.AllowRowNotFound = true;
            dgvQuarterReports.AllowRowNumber = true;
            txtStatus.ReadOnly = true;


            cboCompany.RegisterPrimaryInputWith(txtStatus);


            cboCompany.RegisterKeyEnterNextControlWith(cboYear, cboQuarter,txtStatus);

            btnChangeLog.Visible = false;


            colStatus.ImageList = DIComponentConsts.DIReportRunImageList;
            // Formats both date columns, the log grid's and the quarter reports grid's, as a short
            // date-time.
            colRowDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime], DataGridViewContentAlignment.MiddleLeft, colDate);

            // Keeps the status icon's background the same colour as the read-only text beside it.
            txtStatus.BackColorChanged += (s, e) => {
                picStatus.BackColor = txtStatus.BackColor;
                
            };


            tabControl.SelectedIndexChanged += TabControl_SelectedIndexChanged;
            dgvQuarterReports.CellClick += DgvQuarterReports_CellClick;

            // An approved run loses its quarter-reports tab, so LoadQuarterReports is never
            // reached by switching tabs.
            if (Response?.Status == ReportRunStatus.Approved)
            {
                tabControl.TabPages.Remove(tabQuarterReports);
            }
        }


        /// <summary>
        /// Only a click on the Name link cell of a data row counts; the header row has index -1 and
        /// is ignored. The hidden QuarterReportId value picks which sub-report dialog opens for
        /// this run.
        /// </summary>
        private async void DgvQuarterReports_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colReport.Index && Response != null)
            {
                var reportType = (dgvQuarterReports.Rows[e.RowIndex].Cells[colQuarterReportId.Name].Value?.ToString()).ToInt();

                var data = new ReportRunListModel()
                {
                    Id = Response.Id,
                    CompanyId = Response.CompanyId,
                    Year = Response.Year,
                    Quarter = Response.Quarter,
                    IsLocked = Response.IsLocked,
                    Status = Response.Status
                };
                var dialog = new QuarterReportRunDialog((QuarterReports)reportType, data, Response.CompanyId);
                dialog.ShowDialog();
                // The sub-dialog is modal, so its flag is final here; a reload forces a fresh
                // query and a new finalizability check.
                if (dialog.ReloadRequired)
                {
                    ReloadRequired = dialog.ReloadRequired;
                   await LoadQuarterReports(ReloadRequired,  ReloadRequired);
                }
            }
        }
        public bool InValid()
        {
            // The non-short-circuit | runs every check, so each failing control can show its own
            // message instead of stopping at the first one. Returns true when the input is
            // invalid.
            if (!Validator.IsSelected(cboCompany)
               | !cboYear.IsValidRequired(lblYear_Quarter.Text)
               | !cboQuarter.IsValidRequired(lblStatus.Text)
                )
            {
                return true;
            }
            return false;
        }

        public async void Read()
        {
            // A company id of 0 means none to look up; otherwise the single company is fetched off
            // the UI thread and shown only if the call succeeds.
            if (Response.CompanyId != 0)
            {

                List<CompanyListModel> companies = new List<CompanyListModel>();
                var isSuccess = await this.RunAsync(() =>
                {
                    companies = CompanyAPI.Instance.FindQueryList<CompanyListModel>(Response.CompanyId);
                    return true;
                });

                if (isSuccess)
                {
                    cboCompany.SetValue(companies.ToDropDownItemModelList());
                }
            }

            if (Response.Year > 0)
            {
                cboYear.SelectedValue = Response.Year.ToString();
            }
            cboQuarter.SelectedValue = Response.Quarter;

            // The status icon is looked up by the enum's name as the image key.
            picStatus.Image = DIComponentConsts.DIReportRunImageList.Images[Response.Status.ToString()];
           
            colLastStatus.ImageList = DIComponentConsts.QuarterReportImageList;
            txtStatus.Text = Response.Status.Find();

        }

        public void Write()
        {
            // Status is always sent as Available, and IsLocked is copied from Response rather than
            // from any input. A missing selection falls back to company 0, year 0 or Q1.
            Payload = new ReportRunDto
            {
                Id = Response?.Id ?? 0,
                CompanyId = (int)(cboCompany.SelectedValue??0),
                Year = cboYear.SelectedValue?.ToString().ToInt() ?? 0,
                Quarter = (Quarter)(cboQuarter.SelectedValue ?? Quarter.Q1),
                IsLocked = Response.IsLocked,
                Status = ReportRunStatus.Available
            };
        }

        public async void Save()
        {
            // View mode has nothing to save, so the button only closes the dialog.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            Write();
            // A null result from the duplicate check counts as not a duplicate. Remove also passes
            // through validation and this check before deleting.
            if ((await btnSave.RunAsync(() => ReportRunAPI.Instance.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false)
            {
                cboQuarter.IsExists(cboYear.Text + " "+cboQuarter.Text);
                return;
            }



            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return ReportRunAPI.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    // Finalize takes only the run id; the edited Payload is not sent in that case.
                    return Finalize? ReportRunAPI.Instance.FinalizeReport(Response.Id)  : ReportRunAPI.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return ReportRunAPI.Instance.Delete(Response.Id);
                }
                return null;
            });

            // A null result, from a failed call or a flag with no branch above, leaves the dialog
            // open.
            if (result != null)
            {
                Response = result;
                DialogResult = DialogResult.OK;
               
            }
        }

        public void ViewChangeLog()
        {
          
        }
        /// <summary>
        /// Opens the full report view with id 0; the current run's id is not passed.
        /// </summary>
        void ViewReport()
        {
            var dialog = new QuarterReportDialog(0, QuarterReportViewType.FullReport);
            dialog.ShowDialog();
            
        }
        /// <summary>
        /// Runs as async void from Load without being awaited, so the log rows may arrive after
        /// EnsureFinalizable has already run.
        /// </summary>
        async void SearchLogs()
        {
           
          var results = await dgv.RunAsync(() => ReportRunAPI.Instance.Logs(Response.Id));
          dgv.DataSource = results;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }


        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboQuarter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    

       
        /// <summary>
        /// Skips approved runs. Without forceLoad it queries only while the grid has no data, so
        /// switching tabs reuses the first result; isFinalizeCheckRequired also refreshes
        /// Finalizable and reapplies the gating.
        /// </summary>
        async Task LoadQuarterReports(bool forceLoad = false, bool isFinalizeCheckRequired = false)
        {
            if (Response?.Status != ReportRunStatus.Approved && ( forceLoad || dgvQuarterReports.DataSource == null))
            {

                BasicQueryParam param = new BasicQueryParam();
                param.AddFilter("ReportRunId", FilterOperator.EQ, Response?.Id ?? 0);

                var results = await dgvQuarterReports.RunAsync(() =>
                {

                    // A null answer from IsFinalizable leaves Finalizable as it was.
                    if (Finalize && isFinalizeCheckRequired) // if it is for finalize purpose
                    {
                        var result = ReportRunAPI.Instance.IsFinalizable(Response?.Id ?? 0);
                        if (result !=null)
                        {
                            Finalizable = result.IsFinalizable;
                        }
                    }
                    return QuarterReportRunAPI.Instance.Query<QuarterReportRunListModel>(param);
                }
                );


                // Dates equal to Consts.MIN_DATE are shown as "-", and the others are turned into
                // formatted strings before the rows become a DataTable bound to the grid.
                dgvQuarterReports.DataSource = results.Result.Select(x => new { x.Id, x.Name, x.RefNo, x.Note, x.LastStatus, x.CreatedBy, x.QuarterReportId, CreatedDate = x.CreatedDate == Consts.MIN_DATE ? "-" : x.CreatedDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]) })._ToDataTable(true);

                if (isFinalizeCheckRequired)
                {


                    EnsureFinalizable();
                }
            }
        }

        private async void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening the tab loads without force, so it queries only the first time.
            if (tabControl.SelectedTab == tabQuarterReports)
            {
                await LoadQuarterReports();
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            ViewReport();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
              
            // Ctrl+R and Ctrl+S act only when their buttons are visible and enabled, so hiding
            // btnSave in finalize mode also disables Ctrl+S; returning true consumes the key.
            if (keyData == (Keys.R | Keys.Control) )
            {
                if (btnReport.Visible && btnReport.Enabled)
                {
                    ViewReport();
                    return true;
                }

            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                if (btnSave.Visible && btnSave.Enabled)
                {
                    Save();
                    return true;
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lblCompany_Click(object sender, EventArgs e)
        {

        }

        private void container_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        private void ReportRunDialog_Load(object sender, EventArgs e)
        {
            // Read fills the inputs first, InitEvent then wires handlers, SearchLogs starts the
            // log fetch, and EnsureFinalizable applies the finalizability value given to the
            // constructor.
            Read();
            InitEvent();
            SearchLogs();

            EnsureFinalizable();
        }

        /// <summary>
        /// Applies only in finalize mode and for runs that are not approved; in every other case
        /// the save button and message keep their current visibility.
        /// </summary>
        void EnsureFinalizable()
        {
            if (Finalize)
            {
                if (Response?.Status != ReportRunStatus.Approved)
                {
                    if (!Finalizable && tabControl.SelectedTab != tabQuarterReports)
                    {
                        // Selecting the tab raises SelectedIndexChanged, which loads the quarter
                        // reports so the user sees what is unfinished.
                        tabControl.SelectTab(tabQuarterReports);
                    }
                    btnSave.Visible = Finalizable;
                    _lblFinalizableMessage.Visible = !Finalizable;

                }
            }
        }


    }
}
