/*
 * Shows, adds, updates or removes a T04 transformer record linked to a report run. The constructor
 * stores the incoming view DTO and the process flag, and disables the inputs for View and Remove.
 * On load, Bind first sets up the combo data sources, ReadAsync then fills the controls from
 * Response, and InitEvent finally registers the date pickers and attaches the change handlers.
 * Save checks the input, builds Payload through Write, checks for a duplicate, and then calls Add,
 * Update or Delete according to Flag. On a non-null result it replaces Response and closes with
 * OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.DI.Interfaces
{
    public partial class Quarter_T04Dialog : ExDialog, IDialog
    {
        public Quarter_T04Dialog(T04TransformerViewDto response, GeneralProcess flag)
        {
            InitializeComponent();
            Response = response;
            Flag = flag;
            // Inputs stay editable unless the flag is View or Remove; Save still runs its API call
            // for Remove.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            Text = flag.GetTextDialog(DIResources.T04Transformer);
        }

        #region Props

        public GeneralProcess Flag { get; set; }
        public T04TransformerViewDto Response { get; set; }

        /// <summary>
        /// Built by Write from the current control values just before the duplicate check and save,
        /// so it stays null until the first save attempt.
        /// </summary>
        private T04TransformerUpdateDto Payload { get; set; }

        #endregion Props

        #region Events

        /// <summary>
        /// The order matters: the change handlers are attached by InitEvent only after ReadAsync,
        /// so the values ReadAsync sets do not fire them.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Bind();
            await ReadAsync();
            InitEvent();
        }

        public void Bind()
        {
            DIComponentHelper.BindReportRunDataSource(cboReportRun);
            // The transformer combo loads its items from the API, using the search parameters
            // produced by SearchParamFn below.
            cboTransformer.DataSourceFn = p =>
            {
                return DIComponentHelper.ToDropDownItemModelList<TransformerListModel>(TransformerAPI.Instance.Query<TransformerListModel>(p.ToQueryParam()));
            };
            cboTransformer.SearchParamFn = () =>
            {
                var param = new BasicQuerySearchModel();
                // Limits the transformer search to the company currently held in DIShareValue.
                param.AddFilter(nameof(TransformerViewDto.CompanyId), Base.Domain.Constants.FilterOperator.Equals, DIShareValue.Ins.Company.Id);
                return param;
            };
        }

        public void InitEvent()
        {
            lblTransformer.Text = DIResources.Transformer;
            txtTransformerInfo.ReadOnly = true;
            cboReportRun.RegisterKeyEnterNextControlWith(txtTransformerInfo, txtNote);
            txtNote.RegisterPrimaryInput();
            // A stored date at or below MIN_DATE is registered here with the current time instead;
            // ReadAsync clamps such a date to MIN_DATE.
            dtpStartUseDate.RegisterChangeValue(Response.StartUseDate <= Base.Domain.Constants.Consts.MIN_DATE ? DateTime.Now : Response.StartUseDate, Base.Domain.Constants.Consts.MIN_DATE, FormatHelper.DateTime[FormatHelper.DateTimeType.DATE]);
            dtpEndUseDate.RegisterChangeValue(Response.EndUseDate <= Base.Domain.Constants.Consts.MIN_DATE ? DateTime.Now : Response.EndUseDate, Base.Domain.Constants.Consts.MIN_DATE, FormatHelper.DateTime[FormatHelper.DateTimeType.DATE]);
            cboReportRun.SelectedValueChanged += CboReportRun_SelectedValueChanged;
            cboTransformer.SelectedIndexChanged += CboTransformer_SelectedIndexChanged;
        }

        public bool InValid()
        {
            // The non-short-circuit | makes both required checks run, so both combos are flagged
            // even when the first one fails. A true result means the input is invalid.
            return
            (!cboReportRun.IsValidRequired(lblReportRun.Text, TabAlignment.Right) |
            !cboTransformer.IsValidRequired(lblTransformer.Text, TabAlignment.Right));
        }

        #endregion Events

        #region Mothods

        /// <summary>
        /// Fire-and-forget wrapper for callers that cannot await ReadAsync.
        /// </summary>
        public async void Read()
        {
            await ReadAsync();
        }

        public async Task ReadAsync()
        {
            // Dates at or below MIN_DATE are shown as MIN_DATE itself, for example an unset
            // default DateTime.
            dtpStartUseDate.SetValue(Response.StartUseDate <= Base.Domain.Constants.Consts.MIN_DATE ? Base.Domain.Constants.Consts.MIN_DATE : Response.StartUseDate);
            dtpEndUseDate.SetValue(Response.EndUseDate <= Base.Domain.Constants.Consts.MIN_DATE ? Base.Domain.Constants.Consts.MIN_DATE : Response.EndUseDate);
            txtNote.Text = Response.Note;
            var reportRuns = new System.Collections.Generic.List<ReportRunListModel>();
            var transformers = new System.Collections.Generic.List<TransformerListModel>();

            // The API lookups run inside RunAsync, and the combos are filled only if it returns
            // true. A record with a ReportRunId loads that report run; otherwise the list gets the
            // current quarter, or stays empty if there is none.
            if (await this.RunAsync(() =>
            {
                if (Response.ReportRunId > 0)
                {
                    reportRuns = ReportRunAPI.Instance.FindQueryList<ReportRunListModel>(Response.ReportRunId);
                }
                else
                {
                    var currentQuarter = ReportRunAPI.Instance.CurrentQuarter();
                    if (currentQuarter != null)
                    {
                        reportRuns.Add(new ReportRunListModel()
                        {
                            Id = currentQuarter.Id,
                            Quarter = currentQuarter.Quarter,
                            Year = currentQuarter.Year,
                            CompanyId = currentQuarter.CompanyId,
                        });
                    }
                }

                // The transformer list is preloaded only when the record already references one;
                // otherwise the combo starts empty.
                if (Response.RefId > 0)
                {
                    transformers = TransformerAPI.Instance.FindQueryList<TransformerListModel>(Response.RefId);
                }
                return true;
            }))
            {
                cboReportRun.SetValue(DIComponentHelper.ToDropDownItemModelList<int>(reportRuns));
                cboTransformer.SetValue(DIComponentHelper.ToDropDownItemModelList<int>(transformers));
                // Called directly so the info box shows the loaded transformer, since during
                // OnLoad the handler is not yet attached.
                CboTransformer_SelectedIndexChanged(cboTransformer, EventArgs.Empty);
            }
        }

        public void Write()
        {
            // An empty combo selection becomes 0. Source, Code and Phase are not edited here: they
            // are copied from Response, or default to Manually, an empty string and 0 when
            // Response is null.
            Payload = new T04TransformerUpdateDto()
            {
                Id = Response?.Id ?? 0,
                ReportRunId = (int)(cboReportRun.SelectedValue ?? 0),
                RefId = (int)(cboTransformer.SelectedValue ?? 0),
                StartUseDate = dtpStartUseDate.Value.Date,
                EndUseDate = dtpEndUseDate.Value.Date,
                Source = Response?.Source ?? DataSource.Manually,
                Code = Response?.Code ?? string.Empty,
                Phase = Response?.Phase ?? 0,
                Note = txtNote.Text,
            };

            // The Code of the selected transformer replaces the one copied from Response.
            if (cboTransformer.SelectedItem is DropDownItemModel item && item.ItemObject is TransformerListModel listModel)
            {
                Payload.Code = listModel.Code;
            }
        }

        #endregion Methods

        #region Event Process

        public async void Save()
        {
            // In View mode Save only closes the dialog, with no validation or API call.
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

            // The duplicate check also runs for Remove. It receives the current Id (0 when
            // Response is null) and the payload; on a duplicate the transformer combo is marked
            // and nothing is saved.
            var isExists = await btnSave.RunAsync(() => T04TransformerAPI.Instance.IsExists(Response?.Id ?? 0, Payload));
            if (isExists?.IsDuplicate == true)
            {
                cboTransformer.IsExists(cboTransformer.Text, TabAlignment.Right);
                return;
            }

            // Any flag other than Add, Update or Remove yields null, so the dialog stays open.
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return T04TransformerAPI.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return T04TransformerAPI.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return T04TransformerAPI.Instance.Delete(Response.Id);
                }

                return null;
            });

            if (result != null)
            {
                // The caller reads the saved record back through Response after the dialog returns
                // OK.
                Response = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        #endregion Events Process

        #region Control Events

        private void CboReportRun_SelectedValueChanged(object sender, EventArgs e)
        {
            // Switching to a report run from another company clears the selected transformer, so
            // the two ids cannot belong to different companies.
            if (cboReportRun.SelectedItems?.FirstOrDefault()?.ItemObject is ReportRunListModel reportRunObject)
            {
                if (cboTransformer.SelectedItems?.FirstOrDefault()?.ItemObject is TransformerListModel transformerObject && transformerObject.CompanyId != reportRunObject.CompanyId)
                {
                    cboTransformer.SetValue(null);
                }
            }
        }

        private void CboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The info text changes only when a transformer is selected; clearing the selection
            // leaves the previous text in place.
            if (cboTransformer.SelectedItems?.FirstOrDefault()?.ItemObject is TransformerListModel transformerObject)
            {
                txtTransformerInfo.Text = transformerObject.GetTransformerInfo();
            }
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

        #endregion Control Events
    }
}
