/*
 * Shows one licensee-consumer record and its consumer detail rows for viewing, adding, updating or
 * removing, depending on the flag passed in. The constructor stores the response and flag and
 * enables inputs only for flags other than View and Remove. On Load, Bind wires combo data
 * sources, Read fills the header and then loads the detail grid through SearchDetails, and
 * InitEvent locks the header combos and lets only the transformer column be edited, and only in
 * Update mode. Picking a transformer writes its id into a hidden cell of the current row, which
 * WriteDetails reads back when Save builds the payload and sends it.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.DI.Interfaces
{
    public partial class Quarter_T06Dialog : ExDialog, IDialog
    {
        #region Variables

        /// <summary>
        /// Editing combo of the transformer column, kept so SelectedValueChanged is subscribed only
        /// once per editing-control instance; it is replaced only when still null or already
        /// disposed.
        /// </summary>
        private ExSearchCombo cboTranformer;

        #endregion

        #region Constructors

        public Quarter_T06Dialog(T06LicenseeConsumerViewDto response, GeneralProcess flag)
        {
            InitializeComponent();

            this.Response = response;
            this.Flag = flag;

            // Inputs stay editable for Add, Update and any other flag that is neither View nor
            // Remove.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);

            this.Text = flag.GetTextDialog(DIResources.LicenseeConsumer);

            this.Load += Quarter_T06Dialog_Load;
        }

        #endregion

        #region Properties

        public GeneralProcess Flag { get; set; }

        public T06LicenseeConsumerViewDto Response { get; set; }


        /// <summary>
        /// Built by Write just before sending; it stays null until Save has passed validation.
        /// </summary>
        private T06LicenseeConsumerDto Payload { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Bind must run first so the combos and the transformer column have their data source
        /// functions. Read is async void, so InitEvent can run before Read has finished loading the
        /// header and the grid.
        /// </summary>
        private void Quarter_T06Dialog_Load(object sender, EventArgs e)
        {
            Bind();
            Read();
            InitEvent();
        }

        public void Bind()
        {
            cboReportRun.BindReportRunDataSource();

            // The licensee combo asks the licensee API on demand, turning the combo's search
            // parameter into a query.
            cboLicensee.DataSourceFn = (p) =>
            {
                return LicenseeAPI.Instance.Query<LicenseeListModel>(p.ToQueryParam()).ToDropDownItemModelList();
            };

            cboLicensee.SearchParamFn = () => new BasicQuerySearchModel();

            // Each cell of the transformer column looks up transformers the same way when it is
            // opened for editing.
            colTransformer.DataSourceFn = (p) =>
            {
                return TransformerAPI.Instance.Query<TransformerListModel>(p.ToQueryParam()).ToDropDownItemModelList();
            };

            colTransformer.SearchParamFn = () => new BasicQuerySearchModel();
        }

        public void InitEvent()
        {
            // The report run and licensee are fixed for this dialog. Only the note and, in Update
            // mode, the transformer cells can be changed.
            cboReportRun.Enabled = false;
            cboLicensee.Enabled = false;

            txtTotalConnection.ReadOnly = true;

            cboReportRun.RegisterKeyEnterNextControlWith(cboLicensee, txtTotalConnection, txtNote);

            txtTotalConnection.RegisterEnglishInputWith();
            txtTotalConnection.RegisterDecimalSeparater();
            txtNote.RegisterPrimaryInput();

            dgv.ReadOnly = true;
            dgv.AllowRowNumber = true;

            colTransformer.HeaderText = DIResources.Transformer;

            // Only Update opens the grid for editing. Add, View and Remove leave every column
            // read-only.
            if (Flag == GeneralProcess.Update)
            {
                dgv.ReadOnly = false;

                dgv.EditColumnIcon(colTransformer);

                dgv.EditingControlShowing += Dgv_EditingControlShowing;
            }


            colVoltage.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            pagination.ShowAllOption = true;
            // Each page change in the pager reloads the detail grid.
            pagination.Action = async () => await SearchDetails();
        }

        /// <summary>
        /// Returns true when the form is invalid. The non-short-circuit | makes all three
        /// validators run, so every failing field is marked, not just the first one.
        /// </summary>
        public bool InValid()
        {
            if
            (
                !Validator.IsValidRequired(cboReportRun, lblReportRun.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(cboLicensee, lblLicensee.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(txtTotalConnection, lblTotalConnection.Text, TabAlignment.Right)
            )
            {
                return true;
            }

            return false;
        }

        public async void Read()
        {
            // Response is dereferenced without a null check, so callers must pass a non-null
            // response.
            txtTotalConnection.Text = Response.TotalConnection.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Consumption]);
            txtNote.Text = Response.Note;

            List<ReportRunListModel> reportRuns = new List<ReportRunListModel>();
            List<LicenseeListModel> licenseese = new List<LicenseeListModel>();

            // Lookups run inside the grid's RunAsync, and the combos are filled only when it
            // reports true. A ReportRunId of 0 means no report run is stored yet, so the current
            // quarter is offered instead; if there is none, the combo stays empty.
            if (await dgv.RunAsync(() =>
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
                            CompanyId = currentQuarter.CompanyId
                        });
                    }
                }

                if (Response.LicenseeId > 0)
                {
                    licenseese = LicenseeAPI.Instance.FindQueryList<LicenseeListModel>(Response.LicenseeId);
                }

                return true;
            }))
            {
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                cboLicensee.SetValue(licenseese.ToDropDownItemModelList());
            }

            // The details load whatever the header lookup returned.
            await SearchDetails();
        }

        /// <summary>
        /// Header ids and totals are copied from Response, not read from the combos, and only the
        /// note comes from the form. A null Response gives zeros and empty strings.
        /// </summary>
        public void Write()
        {
            Payload = new T06LicenseeConsumerDto
            {
                Id = Response?.Id ?? 0,
                ReportRunId = Response?.ReportRunId ?? 0,
                LicenseeId = Response?.LicenseeId ?? 0,
                TotalConnection = Response?.TotalConnection ?? 0,
                InstallationVoltage = Response?.InstallationVoltage ?? string.Empty,
                TariffkWh = Response?.TariffkWh ?? string.Empty,
                Note = txtNote.Text,
                Details = WriteDetails()
            };
        }

        /// <summary>
        /// Adds one detail for each row now bound to the grid, so only the shown page's rows are
        /// included. An empty Id or TransformerId cell becomes 0 through the "0" fallback.
        /// </summary>
        private List<T06LicenseeConsumerDetailDto> WriteDetails()
        {
            var details = new List<T06LicenseeConsumerDetailDto>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                details.Add(new T06LicenseeConsumerDetailDto()
                {
                    Id = (row.Cells[colLicenseeConsumerDetailId.Name].Value?.ToString() ?? "0").ToInt(),
                    TransformerId = (row.Cells[colTransformerId.Name].Value?.ToString() ?? "0").ToInt()
                });
            }

            return details;
        }

        /// <summary>
        /// View only closes the dialog. The duplicate check runs for every other flag, Remove
        /// included, and a duplicate marks the licensee combo and stops the save.
        /// </summary>
        public async void Save()
        {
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

            var result = await btnSave.RunAsync(() =>
            {
                return T06LicenseeConsumerAPI.Instance.IsExists(Response?.Id ?? 0, Payload);
            });

            if (result?.IsDuplicate ?? false)//Dublicate
            {
                Validator.IsExists(cboLicensee, cboLicensee.Text, TabAlignment.Right);
                return;
            }

            // A flag other than Add, Update or Remove returns null, so the dialog stays open. A
            // non-null result replaces Response and closes the dialog with OK.
            var response = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return T06LicenseeConsumerAPI.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return T06LicenseeConsumerAPI.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return T06LicenseeConsumerAPI.Instance.Delete(Response.Id);
                }

                return null;
            });


            if (response != null)
            {
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        /// <summary>
        /// Loads one page of details for this record, or every row when paging is off. Transformers
        /// are fetched once for the distinct ids: details with TransformerIds 4, 4 and 7 give one
        /// lookup for [4, 7]. The anonymous property names match the columns' DataPropertyName
        /// values, so binding fills the visible columns and the hidden Id and TransformerId
        /// columns.
        /// </summary>
        private async Task SearchDetails()
        {
            var param = new BasicQueryParam();

            if (pagination.IsPaging)
            {
                param.CurrentPage = pagination.CurrentPage;
                param.PageSize = pagination.PageSize;
            }

            param.AddFilter<int>("LicenseeConsumerId", FilterOperator.Equal, Response.Id);

            var transformers = new List<TransformerListModel>();

            var listModel = await dgv.RunAsync(() =>
            {
                var details = T06LicenseeConsumerAPI.Instance.Details(param)?.Result ?? new List<T06LicenseeConsumerDetailListModel>();

                var transformerIds = details.Select(x => x.TransformerId).Distinct().ToList();

                if (transformerIds.Count > 0)
                {
                    transformers = TransformerAPI.Instance.FindQueryList<TransformerListModel>(transformerIds.ToArray()) ?? new List<TransformerListModel>();
                }

                return details.Select(x => new
                {
                    x.Id,
                    x.ConsumerCode,
                    ConsumerName = x.ConsumerName,
                    Voltage = $"{DIParse.VoltagDisplay(decimal.Zero, x.Voltage, x.VoltageUnit)}",
                    x.TransformerId,
                    x.TariffkWh,
                    x.CurrencyCode,
                    x.AddressText
                }).ToList();
            });

            // The pager keeps the DataTable it pages over, and the grid binds to that same table.
            pagination.ListModel = listModel?._ToDataTable(true);
            dgv.DataSource = pagination.ListModel;

            // Binding can only put ids in the cells, so each row's transformer cell is set
            // afterwards from the fetched list, matched by the hidden TransformerId.
            if (transformers.Count > 0)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    var transformerId = (row.Cells[colTransformerId.Name].Value?.ToString() ?? "0").ToInt();

                    var cell = transformers?.Where(x => x.Id == transformerId).ToList();

                    // A row whose transformer was not found keeps an empty transformer cell.
                    if(cell?.Count > 0)
                    {
                        row.Cells[colTransformer.Name].Value = cell.ToDropDownItemModelList();
                    }
                }
            }
        }

        #endregion

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// The grid reuses its editing control across cells, so subscribing on every
        /// EditingControlShowing would stack handlers. Subscribing only for a new or disposed combo
        /// prevents that.
        /// </summary>
        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.CurrentCell == null) return;

            if (dgv.CurrentCell.ColumnIndex == -1 || dgv.CurrentCell.RowIndex == -1) return;

            if (dgv.CurrentCell.ColumnIndex == colTransformer.Index)
            {
                if ((e.Control as ExSearchCombo) is ExSearchCombo cbo)
                {
                    if (cboTranformer == null || cboTranformer.IsDisposed)
                    {
                        cboTranformer = cbo;

                        cboTranformer.SelectedValueChanged += CboTranformer_SelectedValueChanged;
                    }
                }
            } 
        }

        /// <summary>
        /// Copies the chosen transformer into the current row: its id goes into the hidden
        /// TransformerId cell that WriteDetails reads, and its high voltage is formatted into the
        /// Voltage cell. A selection that is not a TransformerListModel leaves the row unchanged.
        /// </summary>
        private void CboTranformer_SelectedValueChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell == null) return;

            if (dgv.CurrentCell.ColumnIndex == -1 || dgv.CurrentCell.RowIndex == -1) return;

            if (sender is ExSearchCombo cbo)
            {
                if (cbo.SelectedItem is DropDownItemModel models)
                {
                    if (models.ItemObject is TransformerListModel item)
                    {
                        var row = dgv.CurrentRow;
                        row.Cells[colTransformerId.Name].Value = item.Id;
                        row.Cells[colVoltage.Name].Value = $"{DIParse.VoltagDisplay(decimal.Zero, item.HighVoltage, item.VoltageMeasureUnit)}";
                    }
                }
            }
        }

        #endregion
    }
}
