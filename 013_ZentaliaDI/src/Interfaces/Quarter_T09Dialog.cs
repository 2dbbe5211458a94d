/*
 * Provides the dialog for adding, editing, viewing or removing one T09 energy source record tied
 * to a report run. The constructor calls Bind, Read and InitEvent in that order: Bind gives the
 * search combos the query functions that fill their lists, Read copies the Response record into
 * the controls and fetches display items for its stored ids, and InitEvent wires keyboard, input
 * and tooltip behaviour. Save runs InValid, then Write to build Payload from the controls, asks
 * the server about duplicates, and then adds, updates or deletes depending on Flag. A non-null
 * server result replaces Response and ends the dialog with OK.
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
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Consts = Zentalia.Base.Domain.Constants.Consts;
using Lookup = Zentalia.DI.Domain.Entities.Lookup;
using PowerUnit = Zentalia.DI.Domain.Entities.PowerUnit;
using Zentalia.Domain.Helpers;
using Zentalia.Domain;

namespace Zentalia.DI.Interfaces
{
    public partial class Quarter_T09Dialog : ExDialog, IDialog
    {
        private readonly DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// The Flag passed here sets both editability and the title, and Save later uses it to pick
        /// the server call.
        /// </summary>
        public Quarter_T09Dialog(T09EnergySourceViewDto response, GeneralProcess flag)
        {
            InitializeComponent();
            Response = response;
            Flag = flag;
            // Controls stay editable for every flag except Remove and View, so those two open the
            // record read-only.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(DIResources.EnergySource);

            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Response is the record loaded into the controls; after a successful save it is replaced
        /// by the record the server returns.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        public T09EnergySourceViewDto Response { get; set; }
        /// <summary>
        /// Payload is filled only by Write, and Save reads it for both the duplicate check and the
        /// add or update call.
        /// </summary>
        private T09EnergySourceDto Payload { get; set; }

        public void Bind()
        {
            cboReportRun.BindReportRunDataSource();
            // Each DataSourceFn turns the combo's search model into a query parameter and runs an
            // API query, so the dropdown list is fetched from the server on demand rather than
            // preloaded.
            cboEnergyPurchaseSource.DataSourceFn = p => DITBaseAPILogic<Licensee, int, EnergyPurchaseSourceAPI, EnergyPurchaseSourceDto, EnergyPurchaseSourceViewDto>.Instance.Query<EnergyPurchaseSourceListModel>(p.ToQueryParam()).ToDropDownItemModelList();
            cboEnergyPurchaseSource.SearchParamFn = () => new BasicQuerySearchModel();

            cboVoltage.DataSourceFn = p => DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.QueryByType(p.ToQueryParam(), PowerParam.Voltage).ToDropDownItemModelList();
            cboVoltage.SearchParamFn = () => new BasicQuerySearchModel();

            // Energy source types come from the child entries of the EnergySourceType lookup
            // group.
            cboEnergySourceType.DataSourceFn = p => DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.QueryChild(p.ToQueryParam(), LookupType.EnergySourceType).ToDropDownItemModelList();
            cboEnergySourceType.SearchParamFn = () => new BasicQuerySearchModel() ;
            cboEnergySourceType.Choose = "";
            // The currency combo is filled from the CurrencyCode enum, so the items are its enum
            // values; Read and Write depend on this.
            cboCurrency.SetDataSource<CurrencyCode>("");
        }

        public void InitEvent()
        {
            // The report run combo is never editable; Read fills it from the record's run or, for
            // a new record, from the current quarter.
            cboReportRun.Enabled = false;

            // Pressing Enter moves focus along this chain in the order listed, starting from
            // cboReportRun.
            cboReportRun.RegisterKeyEnterNextControlWith(cboEnergyPurchaseSource, cboEnergySourceType, cboVoltage, txtTerm, txtTariffFCR, txtTariffNFCR,
                                                              txtTariff, cboCurrency, txtTotalConnection, txtNote);

            // English input and decimal separator handling cover txtTariffFCR and the four other
            // numeric text boxes passed in.
            txtTariffFCR.RegisterEnglishInputWith(txtTerm, txtTariffNFCR, txtTariff, txtTotalConnection);
            txtTariffFCR.RegisterDecimalSeparaterWith(txtTerm, txtTariffNFCR, txtTariff, txtTotalConnection);
            txtNote.RegisterPrimaryInput();

            InitialToolTip();
            imgTipSignDate.Click += ImgTipSignDate_Click;

            // When the stored COD date is not after MIN_DATE, the picker's change value starts
            // from today instead.
            dtpCODDate.RegisterChangeValue(Response.CODDate <= Consts.MIN_DATE ? DateTime.Now : Response.CODDate,
                                            Consts.MIN_DATE, FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);
        }

        private void InitialToolTip()
        {
            tipSignDate.ToolTipTitle = DIResources.AgreementSignDate;
            tipSignDate.SetToolTip(imgTipSignDate, "ឧទាហរណ៍៖ 2024 ឬ 01/2024 ឬ 01/01/2024");
        }

        /// <summary>
        /// Clicking the info icon applies the tooltip title and text again.
        /// </summary>
        private void ImgTipSignDate_Click(object sender, EventArgs e)
        {
            InitialToolTip();
        }

        public bool InValid()
        {
            // The result is true when any check fails. The non-short-circuit | runs every check,
            // so all invalid controls get marked in one pass and not just the first. The FCR and
            // NFCR tariffs and the note are not checked, and the sign date is checked only as date
            // input.
            return !cboReportRun.IsValidRequired(lblReportRun.Text, TabAlignment.Right)
                | !cboEnergyPurchaseSource.IsValidRequired(lblEnergyPurchaseSource.Text, TabAlignment.Right)
                | !cboEnergySourceType.IsValidRequired(lblEnergySourceType.Text, TabAlignment.Right)
                | !cboVoltage.IsValidRequired(lblVoltage.Text, TabAlignment.Right)
                | !txtTerm.IsValidRequired(lblTerm.Text, TabAlignment.Right)
                | !txtTariff.IsValidRequired(Resources.Tariff, TabAlignment.Right)
                | !cboCurrency.IsValidRequired(Resources.Currency, TabAlignment.Right)
                | !txtSignDate.IsValidDateInput(TabAlignment.Right)
                | !txtTotalConnection.IsValidRequired(lblTotalConnection.Text, TabAlignment.Right);
        }

        public async void Read()
        {
            // Plain fields are copied first, without waiting; combo items that need server lookups
            // are filled after RunAsync below.
            txtNote.Text = Response.Note;
            txtTariffFCR.Text = Response.FCRTariffkWh;
            txtTariffNFCR.Text = Response.NFCRTariffkWh;
            txtTariff.Text = Response.TariffkWh;
            txtTerm.Text = Response.Term.ToString();
            txtSignDate.Text = Response.SignDate;

            // A COD date earlier than MIN_DATE is clamped up to MIN_DATE before it is shown.
            dtpCODDate.SetValue(Response.CODDate < Consts.MIN_DATE ? Consts.MIN_DATE : Response.CODDate, Consts.MIN_DATE);
            // TotalConnection is shown with the D2 decimal format even though Write reads it back
            // with ToInt.
            txtTotalConnection.Text = Response.TotalConnection.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.D2]);

            CurrencyCode enumCur;
            // Enum.Parse expects a CurrencyCode member name; an empty or null code leaves the
            // combo without a selection.
            if (!string.IsNullOrEmpty(Response.CurrencyCode))
            {
                enumCur = (CurrencyCode)Enum.Parse(typeof(CurrencyCode), Response.CurrencyCode);
                cboCurrency.SelectedValue = enumCur;
            }

            var reportRuns = new List<ReportRunListModel>();
            var energySourceList = new List<EnergyPurchaseSourceListModel>();
            var powerUnits = new List<PowerUnitListModel>();
            var lookups = new List<LookupListModel>();

            if (await this.RunAsync(() =>
            {
                // An existing record loads its own report run by id; a new one falls back to the
                // current quarter, and if there is none the list stays empty.
                if (Response.ReportRunId > 0)
                {
                    reportRuns = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>.Instance.FindQueryList<ReportRunListModel>(Response.ReportRunId);
                }
                else
                {
                    var currentQuarter = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>.Instance.CurrentQuarter();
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

                // The purchase source is looked up only for a positive id; otherwise its combo
                // gets an empty list.
                if (Response.EnergyPurchaseSourceId > 0)
                {
                    energySourceList = DITBaseAPILogic<Licensee, int, EnergyPurchaseSourceAPI, EnergyPurchaseSourceDto, EnergyPurchaseSourceViewDto>.Instance.FindQueryList<EnergyPurchaseSourceListModel>(Response.EnergyPurchaseSourceId);
                }

                // The power unit is found by matching both its value and its type against the
                // record's voltage.
                var param = new BasicQueryParam();
                param.AddFilter(nameof(PowerUnit.Value), FilterOperator.Equal, Response.Voltage);
                param.AddFilter(nameof(PowerUnit.Type), FilterOperator.Equal, PowerParam.Voltage);
                powerUnits = DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.Query<PowerUnitListModel>(param)?.Result?.ToList();

                // Both lookup ids and both group ids are sent in one query, so the rows returned
                // can belong to either group; an empty result becomes an empty list.
                if (Response.EnergySourceTypeId > 0 || Response.VoltageMeasureId > 0)
                {
                    var lookupParam = new BasicQueryParam();
                    lookupParam.AddFilter(nameof(Lookup.ValueInt), FilterOperator.Equal, Response.VoltageMeasureId, Response.EnergySourceTypeId);
                    lookupParam.AddFilter(nameof(Lookup.LookupGroupId), FilterOperator.Equal, LookupType.VoltageMeasure, LookupType.EnergySourceType);
                    lookups = DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Query<LookupListModel>(lookupParam)?.Result?.ToList() ?? new List<LookupListModel>();
                }

                return true;
            }))
            {
                // Combos are filled only when RunAsync reports success.
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                cboEnergyPurchaseSource.SetValue(energySourceList.ToDropDownItemModelList());
                cboVoltage.SetPowerUnitValue(Response.Voltage, PowerParam.Voltage, powerUnits);
                // Only rows whose ValueInt and group match the record's energy source type are
                // kept, which drops any VoltageMeasure rows the combined query returned.
                cboEnergySourceType.SetValue(lookups.Where(x => x.ValueInt == Response.EnergySourceTypeId && x.LookupGroupId == (int)LookupType.EnergySourceType).ToDropDownItemModelList());
            }
        }

        public void Write()
        {
            // Id stays 0 for a record without an id. The report run value is cast straight to int,
            // which relies on InValid having confirmed a selection. CompanyId comes from the
            // selected report run, and Term and TotalConnection are converted with ToInt.
            var payload = new T09EnergySourceDto
            {
                Id = Response?.Id ?? 0,
                ReportRunId = (int)cboReportRun.SelectedValue,
                EnergyPurchaseSourceId = (int)(cboEnergyPurchaseSource.SelectedValue ?? 0),
                TariffkWh = txtTariff.Text,
                CurrencyCode = cboCurrency.SelectedValue?.ToString(),
                Note = txtNote.Text,
                CompanyId = cboReportRun.GetReportRunSelectedList()?.CompanyId ?? 0,
                FCRTariffkWh = txtTariffFCR.Text,
                EnergyPurchaseSource = cboEnergyPurchaseSource.Text,
                NFCRTariffkWh = txtTariffNFCR.Text,
                Term = txtTerm.Text.ToInt(),
                SignDate = txtSignDate.Text,
                CODDate = dtpCODDate.Value.Date,
                TotalConnection = txtTotalConnection.Text.ToInt(),
                Voltage = cboVoltage.GetPowerUnitValue(),
                EnergySourceTypeId = cboVoltage.SelectedValue == null ? 0 : cboEnergySourceType.GetLookupIntValue()
            };

            Payload = payload;
        }

        public async void Save()
        {
            // In View mode the save button only closes the dialog, with no validation or server
            // call.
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

            // For a new record the duplicate check uses id 0. A null result from RunAsync counts
            // as not duplicate.
            bool isDuplicate = (await btnSave.RunAsync(() => DITBaseAPILogic<T09EnergySource, int, T09EnergySourceAPI, T09EnergySourceDto, T09EnergySourceViewDto>.Instance.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false;
            if (isDuplicate)
            {
                // On a duplicate the purchase source, energy source type and voltage combos are
                // marked, and nothing is saved.
                cboEnergyPurchaseSource.IsExists(cboEnergyPurchaseSource.Text, TabAlignment.Right);
                cboEnergySourceType.IsExists(lblEnergySourceType.Text, TabAlignment.Right);
                cboVoltage.IsExists(lblVoltage.Text, TabAlignment.Right);
                return;
            }

            // Add, Update or Delete is chosen by Flag; any other flag yields null, which leaves
            // the dialog open with Response unchanged.
            var rs = await btnSave.RunAsync(() =>
                Flag == GeneralProcess.Add ? DITBaseAPILogic<T09EnergySource, int, T09EnergySourceAPI, T09EnergySourceDto, T09EnergySourceViewDto>.Instance.Add(Payload) :
                Flag == GeneralProcess.Update ? DITBaseAPILogic<T09EnergySource, int, T09EnergySourceAPI, T09EnergySourceDto, T09EnergySourceViewDto>.Instance.Update(Response.Id, Payload) :
                Flag == GeneralProcess.Remove ? DITBaseAPILogic<T09EnergySource, int, T09EnergySourceAPI, T09EnergySourceDto, T09EnergySourceViewDto>.Instance.Delete(Response.Id) : null);
            if (rs != null)
            {
                Response = rs;
                // Setting DialogResult on a modal form closes it, so the caller receives the
                // updated Response.
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            // The change log shown is for the Response record currently held by the dialog.
            DIAuditTrailDialog.ShowChangeLog(Response);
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

        private void container_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
