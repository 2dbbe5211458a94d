/*
 * Edits one energy-generation record: a report run, a generator facility, a month, three
 * quantities, a note and a grid of fuel consumptions, one row per fuel type. Loading runs in a
 * fixed order. Bind sets up the lookup sources, BindFuelTypeAsync fills the grid with every fuel
 * type, ReadAsync copies the Response into the controls and merges its fuels into those rows, and
 * InitEvent attaches input rules and handlers last. On save, InValid gates Write, which builds
 * Payload from the controls. Save then sends it according to Flag and replaces Response with the
 * returned record.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Consts = Zentalia.Base.Domain.Constants.Consts;
using Lookup = Zentalia.DI.Domain.Entities.Lookup;
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Interfaces
{
    public partial class Quarter_T02Dialog : ExDialog, IDialog
    {
        #region Constructors

        /// <summary>
        /// Response supplies the record to show (its Id is used for Update and Remove). Flag
        /// selects the mode: Add, Update, Remove or View.
        /// </summary>
        public Quarter_T02Dialog(T02EnergyGenerationViewDto response, GeneralProcess flag)
        {
            InitializeComponent();

            Response = response;
            Flag = flag;

            // Inputs are enabled only for Add and Update. Remove and View open the record without
            // editing.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = flag.GetTextDialog(DIResources.EnergyGeneration);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read in ReadAsync, InitEvent and Save to choose between loading values, making the grid
        /// editable, and which API call to make.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        
        /// <summary>
        /// Holds the record passed in, and after a successful save it holds the record returned by
        /// the call.
        /// </summary>
        public T02EnergyGenerationViewDto Response { get; set; }

        /// <summary>
        /// Filled only by Write and read only by the save call, so Write must run before that call.
        /// </summary>
        private T02EnergyGenerationUpdateDto Payload { get; set; }

        #endregion

        #region Event Methods

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The order matters. The grid needs its fuel-type rows from BindFuelTypeAsync before
            // ReadAsync can match stored fuels to them. Handlers are attached in InitEvent only
            // after the values are set.
            Bind();

            await BindFuelTypeAsync();

            await ReadAsync();

            InitEvent();
        }

        #endregion

        #region Interface Methods

        public void Bind()
        {
            cboReportRun.BindReportRunDataSource();

            // Generator facilities are fetched on demand through the combo, using the query
            // parameters it builds from SearchParamFn.
            cboGeneratorFacility.DataSourceFn = p => DITBaseAPILogic<T01GeneratorFacility, int, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>.Instance.Query<GeneratorFacilityListModel>(p.ToQueryParam()).ToDropDownItemModelList();

            cboGeneratorFacility.SearchParamFn = () =>
            {
                BasicQuerySearchModel model = new BasicQuerySearchModel();
                // Restricts facilities to the selected report run. With no run selected, the
                // filter value is an empty string.
                model.AddFilter(nameof(GeneratorFacilityListModel.ReportRunId), FilterOperator.Equal, cboReportRun.SelectedValue?.ToString() ?? string.Empty);

                return model;
            };

            cboMonth.SetMonthDataSource();
        }

        private async Task BindFuelTypeAsync()
        {
            BasicQueryParam basicQueryParam = new BasicQueryParam();
            // Lookups are restricted to one lookup group by id; each returned lookup becomes one
            // grid row.
            basicQueryParam.AddFilter(nameof(Lookup.LookupGroupId), FilterOperator.Equal, 1);

            PaginatedResult<LookupListModel> lookupListModel = await dgv.RunAsync(() => DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Query<LookupListModel>(basicQueryParam));

            if (lookupListModel?.Result?.Count > 0)
            {
                foreach (LookupListModel l in lookupListModel.Result)
                {
                    DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];

                    // The hidden fuel-type id is the key ReadAsync uses to match stored fuels to
                    // these rows, and WriteFuels sends it back.
                    row.Cells[colFuelTypeId.Name].Value = l.ValueInt;
                    // Row numbers are 1-based, so the first added row shows 1.
                    row.Cells[colRowNo_.Name].Value = row.Index + 1;
                    row.Cells[colFuelType.Name].Value = l.Name;
                }
            }
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInput();

            // Pressing Enter moves focus through the listed controls in order.
            cboReportRun.RegisterKeyEnterNextControlWith(cboGeneratorFacility, cboMonth, txtAuxiliaryUse, txtLubConsumption, txtNote);

            txtGeneration.RegisterEnglishInputWith(txtAuxiliaryUse, txtLubConsumption);
            txtGeneration.Input.RegisterDecimalSeparaterWith(txtAuxiliaryUse.Input, txtLubConsumption.Input);

            // Lubricant consumption is not included here, which matches InValid requiring whole
            // numbers only for generation and auxiliary use.
            txtGeneration.RegisterInputNumberOnlyWith(txtAuxiliaryUse);

            txtLubConsumption.Symbol = DIResources.Liter;

            dgv.RegisterEnglishInputColumns(colFuelConsumption);

            dgv.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2], DataGridViewContentAlignment.MiddleRight, colFuelConsumption);

            // The grid stays read-only except in Add and Update. Even then, only the fuel
            // consumption and note columns are editable.
            dgv.ReadOnly = true;
            colRowNo_.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                dgv.ReadOnly = false;
                colFuelConsumption.ReadOnly = colNote.ReadOnly = false;
                dgv.EditColumnIcon(colFuelConsumption, colNote);
            }

            cboReportRun.SelectedValueChanged += CboReportRun_SelectedValueChanged;

            // Runs the handler once by hand so the month list is narrowed to the loaded run's
            // quarter, since the run was set before the handler was attached.
            CboReportRun_SelectedValueChanged(cboReportRun, EventArgs.Empty);
        }

        public bool InValid()
        {
            bool isInvalid = false;

            // The non-short-circuit | makes every required check run, so each empty field shows
            // its own message instead of stopping at the first.
            if (!cboReportRun.IsValidRequired(lblReportRun.Text, TabAlignment.Right) |
                !cboGeneratorFacility.IsValidRequired(lblGeneratorFacility.Text, TabAlignment.Right) |
                !cboMonth.IsValidRequired(lblMonth.Text, TabAlignment.Right) |
                !txtGeneration.IsValidRequired(lblGeneration.Text, TabAlignment.Right) |
                !txtAuxiliaryUse.IsValidRequired(lblAuxiliaryUse.Text, TabAlignment.Right) |
                !txtLubConsumption.IsValidRequired(lblLubConsumption.Text, TabAlignment.Right))
            {
                isInvalid = true;
            }

            if (!isInvalid)
            {
                // Commas are stripped before the integer test, so "1,250" is tested as "1250".
                // This runs only when every required field passed.
                if (!Zentalia.Domain.Helpers.Validator.IsInteger(txtGeneration.Text.Replace(",", "")))
                {
                    txtGeneration.ShowValidation(Zentalia.Domain.Resources.MsgPleaseInputInteger, TabAlignment.Right);
                    isInvalid = true;
                }
                else
                {
                    txtGeneration.HideValidation();
                }

                if (!Zentalia.Domain.Helpers.Validator.IsInteger(txtAuxiliaryUse.Text.Replace(",", "")))
                {
                    txtAuxiliaryUse.ShowValidation(Zentalia.Domain.Resources.MsgPleaseInputInteger, TabAlignment.Right);
                    isInvalid = true;
                }
                else
                {
                    txtAuxiliaryUse.HideValidation();
                }
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                string value = row.Cells[colFuelConsumption.Name].Value?.ToString();
                // Blank consumption cells are accepted. Only a non-empty, non-numeric value gets
                // an error mark on its cell, and the mark is cleared once the value is valid.
                if (!string.IsNullOrEmpty(value) && !Zentalia.Domain.Helpers.Validator.IsNumeric(value))
                {
                    row.Cells[colFuelConsumption.Name].ErrorText = Zentalia.Domain.Resources.MsgPleaseInputNumber;
                    isInvalid = true;
                }
                else
                {
                    row.Cells[colFuelConsumption.Name].ErrorText = string.Empty;
                }
            }

            // True means the form must not be saved.
            return isInvalid;
        }

        public void Read()
        {
        }

        private async Task ReadAsync()
        {
            // In Add mode the three quantity boxes are left as they are. The note is copied in
            // every mode.
            if (Flag != GeneralProcess.Add)
            {
                txtGeneration.Text = Response.Generation.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal6]);
                txtAuxiliaryUse.Text = Response.AuxiliaryUse.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal6]);
                txtLubConsumption.Text = Response.LubConsumption.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal6]);
            }

            txtNote.Text = Response.Note;

            List<ReportRunListModel> reportRuns = new List<ReportRunListModel>();
            List<GeneratorFacilityListModel> generatorFacilities = new List<GeneratorFacilityListModel>();

            if (await this.RunAsync(() =>
            {
                // An existing record loads its own report run. A new one defaults to the current
                // quarter's run, if one exists.
                if (Response.ReportRunId > 0)
                {
                    reportRuns = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>.Instance.FindQueryList<ReportRunListModel>(Response.ReportRunId);
                }
                else
                {
                    ReportRunViewDto currentQuarter = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>.Instance.CurrentQuarter();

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

                // A facility is loaded only when the record already has one. Otherwise the combo
                // keeps no selection.
                if (Response.GeneratorFacilityId > 0)
                {
                    generatorFacilities = DITBaseAPILogic<T01GeneratorFacility, int, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>.Instance.FindQueryList<GeneratorFacilityListModel>(Response.GeneratorFacilityId);
                }

                return true;
            }))
            {
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());

                // The month is set by its number as text, for example "5" for the fifth month.
                cboMonth.SelectedValue = Response.GeneratedDate.Month.ToString();

                cboGeneratorFacility.SetValue(generatorFacilities.ToDropDownItemModelList());

                if (Response?.Fuels?.Count > 0)
                {
                    // OfType is evaluated lazily, so each lookup also sees rows added earlier in
                    // this loop. A second fuel with the same unmatched type therefore updates the
                    // row added for the first.
                    IEnumerable<DataGridViewRow> rows = dgv.Rows.OfType<DataGridViewRow>();
                    foreach (T02EnergyGenerationFuelDto fuel in Response.Fuels)
                    {
                        DataGridViewRow row = rows.FirstOrDefault(x => Parse.ToInt(x.Cells[colFuelTypeId.Name].Value?.ToString() ?? string.Empty) == fuel.FuelTypeId);
                        // A stored fuel whose type has no grid row gets a new row carrying its
                        // type name.
                        if (row == null)
                        {
                            row = dgv.Rows[dgv.Rows.Add()];
                            row.Cells[colFuelType.Name].Value = fuel.FuelType;
                        }

                        row.Cells[colId.Name].Value = fuel.Id;
                        row.Cells[colFuelTypeId.Name].Value = fuel.FuelTypeId;
                        row.Cells[colFuelConsumption.Name].Value = fuel.Consumption;
                        row.Cells[colNote.Name].Value = fuel.Note;
                    }
                }
            }
        }

        public void Write()
        {
            // Unselected combos give 0 for their ids. CompanyId comes from the selected report
            // run's list model.
            Payload = new T02EnergyGenerationUpdateDto()
            {
                Id = Response?.Id ?? 0,
                ReportRunId = (int)(cboReportRun.SelectedValue ?? 0),
                CompanyId = cboReportRun.GetReportRunSelectedList()?.CompanyId ?? 0,
                GeneratorFacilityId = (int)(cboGeneratorFacility.SelectedValue ?? 0),
                GeneratedDate = GetGenerateDate(),
                Generation = Parse.ToDecimal(txtGeneration.Text),
                AuxiliaryUse = Parse.ToDecimal(txtAuxiliaryUse.Text),
                LubConsumption = Parse.ToDecimal(txtLubConsumption.Text),
                Fuels = WriteFuels(),
                Note = txtNote.Text
            };
        }

        private List<T02EnergyGenerationFuelDto> WriteFuels()
        {
            List<T02EnergyGenerationFuelDto> fuels = new List<T02EnergyGenerationFuelDto>();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                int id = Parse.ToInt(row.Cells[colId.Name].Value?.ToString() ?? string.Empty);

                // Emptied rows are sent only when they hold a stored fuel, which is sent with
                // Active set to false. Empty rows with no stored fuel are left out.
                if (IsEmptyRow(row))
                {
                    if (Response?.Fuels?.Any(x => x.Id == id) == true)
                    {
                        T02EnergyGenerationFuelDto fuel = Response?.Fuels?.FirstOrDefault(x => x.Id == id);
                        fuel.Active = false;

                        fuels.Add(fuel);
                    }
                }
                else
                {
                    // New rows carry Id 0. For example, a row with consumption 12.5 and no stored
                    // fuel becomes Id 0 with Active true.
                    T02EnergyGenerationFuelDto fuel = new T02EnergyGenerationFuelDto()
                    {
                        Id = id,
                        FuelTypeId = Parse.ToInt(row.Cells[colFuelTypeId.Name].Value?.ToString() ?? string.Empty),
                        FuelType = row.Cells[colFuelType.Name].Value?.ToString() ?? string.Empty,
                        Consumption = Parse.ToDecimal(row.Cells[colFuelConsumption.Name].Value?.ToString() ?? string.Empty),
                        Note = row.Cells[colNote.Name].Value?.ToString() ?? string.Empty,
                        Active = true
                    };

                    fuels.Add(fuel);
                }
            }

            return fuels;
        }

        public async void Save()
        {
            // View mode only closes the dialog; nothing is validated or sent.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            // Moving focus to the button takes it off the grid and inputs, so a pending cell edit
            // is committed before InValid reads the values.
            btnSave.Focus();

            if (InValid()) return;

            Write();

            if (await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return DITBaseAPILogic<T02EnergyGeneration, int, T02EnergyGenerationAPI, T02EnergyGenerationUpdateDto, T02EnergyGenerationViewDto>.Instance.Add(Payload);
                }
                if (Flag == GeneralProcess.Update)
                {
                    return DITBaseAPILogic<T02EnergyGeneration, int, T02EnergyGenerationAPI, T02EnergyGenerationUpdateDto, T02EnergyGenerationViewDto>.Instance.Update(Response.Id, Payload);
                }
                if (Flag == GeneralProcess.Remove)
                {
                    return DITBaseAPILogic<T02EnergyGeneration, int, T02EnergyGenerationAPI, T02EnergyGenerationUpdateDto, T02EnergyGenerationViewDto>.Instance.Delete(Response.Id);
                }

                // Only a returned T02EnergyGenerationViewDto closes the dialog with OK and
                // replaces Response. Null or any other result leaves the dialog open.
                return null;
            }) is T02EnergyGenerationViewDto response)
            {
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            // Passes the record and its title, or an empty title when there is no record.
            DIAuditTrailDialog.ShowChangeLog(Response, Response?.Title ?? string.Empty);
        }

        #endregion

        #region Button Events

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

        #endregion

        #region Control Events

        private void CboReportRun_SelectedValueChanged(object sender, EventArgs e)
        {
            ReportRunListModel report = cboReportRun.GetReportRunSelectedList();
            if (report != null)
            {
                // Keeps the chosen month while the month list is rebuilt for the new run's
                // quarter, then selects it again.
                object value = cboMonth.SelectedValue;

                cboMonth.SetMonthDataSource(report.Quarter);

                if (value != null)
                {
                    cboMonth.SelectedValue = value;
                }
            }
        }

        #endregion

        #region Methods

        private DateTime GetGenerateDate()
        {
            // The date is the first day of the selected month in the run's year. For example, run
            // year Y and month "5" give day 1 of month 5 of year Y.
            if (cboReportRun.SelectedItem is DropDownItemModel model)
            {
                if (model.ItemObject is ReportRunListModel report)
                {
                    return new DateTime(report.Year, Parse.ToInt(cboMonth.SelectedValue?.ToString() ?? ""), 1);
                }
            }

            // Used when no report run item is selected.
            return Consts.MIN_DATE;
        }

        private bool IsEmptyRow(DataGridViewRow row)
        {
            // A row counts as empty when its consumption parses to zero and its note is null or
            // empty.
            return Parse.ToDecimal(row.Cells[colFuelConsumption.Name].Value?.ToString() ?? string.Empty) == 0 &&
                string.IsNullOrEmpty(row.Cells[colNote.Name].Value?.ToString());
        }

        #endregion
    }
}
