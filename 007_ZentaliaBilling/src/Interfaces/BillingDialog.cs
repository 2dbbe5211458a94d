/*
 * A read-only dialog that shows one billing record on five tabs: general totals, status history,
 * installations, meter readings and automated readings. The constructor stores the model and binds
 * the combo boxes. The Load handler reads the billing cycle and group through the APIs, fills the
 * text boxes, and only then wires the grid events. The status, installation and reading grids load
 * the first time their tab is opened. The automated readings grid reloads every time its tab is
 * opened. Later reloads come from paging callbacks, combo changes and quick search. Ctrl+P runs
 * the print action that belongs to the current tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Interfaces;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// The dialog only displays data: the constructor fixes Flag to View, and every control on the
    /// general tab is read-only.
    /// </summary>
    public class BillingDialog : ExDialog, IDialog<Domain.Models.Billing>
    {
        #region Column
        /// <summary>
        /// Owns the two ImageLists created in InitializeComponent; Dispose releases them with it.
        /// </summary>
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPageGeneralInformation;
        private TabPage tabStatus;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private FlowLayoutPanel flowLayoutPanel2;
        private TabPage tabInstallation;
        private ExDataGridView dgvInstallation;
        private Panel tabInstallationTopPanel;
        private FlowLayoutPanel tabInstallationBottomPanel;
        private FlowLayoutPanel flowLayout;
        private ExPaging installationPaging;
        private ExLabel lblBillingCycleGroup;
        private TextBox txtTotalIInstallation;
        private ExLabel lblTotalInstallation;
        private TextBox txtInvoiceDate;
        private ExLabel lblBillingDate;
        private ExLabel lblToDate;
        private ExLabel lblFromDate;
        private TextBox txtBillingStatus;
        private ExLabel lblBillingStatus;
        private TextBox txtBillingCycleGroup;
        private TextBox txtBillingCycle;
        private ExLabel lblBillingCycle;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExButtonLoading _btnPrintReportInstallation;
        private ImageList installationStatuses;
        private FlowLayoutPanel flowLayoutPanel5;
        private ComboBox cboInstallationSearchOptions;
        private TextBox txtToDate;
        private TextBox txtFromDate;
        private TextBox txtTotalMeter;
        private ExLabel lblTotalMeter;
        private TextBox txtTotalReading1;
        private ExLabel lblTotalReading1;
        private TextBox txtTotalInvoice;
        private ExLabel lblTotalInvoice;
        private TextBox txtTotalReading2;
        private ExLabel exLabel1;
        private ExDataGridView dgv;
        private TextBox txtDefaultDueDate;
        private ExLabel lblDueDate;
        private ExButtonLoading btnPrint;
        private TabPage tabReading;
        private Panel readingBottomPanel;
        private ExButtonLoading _btnPrintReading;
        private ExPaging readingPagination;
        private Panel readingTopPanel;
        private FlowLayoutPanel flowLayoutPanel6;
        private ComboBox cboReadingSearchOption;
        private FlowLayoutPanel flowLayoutPanel7;
        private ExDataGridView dgvBillingReadings;
        private ExTextbox txtReadingSearch;
        private TreeGridColumn colInstallationMeter;
        private DataGridViewTextBoxColumn colInstallationId;
        private DataGridViewTextBoxColumn colPrevious;
        private ImageList imageList1;
        private TabPage tabAutomateReading;
        private Panel tabMeterTopPanel;
        private FlowLayoutPanel tabMeterTopRightPanel;
        private FlowLayoutPanel tabMeterTopLeftPanel;
        private ExTextbox txtAutomateSearch;
        private ComboBox cboAutomateStatus;
        private ExDataGridView dgvAutomateReading;
        private FlowLayoutPanel tabAutomateReadingBottomPanel;
        private ExPaging automateReadingPaging;
        private DataGridViewTextBoxColumn colInputReadingDate;
        private FlowLayoutPanel colorReadingPanel;
        /// <summary>
        /// The BackColor of each of the three legend squares is the same colour that
        /// changeRowColorReading copies onto reading rows, so the legend and the rows always match.
        /// </summary>
        private Panel colorNotYetInput;
        private Label lblNotYetInput;
        private Panel needEditColor;
        private Label lblNeedEdit;
        private Panel alreadyEditColor;
        private Label lblAlreadyEdit;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ExPrettyDateColumn colUpdateDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colUpdateBy;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colReadingPosition_1;
        private DataGridViewTextBoxColumn colShort_InstallationNo_1;
        private DataGridViewTextBoxColumn colMeter;
        private DataGridViewTextBoxColumn colFromDate;
        private DataGridViewTextBoxColumn colPreviousReading;
        private DataGridViewTextBoxColumn colCurrentReading;
        private DataGridViewTextBoxColumn colTotal;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colEditStatus;
        private DataGridViewTextBoxColumn colReadDate;
        private DataGridViewTextBoxColumn colReadBy;
        private DataGridViewTextBoxColumn colInputReadingBy;
        private DataGridViewTextBoxColumn colInputReadingDate_1;
        private DataGridViewTextBoxColumn colEditReadingBy;
        private DataGridViewTextBoxColumn colEditReadingDate;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colSubmitBy;
        private DataGridViewTextBoxColumn colReadSource;
        private DataGridViewTextBoxColumn colMeter_1;
        private DataGridViewTextBoxColumn colRegisterCode;
        private DataGridViewTextBoxColumn colReadDate_1;
        private DataGridViewTextBoxColumn colCurrentRead;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus_2;
        private DataGridViewTextBoxColumn colNote_4;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colShort_InstallationNo;
        private DataGridViewTextBoxColumn colCustomer;
        private DataGridViewCheckBoxColumn colDigitalBill;
        private DataGridViewCheckBoxColumn colPrintInvoice;
        private DataGridViewTextBoxColumn colCustomerType;
        private DataGridViewTextBoxColumn colInstallationType;
        private DataGridViewTextBoxColumn colTransformer;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colBoxCode;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus_1;
        private DataGridViewTextBoxColumn colStartUseDate;
        private DataGridViewTextBoxColumn colTotalDays;
        private DataGridViewTextBoxColumn colReadingPosition;
        private DataGridViewTextBoxColumn colPrintingPosition;
        private DataGridViewTextBoxColumn colTotalReading1;
        private DataGridViewTextBoxColumn colTotalReading2;
        private DataGridViewTextBoxColumn colTotalAmounts;
        private DataGridViewTextBoxColumn _colCurrencySign;
        private DataGridViewTextBoxColumn colNote_1;

        #endregion

        #region Properties
        public List<InstallationListModel> InstallationListModels { get; set; } = new List<InstallationListModel>();
        private Color[] _alternative { get; set; } = new Color[2] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Integer format used by Read for the count and reading totals; InitInstallations declares
        /// a local of the same name holding the money format, which hides this field inside that
        /// method.
        /// </summary>
        private string decimalFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Integer];
        #endregion

        #region Constructors

        /// <summary>
        /// planDate only appears in this first caption; the Load handler replaces the caption with
        /// the billing cycle name. Displaydate takes the model's EndUseDate and is later used in
        /// search option texts and report captions. Bind runs here, before Load, so the combo boxes
        /// already have data when InitEvent attaches their handlers.
        /// </summary>
        public BillingDialog(Domain.Models.Billing model, DateTime planDate)
        {
            this.InitializeComponent();
            Flag = GeneralProcess.View;
            Model = model;
            Displaydate = model.EndUseDate;
            this.Text = ControlExt.GetTextDialog(Flag, Domain.Resources.Billing + " (" + planDate.ToShortDateString() + ")");
            Bind();
        }

        #endregion

        #region IDialog

        public GeneralProcess Flag { get; set; }
        public Domain.Models.Billing Model { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public BillingCycleGroup BillingCycleGroup { get; set; }
        /// <summary>
        /// Date shown in the installation search option texts and in every installation report
        /// caption; it is set once, in the constructor.
        /// </summary>
        public DateTime Displaydate { get; set; }

        /// <summary>
        /// Sets the initial combo values before any SelectedIndexChanged handler is attached
        /// (InitEvent runs later from Load), so these assignments do not start a load. The status
        /// image lists are given to the three image columns so each status value can be drawn with
        /// its icon.
        /// </summary>
        public void Bind()
        {
            this._btnPrintReading.Text = Domain.Resources.Print;
            this.imageList1.Images.Add("folder", global::Zentalia.Billing.Properties.Resources.folder);
            this.imageList1.Images.Add("empty_file", global::Zentalia.Billing.Properties.Resources.empty_file);
            this.colStatus.ImageList = Conts.BillingStatusImageList;
            this.colStatus_1.ImageList = Conts.InstallationImageList;
            this.colStatus_2.ImageList = Conts.AutomatedReadingDetailStatusImageList;
            this.bindSearchOptionComboBox();
            this.cboInstallationSearchOptions.SelectedValue = BillingInstallationSearchOption.AccessToRun;
            this.cboReadingSearchOption.SetDataSource<BillingReadingSearchOption>(Domain.Resources.Reading);
            this.cboAutomateStatus.SetDataSource<AutomatedReadingDetailStatus>(Domain.Resources.Status, AutomatedReadingDetailStatus.Pending);
        }

        /// <summary>
        /// Builds the items of the installation search combo as enum/translated-text pairs.
        /// ValueMember is "Key", so SelectedValue returns the enum value itself; the rest of the
        /// dialog relies on this when it casts SelectedValue straight to
        /// BillingInstallationSearchOption.
        /// </summary>
        private void bindSearchOptionComboBox()
        {
            var options = new Dictionary<BillingInstallationSearchOption, string>();
            foreach (var value in Enum.GetValues(typeof(BillingInstallationSearchOption)))
            {
                if (value is BillingInstallationSearchOption option)
                {
                    string text = ResourceHelper.Translate(option);
                    // These three options have Displaydate's short date string passed to
                    // string.Format together with their translated text, so a {0} in that text
                    // shows the date the billing covers up to.
                    if (option == BillingInstallationSearchOption.AccessToRun
                     || option == BillingInstallationSearchOption.NotStartDate
                     || option == BillingInstallationSearchOption.OutOfBilling)
                    {
                        text = string.Format(ResourceHelper.Translate(option), Displaydate.ToShortDateString());
                    }
                    options.Add(option, text);
                }
            }
            // DataSource needs a list; turning the dictionary into KeyValuePair items gives the
            // combo the Key and Value members it binds to.
            var dataSource = options.ToList();
            this.cboInstallationSearchOptions.ValueMember = "Key";
            this.cboInstallationSearchOptions.DisplayMember = "Value";
            this.cboInstallationSearchOptions.DataSource = dataSource;
        }

        /// <summary>
        /// Load calls this once, after Read has filled BillingCycle. Every reload path wired here
        /// reads BillingCycle or Model, so it must not be attached before those are set. Each
        /// FormatWith call groups columns that share one format string and one alignment.
        /// </summary>
        public void InitEvent()
        {
            this.dgvBillingReadings.Sorted += this.dgvBillingReadings_Sorted;
            #region Bind
            colFromDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DayMonthYear],
                                   DataGridViewContentAlignment.MiddleCenter,
                                   colInputReadingDate_1,
                                   this.colEditReadingDate,
                                   this.colReadDate
                                   );
            colReadingPosition.FormatWith(String.Empty, DataGridViewContentAlignment.MiddleRight,
                                          colPreviousReading,
                                          colCurrentReading,
                                          this.colTotal
                                          );

            // Adds row numbers to the installation grid; the designer leaves them off.
            this.dgvInstallation.AllowRowNumber = true;

            colReadingPosition.FormatWith("", DataGridViewContentAlignment.MiddleRight,
                                                this.colPrintingPosition,
                                                this.colTotalReading1,
                                                this.colTotalReading2,
                                                this.colTotalDays,
                                                this.colTotalAmounts);

            colStartUseDate.FormatWith("", DataGridViewContentAlignment.MiddleCenter, _colCurrencySign);
            #endregion

            #region Search option

            this.cboInstallationSearchOptions.SelectedIndexChanged += this.cboInstallationSearchOptions_SelectedIndexChanged;
            // The paging control calls this delegate to fetch the selected page; it reuses the
            // same load that option changes use.
            this.installationPaging.Action = async () => await this.InitInstallations();

            this.cboReadingSearchOption.SelectedIndexChanged += this.cboReadingSearchOption_SelectedIndexChanged;
            // A quick search in the reading text box reuses the combo handler, so both the text
            // box and the combo reload the reading list with the current filters.
            this.txtReadingSearch.QuickSearch += cboReadingSearchOption_SelectedIndexChanged;
            this.readingPagination.Action = async () => await this.GetBillingReadingList();
            this.dgvAutomateReading.AllowRowNumber = true;
            this.dgvAutomateReading.AllowRowNotFound = true;
            this.txtAutomateSearch.QuickSearch += this.txtAutomateSearch_QuickSearch;
            // A change of status goes through the quick search handler, so it resets paging and
            // reloads just as a text search does.
            this.cboAutomateStatus.SelectedIndexChanged += this.txtAutomateSearch_QuickSearch;
            this.automateReadingPaging.Action = async () => await this.InitAutomateReading();

            this.colReadDate_1.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DayMonthYear],
                                      DataGridViewContentAlignment.MiddleCenter);
            this.colDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateTimeSecond],
                                      DataGridViewContentAlignment.MiddleCenter);
            #endregion
            // The digital bill and print invoice columns only mean something once the billing has
            // reached Print status; hideShowColumn applies the same rule again after each
            // installation load.
            this.colDigitalBill.Visible = this.colPrintInvoice.Visible = Model.Status == BillingStatus.Print;
        }

        /// <summary>
        /// Repaging runs before the reload so a new filter starts from the paging control's reset
        /// state instead of the page that was showing.
        /// </summary>
        private async void txtAutomateSearch_QuickSearch(object sender, EventArgs e)
        {
            this.automateReadingPaging.Repaging();
            await this.InitAutomateReading();
        }

        public bool InValid()
        {
            return false;
        }

        /// <summary>
        /// Fetches the billing cycle first. The group comes from the cycle's own navigation
        /// property, or from a second API call when that property is null. Dates at or before
        /// Consts.MIN_DATE show as "-", and so do totals equal to zero. For example, a TotalMeter
        /// of 0 shows "-", and 125 shows in the integer format. Later installation loads and report
        /// buttons depend on BillingCycle being set here.
        /// </summary>
        public async Task Read()
        {
            this.BillingCycle = await this.RunAsync(() => BillingCycleAPI.Instance.Find(Model.BillingCycleId));
            this.BillingCycleGroup = this.BillingCycle.BillingCycleGroup ?? await this.RunAsync(() => BillingCycleGroupAPI.Instance.Find(BillingCycle.BillingCycleGroupId));
            this.txtBillingCycle.Text = BillingCycle?.ToString() ?? string.Empty;
            this.txtBillingCycleGroup.Text = BillingCycleGroup?.ToString() ?? string.Empty;
            this.txtFromDate.Text = Model.StartUseDate <= Consts.MIN_DATE ? "-" : Model.StartUseDate.ToShortDateString();
            this.txtToDate.Text = Model.EndUseDate <= Consts.MIN_DATE ? "-" : Model.EndUseDate.ToShortDateString();
            this.txtInvoiceDate.Text = Model.BillingDate <= Consts.MIN_DATE ? "-" : Model.BillingDate.ToShortDateString();
            this.txtBillingStatus.Text = ResourceHelper.Translate(Model.Status);
            this.txtNote.Text = Model.Note;

            this.txtTotalIInstallation.Text = Model.TotalInstallation == 0 ? "-" : Model.TotalInstallation.ToString(decimalFormat);
            this.txtTotalMeter.Text = Model.TotalMeter == 0 ? "-" : Model.TotalMeter.ToString(decimalFormat);
            this.txtTotalReading1.Text = Model.TotalReading1 == 0 ? "-" : Model.TotalReading1.ToString(decimalFormat);
            this.txtTotalReading2.Text = Model.TotalReading2 == 0 ? "-" : Model.TotalReading2.ToString(decimalFormat);
            this.txtTotalInvoice.Text = Model.TotalInvoice == 0 ? "-" : Model.TotalInvoice.ToString(decimalFormat);
            this.txtDefaultDueDate.Text = Model.DefaultDueDate <= Consts.MIN_DATE ? "-" : Model.DefaultDueDate.ToShortDateString();

        }

        public void Write()
        {
        }

        public async void Save()
        {
        }

        public void ViewChangeLog()
        {
        }
        #endregion

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works out which installation columns to hide for the current search option. colId is
        /// always hidden. NotStartDate also hides reading, amount and currency columns. AfterToDate
        /// also hides day count, start date and the digital/print columns. The check on
        /// Model.Status is only reached for the other options. Every column not in the hidden set
        /// is made visible, including columns the designer creates hidden, such as customer type
        /// and installation type.
        /// </summary>
        private void hideShowColumn()
        {
            var inVisibleColNames = new List<string>() { colId.Name };
            if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue
             == BillingInstallationSearchOption.NotStartDate)
            {
                var list = new List<string>()
                {
                    this.colTotalReading1.Name,
                    this.colTotalReading2.Name,
                    this.colTotalAmounts.Name,
                    this._colCurrencySign.Name,
                };
                inVisibleColNames.AddRange(list);
            }
            else if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue
                  == BillingInstallationSearchOption.AfterToDate)
            {
                var list = new List<string>()
                {
                    this.colTotalDays.Name,
                    this.colTotalReading1.Name,
                    this.colTotalReading2.Name,
                    this.colTotalAmounts.Name,
                    this.colStartUseDate.Name,
                    this._colCurrencySign.Name,
                    this.colDigitalBill.Name,
                    this.colPrintInvoice.Name,
                };
                inVisibleColNames.AddRange(list);
            }
            else if (Model.Status != BillingStatus.Print)
            {
                var list = new List<string>() {
                    this.colDigitalBill.Name,
                    this.colPrintInvoice.Name,
                };
                inVisibleColNames.AddRange(list);
            }
            // ToList takes a snapshot of the matching columns so List.ForEach can set Visible on
            // each; the second pass then hides the columns in the set that are still visible.
            this.dgvInstallation.Columns.OfType<DataGridViewColumn>().Where(x => !x.Visible && !inVisibleColNames.Contains(x.Name)).ToList().ForEach(x => x.Visible = true);
            this.dgvInstallation.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && inVisibleColNames.Contains(x.Name)).ToList().ForEach(x => x.Visible = false);

        }

        /// <summary>
        /// Returns 0 at once when the grid or the dialog is already busy, so overlapping paging or
        /// option events do not stack requests. The search combines the cycle, the selected option,
        /// this billing, the user's current branch and the paging state. The result rows become
        /// display strings, and each anonymous property name must match a column's
        /// DataPropertyName. The return value is always 0.
        /// </summary>
        private async Task<int> InitInstallations()
        {
            if (this.dgvInstallation.Executing || this.Executing)
                return 0;

            // Day counts and both reading totals also use this money format; a zero value shows as
            // "-" instead.
            string decimalFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Money];

            var search = new BillingInstallationSearchModel()
            {
                BillingCycleId = BillingCycle.Id,
                Option = (BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue,
                BillingId = Model.Id,
                BranchId = ShareAPI.Instance.Branch.Id,
                Paging = installationPaging.Paging,
            };

            // DataBind
            var model = await this.dgvInstallation.RunAsync(() => {
                // The sort by ReadingPosition runs on the page the API has already returned, so it
                // orders rows only inside that page.
                return InstallationAPI.Instance
                        .BillingInstallation(search)
                        .OrderBy(x => x.ReadingPosition)
                        .ToList()
                        .Select(x => new
                        {
                            x.Id,
                            x.InstallationNo,
                            x.Customer,
                            x.CustomerType,
                            x.ConnectionType,
                            x.InstallationType,
                            x.InstallationStatus,
                            StartUseDate = x.StartUseDate <= Consts.MIN_DATE ? "-" : x.StartUseDate.ToShortDateString(),
                            x.ReadingPosition,
                            x.PrintingPosition,
                            TotalDay = x.TotalDay == 0 ? "-" : x.TotalDay.ToString(decimalFormat),
                            TotalReading1 = x.TotalReading1 == 0 ? "-" : x.TotalReading1.ToString(decimalFormat),
                            TotalReading2 = x.TotalReading2 == 0 ? "-" : x.TotalReading2.ToString(decimalFormat),
                            TotalAmount = x.TotalAmount == 0 ? "-" : x.TotalAmount.ToString(ShareAPI.Instance.Currencies.FirstOrDefault(c => c.Id == x.CurrencyId).Format),
                            x.Note,
                            x.CurrencyId,
                            x.BoxCode,
                            x.Transformer,
                            x.Feeder,
                            CurrencySign = ShareAPI.Instance.Currencies.FirstOrDefault(c => c.Id == x.CurrencyId).Symbol,
                            x.IsDigitalBill,
                            x.BGIsPrintBill,
                            IsPrintBill = !x.NotPrintBillINs()
                        })
                        .ToList();
            });

            this.installationPaging.ListModel = model;
            // Column visibility is applied again after every bind because it depends on the option
            // selected at that moment.
            this.dgvInstallation.DataSource = model._ToDataTable(true);
            hideShowColumn();
            return 0;
        }

        /// <summary>
        /// Loads the status history, newest change first. BillingId is exposed as Id and UpdateBy
        /// as StatusBy to match the DataPropertyName values of the history grid's columns.
        /// </summary>
        private async Task InitBillingHistory()
        {
            DataTable dataTable = await this.dgv.RunAsync(() => {
                return BillingAPI.Instance
                   .BillingHistory(Model.Id)
                   .OrderByDescending(x => x.UpdateDate)
                   .Select(x => new
                   {
                       Id = x.BillingId,
                       x.UpdateDate,
                       StatusBy = x.UpdateBy,
                       x.Status,
                       x.Note
                   })
                   .ToList()
                   ._ToDataTable(true);
            });

            this.dgv.DataSource = dataTable;
        }

        /// <summary>
        /// Sends the free text, the optional reading option and the current page to the API. The
        /// raw result is kept in billingReadingLists, and changeRowColorReading reads it to colour
        /// each row. Previous and current readings use a format built from each meter's own reading
        /// digits and decimal digits, so meters with different precision show different decimals.
        /// </summary>
        private async Task GetBillingReadingList()
        {
            var search = new BillingReadingSearch()
            {
                Search = this.txtReadingSearch.Text,
                BillingId = Model.Id,
                SearchOption = (BillingReadingSearchOption?)this.cboReadingSearchOption.SelectedValue,
                Paging = this.readingPagination.Paging,
            };

            this.billingReadingLists = await this.dgvBillingReadings.RunAsync(() =>
            {
                return BillingAPI.Instance
                          .BillingReadingList(search);
            });

            var list = this.billingReadingLists.Select(x => new
                             {
                                x.MeterCode,
                                InstallationNo = x.InstallationNo + " " + x.ConsumerName,
                                x.ReadingPosition,
                                PreviousDate = x.PreviousDate.ToShortDateString(),
                                PreviousReading = x.Previous.ToString(Domain.Models.Reading.GetEditingFormat((int)x.ReadingDigit, (int)x.DecimalDigit)),
                                CurrentReading = x.Current.ToString(Domain.Models.Reading.GetEditingFormat((int)x.ReadingDigit, (int)x.DecimalDigit)),
                                TotalReading = x.Total == 0 ? "-" : x.Total.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Money]),
                                x.EditStatus,
                                InputBy = string.IsNullOrEmpty(x.InputBy) ? "-" : x.InputBy,
                                InputDate = x.InputDate == Consts.MIN_DATE ? "-" : x.InputDate.ToShortDateString(),
                                EditBy = string.IsNullOrEmpty(x.EditBy) ? "-" : x.EditBy,
                                EditDate = x.EditDate == Consts.MIN_DATE ? "-" : x.EditDate.ToShortDateString(),
                                ReadDate = x.ReadDate == Consts.MIN_DATE ? "-" : x.ReadDate.ToShortDateString(),
                                ReadBy = string.IsNullOrEmpty(x.ReadBy) ? "-" : x.ReadBy,
                                x.MeterOrdering
                             }
                           );
            // The paging control receives the rows sorted by reading position and then meter
            // order, while the grid is bound to the rows in the order the API returned them.
            this.readingPagination.ListModel = list.OrderBy(x => x.ReadingPosition).ThenBy(x => x.MeterOrdering);
            this.dgvBillingReadings.DataSource = list._ToDataTable(true);
            changeRowColorReading();
        }

        #endregion

        #region Reading Color

        /// <summary>
        /// Cache of the last reading page. It starts empty, so colouring before the first load
        /// matches no row.
        /// </summary>
        private List<BillingReadingList> billingReadingLists = new List<BillingReadingList>();

        /// <summary>
        /// Finds each row's cached entry by the meter code in its colMeter cell; a null cell
        /// becomes an empty string. If two entries share a code, the first one decides the colour.
        /// A current reading of 0 with no InputBy takes the not-yet-input colour. A positive
        /// reading marked NeedEdit or Edited takes the matching legend colour. Any other row keeps
        /// its default colour.
        /// </summary>
        private void changeRowColorReading()
        {
            foreach (var row in this.dgvBillingReadings.Rows.OfType<DataGridViewRow>().ToList())
            {
                string meterCode = (string)row.Cells[colMeter.Name].Value ?? string.Empty;
                var billingReadingList = this.billingReadingLists.FirstOrDefault(x => x.MeterCode == meterCode);
                if (billingReadingList != null)
                {
                    var meterCell = row.Cells[colMeter.Name];
                    var editStatusCell = row.Cells[colEditStatus.Name];

                    if (billingReadingList.Current == 0 && string.IsNullOrEmpty(billingReadingList.InputBy))
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = this.colorNotYetInput.BackColor;
                    else if (billingReadingList.Current > 0 && billingReadingList.EditStatus == EditStatus.NeedEdit)
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = this.needEditColor.BackColor;
                    else if (billingReadingList.Current > 0 && billingReadingList.EditStatus == EditStatus.Edited)
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = this.alreadyEditColor.BackColor;
                }
            }
        }

        #endregion

        /// <summary>
        /// Colouring runs again after each column sort so every row keeps the colour that belongs
        /// to its own meter.
        /// </summary>
        private void dgvBillingReadings_Sorted(object sender, EventArgs e)
        {
            changeRowColorReading();
        }


        #region Events

        /// <summary>
        /// The status and installation grids load only while their DataSource is still null. The
        /// reading grid reloads whenever it has no rows, so an empty result is fetched again on
        /// each visit. The automated readings tab reloads every time. The bottom print button is
        /// visible only on the general tab, and only when the billing is in Print status.
        /// </summary>
        private async void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabStatus)
            {
                this.btnPrint.Visible = false;
                this.dgv.ShowRowNotFound();
                if (this.dgv.DataSource == null)
                {
                    await this.InitBillingHistory();
                }
            }
            else if (tabControl1.SelectedTab == tabInstallation)
            {
                this.btnPrint.Visible = false;
                this.dgvBillingReadings.ShowRowNotFound();
                if (this.dgvInstallation.DataSource == null)
                {
                    await this.InitInstallations();
                }
            }
            else if (tabControl1.SelectedTab == tabReading)
            {
                this.btnPrint.Visible = false;
                if (this.dgvBillingReadings.Rows.Count == 0)
                {
                    await this.GetBillingReadingList();
                }
            }
            else if (tabControl1.SelectedTab == tabPageGeneralInformation)
            {
                this.btnPrint.Visible = Model.Status == BillingStatus.Print;
            }
            else if (tabControl1.SelectedTab == tabAutomateReading)
            {
                await this.InitAutomateReading();
            }
        }

        private async void cboReadingSearchOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            await this.GetBillingReadingList();
        }

        /// <summary>
        /// Resets paging before reloading; InitInstallations then calls hideShowColumn, so the
        /// columns change along with the selected option.
        /// </summary>
        private async void cboInstallationSearchOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.installationPaging.Repaging();
            await this.InitInstallations();
        }

        /// <summary>
        /// Opens a different report for each installation search option. Only AccessToRun fetches
        /// its data here, inside the grid's RunAsync, and it returns silently if nothing comes
        /// back. The other reports receive the billing and/or cycle and fetch their own data. Each
        /// caption joins a fixed text prefix with the cycle name and Displaydate.
        /// </summary>
        private async void _btnPrintReportInstallation_Click(object sender, EventArgs e)
        {
            if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue == BillingInstallationSearchOption.AccessToRun)
            {
                var model = await this.dgvInstallation.RunAsync(() => BillingAPI.Instance.GetBillingInstallationForRunReportByBilling(Model, BillingCycle, BillingInstallationSearchOption.AccessToRun));
                if (model == null)
                    return;
                BillInstallationsByBillingRunReportDialog dialog = new BillInstallationsByBillingRunReportDialog(model);
                dialog.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN) ចេញវិក្កយបត្រ៖ " + BillingCycle.ToString() + " (" + Displaydate.ToShortDateString() + ")";
                dialog.ShowDialog();
            }
            else if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue == BillingInstallationSearchOption.NotStartDate)
            {
                NotBillInstallationsReportDialog dialog = new NotBillInstallationsReportDialog(BillingCycle, Model);
                dialog.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN) មិនចេញវិក្កយបត្រ៖ " + BillingCycle.ToString() + " (" + Displaydate.ToShortDateString() + ")";
                dialog.ShowDialog();
            }
            else if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue == BillingInstallationSearchOption.AfterToDate)
            {
                // AfterToDate gives the installation report an empty search object, so only the
                // billing cycle narrows that report.
                var dialog = new InstallationReportDialog(this.BillingCycle, new InstallationSearch() { });
                dialog.Text = Resources.Installation + " ក្នុង" + Resources.BillingCycle + ":\u200b " + (this.BillingCycle?.ToString() ?? string.Empty);
                dialog.ShowDialog();
            }
            else if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue == BillingInstallationSearchOption.OutOfBilling)
            {
                BillingInstallationsReportDialog dialog = new BillingInstallationsReportDialog(Model, BillingCycle);
                dialog.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN) ក្នុងពេលចេញវិក្កយបត្រ៖ " + BillingCycle.ToString() + " (" + Displaydate.ToShortDateString() + ")";
                dialog.ShowDialog();
            }
            else if ((BillingInstallationSearchOption)this.cboInstallationSearchOptions.SelectedValue == BillingInstallationSearchOption.Balance)
            {
                BillInstallationsReportDialog dialog = new BillInstallationsReportDialog(Model, BillingCycle);
                dialog.Text = ResourceHelper.Translate(BillingInstallationSearchOption.Balance) + "៖ " + BillingCycle.ToString() + " (" + Displaydate.ToShortDateString() + ")";
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the tab handler for the tab selected at startup. Since the designer selects index
        /// 0, that only sets the print button's visibility. Read then fills BillingCycle, and only
        /// after that does InitEvent attach handlers that depend on it.
        /// </summary>
        private async void BillingCycleDialog_Load(object sender, EventArgs e)
        {
            this.tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
            await this.Read();
            // Replaces the constructor's caption with one that contains the cycle name, which is
            // only known after Read.
            this.Text = ControlExt.GetTextDialog(Flag, Resources.Billing) + ": " + (this.BillingCycle?.ToString() ?? string.Empty) + " (" + Displaydate.ToShortDateString() + ")";
            this.InitEvent();
        }

        void IDialog.Read()
        {

        }

        /// <summary>
        /// Ctrl+P can call this from any tab. Checking Visible stops it printing while the button
        /// is hidden, that is, off the general tab or when the billing is not in Print status. The
        /// report covers this one billing within its billing run and opens in a viewer titled like
        /// the dialog.
        /// </summary>
        private async void BtnPrint_Click(object sender, EventArgs e)
        {
            if (!this.btnPrint.Enabled || !this.btnPrint.Visible || this.Executing || this.btnPrint.Executing)
                return;
            var search = new PrintBillingRun()
            {
                BillingIds = new List<int>() { Model.Id },
                BillingRunId = Model.BillingRunId
            };
            DialogReportViewer dialogReportViewer = new DialogReportViewer(
                await this.btnPrint.RunAsync(() => BillingAPI.Instance.GetBillingRunReport(search, null))
            )
            {
                Text = this.Text
            };
            dialogReportViewer.ShowDialog();
        }

        /// <summary>
        /// Ctrl+P goes to the installation report, the reading report or the billing print,
        /// depending on the current tab. The status and automated readings tabs fall through to the
        /// billing print, whose own guard decides what happens. The base call runs for every key,
        /// including Ctrl+P.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.P | Keys.Control))
            {
                if (this.tabControl1.SelectedTab == tabInstallation)
                {
                    this._btnPrintReportInstallation_Click(this._btnPrintReportInstallation, EventArgs.Empty);
                }
                else if (this.tabControl1.SelectedTab == tabReading)
                {
                    this.btnPrintReading_Click(this._btnPrintReading, EventArgs.Empty);
                }
                else
                {
                    this.BtnPrint_Click(this.btnPrint, EventArgs.Empty);
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Uses the same text and option filters as the reading grid but turns paging off, so the
        /// report covers every matching reading and not just the page on screen. It returns without
        /// showing anything when the result is null or has no meters.
        /// </summary>
        private async void btnPrintReading_Click(object sender, EventArgs e)
        {
            if (Executing || this.dgvBillingReadings.Executing)
                return;
            var search = new BillingReadingSearch()
            {
                Search = this.txtReadingSearch.Text,
                BillingId = Model.Id,
                SearchOption = (BillingReadingSearchOption?)this.cboReadingSearchOption.SelectedValue,
                Paging = new Paging() { IsPaging = false },
            };
            var model = await this.dgvBillingReadings.RunAsync(() =>
            {
                return BillingAPI.Instance
                          .BillingReadingReport(search);
            });
            if (model == null)
                return;
            if (model.BillingReadingMeters == null || !model.BillingReadingMeters.Any())
            {
                return;
            }
            var dialog = new BillingReadingDialog(model);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Skips the load while a load is already running. This search takes the branch from Model,
        /// while the installation search takes it from the current session's branch. The DataTable
        /// goes to the paging control first, and the grid then binds to whatever ListModel returns.
        /// </summary>
        private async Task InitAutomateReading()
        {
            if (this.Executing || this.dgvAutomateReading.Executing)
            {
                return;
            }
            var search = new AutomateReadingDetailSearch
            {
                BillingId = Model.Id,
                BranchId = Model.BranchId,
                Status = (AutomatedReadingDetailStatus?)this.cboAutomateStatus.SelectedValue,
                Paging = this.automateReadingPaging.Paging,
            };

            DataTable dataTable = await this.dgvAutomateReading.RunAsync(() => AutomateReadingAPI.Instance.DetailList(search).ToList()._ToDataTable(true));
            this.automateReadingPaging.ListModel = dataTable;
            this.dgvAutomateReading.DataSource = this.automateReadingPaging.ListModel;
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container, and with it the ImageLists, before the base dialog
        /// releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tabs, the grids and their columns. Each of the three paging controls starts
        /// on page 1 with 25 rows per page, and the Load handler is attached at the end of the
        /// method. The DataPropertyName of each column has to stay in step with the property names
        /// projected by the load methods, or those columns stay blank.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();

            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            Domain.Models.Paging paging1 = new Domain.Models.Paging();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            Domain.Models.Paging paging2 = new Domain.Models.Paging();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            Domain.Models.Paging paging3 = new Domain.Models.Paging();

            this.tabControl1 = new TabControl();
            this.tabPageGeneralInformation = new TabPage();
            this.txtDefaultDueDate = new TextBox();
            this.lblDueDate = new ExLabel();
            this.txtTotalInvoice = new TextBox();
            this.lblTotalInvoice = new ExLabel();
            this.txtTotalReading2 = new TextBox();
            this.exLabel1 = new ExLabel();
            this.txtTotalReading1 = new TextBox();
            this.lblTotalReading1 = new ExLabel();
            this.txtTotalMeter = new TextBox();
            this.lblTotalMeter = new ExLabel();
            this.txtToDate = new TextBox();
            this.txtFromDate = new TextBox();
            this.lblBillingCycleGroup = new ExLabel();
            this.txtTotalIInstallation = new TextBox();
            this.lblTotalInstallation = new ExLabel();
            this.txtInvoiceDate = new TextBox();
            this.lblBillingDate = new ExLabel();
            this.lblToDate = new ExLabel();
            this.lblFromDate = new ExLabel();
            this.txtBillingStatus = new TextBox();
            this.lblBillingStatus = new ExLabel();
            this.txtBillingCycleGroup = new TextBox();
            this.txtBillingCycle = new TextBox();
            this.lblBillingCycle = new ExLabel();
            this.txtNote = new TextBox();
            this.lblNote = new ExLabel();
            this.tabStatus = new TabPage();
            this.dgv = new ExDataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.colUpdateDate = new ExPrettyDateColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colUpdateBy = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.tabInstallation = new TabPage();
            this.dgvInstallation = new ExDataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colShort_InstallationNo = new DataGridViewTextBoxColumn();
            this.colCustomer = new DataGridViewTextBoxColumn();
            this.colDigitalBill = new DataGridViewCheckBoxColumn();
            this.colPrintInvoice = new DataGridViewCheckBoxColumn();
            this.colCustomerType = new DataGridViewTextBoxColumn();
            this.colInstallationType = new DataGridViewTextBoxColumn();
            this.colTransformer = new DataGridViewTextBoxColumn();
            this.colFeeder = new DataGridViewTextBoxColumn();
            this.colBoxCode = new DataGridViewTextBoxColumn();
            this.colStatus_1 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colStartUseDate = new DataGridViewTextBoxColumn();
            this.colTotalDays = new DataGridViewTextBoxColumn();
            this.colReadingPosition = new DataGridViewTextBoxColumn();
            this.colPrintingPosition = new DataGridViewTextBoxColumn();
            this.colTotalReading1 = new DataGridViewTextBoxColumn();
            this.colTotalReading2 = new DataGridViewTextBoxColumn();
            this.colTotalAmounts = new DataGridViewTextBoxColumn();
            this._colCurrencySign = new DataGridViewTextBoxColumn();
            this.colNote_1 = new DataGridViewTextBoxColumn();
            this.tabInstallationBottomPanel = new FlowLayoutPanel();
            this.installationPaging = new ExPaging();
            this.tabInstallationTopPanel = new Panel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.cboInstallationSearchOptions = new ComboBox();
            this.flowLayout = new FlowLayoutPanel();
            this._btnPrintReportInstallation = new ExButtonLoading();
            this.tabReading = new TabPage();
			this.dgvBillingReadings = new ExDataGridView();
			this.colReadingPosition_1 = new DataGridViewTextBoxColumn();
			this.colShort_InstallationNo_1 = new DataGridViewTextBoxColumn();
			this.colMeter = new DataGridViewTextBoxColumn();
			this.colFromDate = new DataGridViewTextBoxColumn();
			this.colPreviousReading = new DataGridViewTextBoxColumn();
			this.colCurrentReading = new DataGridViewTextBoxColumn();
			this.colTotal = new DataGridViewTextBoxColumn();
			this.colEditStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
			this.colReadDate = new DataGridViewTextBoxColumn();
			this.colReadBy = new DataGridViewTextBoxColumn();
			this.colInputReadingBy = new DataGridViewTextBoxColumn();
			this.colInputReadingDate_1 = new DataGridViewTextBoxColumn();
			this.colEditReadingBy = new DataGridViewTextBoxColumn();
			this.colEditReadingDate = new DataGridViewTextBoxColumn();
			this.readingBottomPanel = new Panel();
			this.colorReadingPanel = new FlowLayoutPanel();
			this.lblNotYetInput = new Label();
            this.colorNotYetInput = new Panel();
            this.lblNeedEdit = new Label();
            this.needEditColor = new Panel();
            this.lblAlreadyEdit = new Label();
            this.alreadyEditColor = new Panel();
            this.readingPagination = new ExPaging();
            this.readingTopPanel = new Panel();
            this.flowLayoutPanel6 = new FlowLayoutPanel();
            this.txtReadingSearch = new ExTextbox();
            this.cboReadingSearchOption = new ComboBox();
            this.flowLayoutPanel7 = new FlowLayoutPanel();
            this._btnPrintReading = new ExButtonLoading();
            this.tabAutomateReading = new TabPage();
            this.dgvAutomateReading = new ExDataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colSubmitBy = new DataGridViewTextBoxColumn();
            this.colReadSource = new DataGridViewTextBoxColumn();
            this.colMeter_1 = new DataGridViewTextBoxColumn();
            this.colRegisterCode = new DataGridViewTextBoxColumn();
            this.colReadDate_1 = new DataGridViewTextBoxColumn();
            this.colCurrentRead = new DataGridViewTextBoxColumn();
            this.colStatus_2 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colNote_4 = new DataGridViewTextBoxColumn();
            this.tabAutomateReadingBottomPanel = new FlowLayoutPanel();
            this.automateReadingPaging = new ExPaging();
			this.tabMeterTopPanel = new Panel();
			this.tabMeterTopRightPanel = new FlowLayoutPanel();
			this.tabMeterTopLeftPanel = new FlowLayoutPanel();
			this.txtAutomateSearch = new ExTextbox();
			this.cboAutomateStatus = new ComboBox();
			this.colInstallationMeter = new TreeGridColumn();
			this.colInstallationId = new DataGridViewTextBoxColumn();
			this.colPrevious = new DataGridViewTextBoxColumn();
			this.exPanel = new Zentalia.Component.Components.ExPanel();
			this.flowLayoutPanel3 = new FlowLayoutPanel();
			this.btnClose = new ExButtonLoading();
			this.btnOK = new ExButtonLoading();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.btnPrint = new ExButtonLoading();
			this.installationStatuses = new ImageList(this.components);
			this.imageList1 = new ImageList(this.components);
			this.container.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageGeneralInformation.SuspendLayout();
			this.tabStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.tabInstallation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).BeginInit();
			this.tabInstallationBottomPanel.SuspendLayout();
			this.tabInstallationTopPanel.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.flowLayout.SuspendLayout();
			this.tabReading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBillingReadings)).BeginInit();
			this.readingBottomPanel.SuspendLayout();
			this.colorReadingPanel.SuspendLayout();
			this.readingTopPanel.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.flowLayoutPanel7.SuspendLayout();
			this.tabAutomateReading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvAutomateReading)).BeginInit();
			this.tabAutomateReadingBottomPanel.SuspendLayout();
			this.tabMeterTopPanel.SuspendLayout();
			this.tabMeterTopLeftPanel.SuspendLayout();
			this.exPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.tabControl1);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageGeneralInformation);
            this.tabControl1.Controls.Add(this.tabStatus);
            this.tabControl1.Controls.Add(this.tabInstallation);
            this.tabControl1.Controls.Add(this.tabReading);
            this.tabControl1.Controls.Add(this.tabAutomateReading);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(902, 562);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageGeneralInformation
            // 
            this.tabPageGeneralInformation.Controls.Add(this.txtDefaultDueDate);
            this.tabPageGeneralInformation.Controls.Add(this.lblDueDate);
            this.tabPageGeneralInformation.Controls.Add(this.txtTotalInvoice);
            this.tabPageGeneralInformation.Controls.Add(this.lblTotalInvoice);
            this.tabPageGeneralInformation.Controls.Add(this.txtTotalReading2);
            this.tabPageGeneralInformation.Controls.Add(this.exLabel1);
            this.tabPageGeneralInformation.Controls.Add(this.txtTotalReading1);
            this.tabPageGeneralInformation.Controls.Add(this.lblTotalReading1);
            this.tabPageGeneralInformation.Controls.Add(this.txtTotalMeter);
            this.tabPageGeneralInformation.Controls.Add(this.lblTotalMeter);
            this.tabPageGeneralInformation.Controls.Add(this.txtToDate);
            this.tabPageGeneralInformation.Controls.Add(this.txtFromDate);
            this.tabPageGeneralInformation.Controls.Add(this.lblBillingCycleGroup);
            this.tabPageGeneralInformation.Controls.Add(this.txtTotalIInstallation);
            this.tabPageGeneralInformation.Controls.Add(this.lblTotalInstallation);
            this.tabPageGeneralInformation.Controls.Add(this.txtInvoiceDate);
            this.tabPageGeneralInformation.Controls.Add(this.lblBillingDate);
            this.tabPageGeneralInformation.Controls.Add(this.lblToDate);
            this.tabPageGeneralInformation.Controls.Add(this.lblFromDate);
            this.tabPageGeneralInformation.Controls.Add(this.txtBillingStatus);
            this.tabPageGeneralInformation.Controls.Add(this.lblBillingStatus);
            this.tabPageGeneralInformation.Controls.Add(this.txtBillingCycleGroup);
            this.tabPageGeneralInformation.Controls.Add(this.txtBillingCycle);
            this.tabPageGeneralInformation.Controls.Add(this.lblBillingCycle);
            this.tabPageGeneralInformation.Controls.Add(this.txtNote);
            this.tabPageGeneralInformation.Controls.Add(this.lblNote);
            this.tabPageGeneralInformation.Location = new Point(4, 28);
            this.tabPageGeneralInformation.Name = "tabPageGeneralInformation";
            this.tabPageGeneralInformation.Padding = new Padding(3);
            this.tabPageGeneralInformation.Size = new System.Drawing.Size(894, 530);
            this.tabPageGeneralInformation.TabIndex = 0;
            this.tabPageGeneralInformation.Text = "ពតមានទូទៅ";
            this.tabPageGeneralInformation.UseVisualStyleBackColor = true;
            // 
            // txtDefaultDueDate
            // 
            this.txtDefaultDueDate.Location = new System.Drawing.Point(168, 174);
            this.txtDefaultDueDate.Margin = new Padding(2);
            this.txtDefaultDueDate.Name = "txtDefaultDueDate";
            this.txtDefaultDueDate.ReadOnly = true;
            this.txtDefaultDueDate.Size = new System.Drawing.Size(200, 27);
            this.txtDefaultDueDate.TabIndex = 179;
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(18, 178);
            this.lblDueDate.Margin = new Padding(2);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Required = false;
            this.lblDueDate.Size = new System.Drawing.Size(113, 19);
            this.lblDueDate.TabIndex = 180;
            this.lblDueDate.Text = "ថ្ងៃផុតកំណត់បង់ប្រាក់";
            // 
            // txtTotalInvoice
            // 
            this.txtTotalInvoice.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTotalInvoice.Location = new System.Drawing.Point(672, 174);
            this.txtTotalInvoice.Margin = new Padding(2);
            this.txtTotalInvoice.MaxLength = 200;
            this.txtTotalInvoice.Name = "txtTotalInvoice";
            this.txtTotalInvoice.ReadOnly = true;
            this.txtTotalInvoice.Size = new System.Drawing.Size(200, 27);
            this.txtTotalInvoice.TabIndex = 10;
            this.txtTotalInvoice.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalInvoice
            // 
            this.lblTotalInvoice.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTotalInvoice.AutoSize = true;
            this.lblTotalInvoice.Location = new System.Drawing.Point(476, 178);
            this.lblTotalInvoice.Margin = new Padding(2);
            this.lblTotalInvoice.Name = "lblTotalInvoice";
            this.lblTotalInvoice.Required = false;
            this.lblTotalInvoice.Size = new System.Drawing.Size(80, 19);
            this.lblTotalInvoice.TabIndex = 178;
            this.lblTotalInvoice.Text = "ចំនួនវិក្កយបត្រ";
            // 
            // txtTotalReading2
            // 
            this.txtTotalReading2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTotalReading2.Location = new System.Drawing.Point(672, 143);
            this.txtTotalReading2.Margin = new Padding(2);
            this.txtTotalReading2.MaxLength = 200;
            this.txtTotalReading2.Name = "txtTotalReading2";
            this.txtTotalReading2.ReadOnly = true;
            this.txtTotalReading2.Size = new System.Drawing.Size(200, 27);
            this.txtTotalReading2.TabIndex = 9;
            this.txtTotalReading2.TextAlign = HorizontalAlignment.Right;
            // 
            // exLabel1
            // 
            this.exLabel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.exLabel1.AutoSize = true;
            this.exLabel1.Location = new System.Drawing.Point(476, 147);
            this.exLabel1.Margin = new Padding(2);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = false;
            this.exLabel1.Size = new System.Drawing.Size(62, 19);
            this.exLabel1.TabIndex = 176;
            this.exLabel1.Text = "សរុប kVar";
            // 
            // txtTotalReading1
            // 
            this.txtTotalReading1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTotalReading1.Location = new System.Drawing.Point(672, 112);
            this.txtTotalReading1.Margin = new Padding(2);
            this.txtTotalReading1.MaxLength = 200;
            this.txtTotalReading1.Name = "txtTotalReading1";
            this.txtTotalReading1.ReadOnly = true;
            this.txtTotalReading1.Size = new System.Drawing.Size(200, 27);
            this.txtTotalReading1.TabIndex = 8;
            this.txtTotalReading1.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalReading1
            // 
            this.lblTotalReading1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTotalReading1.AutoSize = true;
            this.lblTotalReading1.Location = new System.Drawing.Point(476, 116);
            this.lblTotalReading1.Margin = new Padding(2);
            this.lblTotalReading1.Name = "lblTotalReading1";
            this.lblTotalReading1.Required = false;
            this.lblTotalReading1.Size = new System.Drawing.Size(61, 19);
            this.lblTotalReading1.TabIndex = 174;
            this.lblTotalReading1.Text = "សរុប kWh";
            // 
            // txtTotalMeter
            // 
            this.txtTotalMeter.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTotalMeter.Location = new System.Drawing.Point(672, 81);
            this.txtTotalMeter.Margin = new Padding(2);
            this.txtTotalMeter.Name = "txtTotalMeter";
            this.txtTotalMeter.ReadOnly = true;
            this.txtTotalMeter.Size = new System.Drawing.Size(200, 27);
            this.txtTotalMeter.TabIndex = 7;
            this.txtTotalMeter.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalMeter
            // 
            this.lblTotalMeter.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTotalMeter.AutoSize = true;
            this.lblTotalMeter.Location = new System.Drawing.Point(476, 85);
            this.lblTotalMeter.Margin = new Padding(2);
            this.lblTotalMeter.Name = "lblTotalMeter";
            this.lblTotalMeter.Required = false;
            this.lblTotalMeter.Size = new System.Drawing.Size(92, 19);
            this.lblTotalMeter.TabIndex = 173;
            this.lblTotalMeter.Text = "ចំនួននាឡិកាស្ទង់";
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(168, 112);
            this.txtToDate.Margin = new Padding(2);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.ReadOnly = true;
            this.txtToDate.Size = new System.Drawing.Size(200, 27);
            this.txtToDate.TabIndex = 3;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(168, 82);
            this.txtFromDate.Margin = new Padding(2);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.ReadOnly = true;
            this.txtFromDate.Size = new System.Drawing.Size(200, 27);
            this.txtFromDate.TabIndex = 2;
            // 
            // lblBillingCycleGroup
            // 
            this.lblBillingCycleGroup.AutoSize = true;
            this.lblBillingCycleGroup.Location = new System.Drawing.Point(20, 54);
            this.lblBillingCycleGroup.Margin = new Padding(2);
            this.lblBillingCycleGroup.Name = "lblBillingCycleGroup";
            this.lblBillingCycleGroup.Required = false;
            this.lblBillingCycleGroup.Size = new System.Drawing.Size(72, 19);
            this.lblBillingCycleGroup.TabIndex = 166;
            this.lblBillingCycleGroup.Text = "ក្រុមដុំប្រមូល";
            // 
            // txtTotalIInstallation
            // 
            this.txtTotalIInstallation.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTotalIInstallation.Location = new System.Drawing.Point(672, 50);
            this.txtTotalIInstallation.Margin = new Padding(2);
            this.txtTotalIInstallation.Name = "txtTotalIInstallation";
            this.txtTotalIInstallation.ReadOnly = true;
            this.txtTotalIInstallation.Size = new System.Drawing.Size(200, 27);
            this.txtTotalIInstallation.TabIndex = 6;
            this.txtTotalIInstallation.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalInstallation
            // 
            this.lblTotalInstallation.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTotalInstallation.AutoSize = true;
            this.lblTotalInstallation.Location = new System.Drawing.Point(476, 54);
            this.lblTotalInstallation.Margin = new Padding(2);
            this.lblTotalInstallation.Name = "lblTotalInstallation";
            this.lblTotalInstallation.Required = false;
            this.lblTotalInstallation.Size = new System.Drawing.Size(80, 19);
            this.lblTotalInstallation.TabIndex = 165;
            this.lblTotalInstallation.Text = "ចំនួនប្រើប្រាស់";
            // 
            // txtInvoiceDate
            // 
            this.txtInvoiceDate.Location = new System.Drawing.Point(168, 143);
            this.txtInvoiceDate.Margin = new Padding(2);
            this.txtInvoiceDate.Name = "txtInvoiceDate";
            this.txtInvoiceDate.ReadOnly = true;
            this.txtInvoiceDate.Size = new System.Drawing.Size(200, 27);
            this.txtInvoiceDate.TabIndex = 4;
            // 
            // lblBillingDate
            // 
            this.lblBillingDate.AutoSize = true;
            this.lblBillingDate.Location = new System.Drawing.Point(18, 147);
            this.lblBillingDate.Margin = new Padding(2);
            this.lblBillingDate.Name = "lblBillingDate";
            this.lblBillingDate.Required = false;
            this.lblBillingDate.Size = new System.Drawing.Size(92, 19);
            this.lblBillingDate.TabIndex = 164;
            this.lblBillingDate.Text = "ថ្ងៃចេញវិក្កយបត្រ";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(18, 116);
            this.lblToDate.Margin = new Padding(2);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Required = false;
            this.lblToDate.Size = new System.Drawing.Size(32, 19);
            this.lblToDate.TabIndex = 163;
            this.lblToDate.Text = "ដល់";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(18, 85);
            this.lblFromDate.Margin = new Padding(2);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Required = false;
            this.lblFromDate.Size = new System.Drawing.Size(40, 19);
            this.lblFromDate.TabIndex = 162;
            this.lblFromDate.Text = "ចាប់ពី";
            // 
            // txtBillingStatus
            // 
            this.txtBillingStatus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtBillingStatus.Location = new System.Drawing.Point(672, 19);
            this.txtBillingStatus.Margin = new Padding(2);
            this.txtBillingStatus.Name = "txtBillingStatus";
            this.txtBillingStatus.ReadOnly = true;
            this.txtBillingStatus.Size = new System.Drawing.Size(200, 27);
            this.txtBillingStatus.TabIndex = 5;
            // 
            // lblBillingStatus
            // 
            this.lblBillingStatus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblBillingStatus.AutoSize = true;
            this.lblBillingStatus.Location = new System.Drawing.Point(476, 22);
            this.lblBillingStatus.Margin = new Padding(2);
            this.lblBillingStatus.Name = "lblBillingStatus";
            this.lblBillingStatus.Required = false;
            this.lblBillingStatus.Size = new System.Drawing.Size(57, 19);
            this.lblBillingStatus.TabIndex = 158;
            this.lblBillingStatus.Text = "ស្ថានភាព";
            // 
            // txtBillingCycleGroup
            // 
            this.txtBillingCycleGroup.Location = new System.Drawing.Point(168, 50);
            this.txtBillingCycleGroup.Margin = new Padding(2);
            this.txtBillingCycleGroup.MaxLength = 200;
            this.txtBillingCycleGroup.Name = "txtBillingCycleGroup";
            this.txtBillingCycleGroup.ReadOnly = true;
            this.txtBillingCycleGroup.Size = new System.Drawing.Size(200, 27);
            this.txtBillingCycleGroup.TabIndex = 1;
            // 
            // txtBillingCycle
            // 
            this.txtBillingCycle.Location = new System.Drawing.Point(168, 19);
            this.txtBillingCycle.Margin = new Padding(2);
            this.txtBillingCycle.MaxLength = 50;
            this.txtBillingCycle.Name = "txtBillingCycle";
            this.txtBillingCycle.ReadOnly = true;
            this.txtBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.txtBillingCycle.TabIndex = 0;
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Location = new System.Drawing.Point(18, 23);
            this.lblBillingCycle.Margin = new Padding(2);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Required = false;
            this.lblBillingCycle.Size = new System.Drawing.Size(44, 19);
            this.lblBillingCycle.TabIndex = 156;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))));
            this.txtNote.Location = new System.Drawing.Point(168, 205);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(704, 307);
            this.txtNote.TabIndex = 11;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(18, 208);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 155;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // tabStatus
            // 
            this.tabStatus.Controls.Add(this.dgv);
            this.tabStatus.Location = new System.Drawing.Point(4, 28);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Padding = new Padding(0, 0, 1, 0);
            this.tabStatus.Size = new System.Drawing.Size(278, 159);
            this.tabStatus.TabIndex = 1;
            this.tabStatus.Text = "ស្ថានភាព";
            this.tabStatus.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colUpdateDate,
            this.colStatus,
            this.colUpdateBy,
            this.colNote});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(277, 159); this.dgv.TabIndex = 44;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;

            this.colUpdateDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUpdateDate.DataPropertyName = "UpdateDate";
            this.colUpdateDate.HeaderText = "ថ្ងៃកែប្រែ";
            this.colUpdateDate.MinimumWidth = 130;
            this.colUpdateDate.Name = "colUpdateDate";
            this.colUpdateDate.ReadOnly = true;
            this.colUpdateDate.Resizable = DataGridViewTriState.True;
            this.colUpdateDate.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colUpdateDate.Width = 130;

            this.colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 130;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = DataGridViewTriState.True;
            this.colStatus.Width = 130;

            this.colUpdateBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUpdateBy.DataPropertyName = "StatusBy";
            this.colUpdateBy.HeaderText = "កែប្រែដោយ";
            this.colUpdateBy.MinimumWidth = 130;
            this.colUpdateBy.Name = "colUpdateBy";
            this.colUpdateBy.ReadOnly = true;
            this.colUpdateBy.Width = 130;
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colNote.DefaultCellStyle = dataGridViewCellStyle3;
            this.colNote.HeaderText = "កំណត់ចំណាំ";
            this.colNote.MinimumWidth = 75;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // tabInstallation
            // 
            this.tabInstallation.Controls.Add(this.dgvInstallation);
            this.tabInstallation.Controls.Add(this.tabInstallationBottomPanel);
            this.tabInstallation.Controls.Add(this.tabInstallationTopPanel);
            this.tabInstallation.Location = new Point(4, 28);
            this.tabInstallation.Name = "tabInstallation";
            this.tabInstallation.Size = new System.Drawing.Size(894, 530);
            this.tabInstallation.TabIndex = 2;
            this.tabInstallation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            this.tabInstallation.UseVisualStyleBackColor = true;
            // 
            // dgvInstallation
            // 
            this.dgvInstallation.AllowEnterToNextCell = false;
            this.dgvInstallation.AllowRowNotFound = true;
            this.dgvInstallation.AllowRowNumber = false;
            this.dgvInstallation.AllowUserToAddRows = false;
            this.dgvInstallation.AllowUserToDeleteRows = false;
            this.dgvInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInstallation.BackgroundColor = System.Drawing.Color.White;
            this.dgvInstallation.BorderStyle = BorderStyle.None;
            this.dgvInstallation.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvInstallation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallation.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colShort_InstallationNo,
            this.colCustomer,
            this.colDigitalBill,
            this.colPrintInvoice,
            this.colCustomerType,
            this.colInstallationType,
            this.colTransformer,
            this.colFeeder,
            this.colBoxCode,
            this.colStatus_1,
            this.colStartUseDate,
            this.colTotalDays,
            this.colReadingPosition,
            this.colPrintingPosition,
            this.colTotalReading1,
            this.colTotalReading2,
            this.colTotalAmounts,
            this._colCurrencySign,
            this.colNote_1});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvInstallation.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInstallation.Dock = DockStyle.Fill;
            this.dgvInstallation.EnableHeadersVisualStyles = false;
            this.dgvInstallation.Executing = false;
            this.dgvInstallation.IgnoreDoubleClickView = false;
            this.dgvInstallation.Location = new Point(0, 32);
            this.dgvInstallation.Margin = new Padding(1);
            this.dgvInstallation.MultiSelect = false;
            this.dgvInstallation.Name = "dgvInstallation";
            this.dgvInstallation.Paging = null;
            this.dgvInstallation.ReadOnly = true;
            this.dgvInstallation.RowHeadersVisible = false;
            this.dgvInstallation.RowTemplate.Height = 28;
            this.dgvInstallation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallation.Size = new System.Drawing.Size(894, 466);
            this.dgvInstallation.TabIndex = 0;

            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;

            this.colShort_InstallationNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colShort_InstallationNo.DataPropertyName = "InstallationNo";
            this.colShort_InstallationNo.HeaderText = "Installation No";
            this.colShort_InstallationNo.Name = "colShort_InstallationNo";
            this.colShort_InstallationNo.ReadOnly = true;
            this.colShort_InstallationNo.Width = 101;

            this.colCustomer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomer.DataPropertyName = "Customer";
            this.colCustomer.HeaderText = "Customer";
            this.colCustomer.MinimumWidth = 100;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;

            this.colDigitalBill.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colDigitalBill.DataPropertyName = "IsDigitalBill";
            this.colDigitalBill.HeaderText = "Digital Bill";
            this.colDigitalBill.Name = "colDigitalBill";
            this.colDigitalBill.ReadOnly = true;
            this.colDigitalBill.Width = 59;

            this.colPrintInvoice.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colPrintInvoice.DataPropertyName = "IsPrintBill";
            this.colPrintInvoice.HeaderText = "បោះពុម្ពវិ.ក";
            this.colPrintInvoice.Name = "colPrintInvoice";
            this.colPrintInvoice.ReadOnly = true;
            this.colPrintInvoice.Width = 68;

            this.colCustomerType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomerType.DataPropertyName = "CustomerType";
            this.colCustomerType.HeaderText = "Customer Type";
            this.colCustomerType.Name = "colCustomerType";
            this.colCustomerType.ReadOnly = true;
            this.colCustomerType.Visible = false;
            this.colCustomerType.Width = 103;

            this.colInstallationType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationType.DataPropertyName = "InstallationType";
            this.colInstallationType.HeaderText = "Installation Type";
            this.colInstallationType.Name = "colInstallationType";
            this.colInstallationType.ReadOnly = true;
            this.colInstallationType.Visible = false;
            this.colInstallationType.Width = 109;

            this.colTransformer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransformer.DataPropertyName = "Transformer";
            this.colTransformer.HeaderText = "Transformer";
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            this.colTransformer.Width = 93;

            this.colFeeder.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFeeder.DataPropertyName = "Feeder";
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.ReadOnly = true;
            this.colFeeder.Width = 69;

            this.colBoxCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBoxCode.DataPropertyName = "BoxCode";
            this.colBoxCode.HeaderText = "Box Code";
            this.colBoxCode.Name = "colBoxCode";
            this.colBoxCode.ReadOnly = true;
            this.colBoxCode.Width = 81;

            this.colStatus_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus_1.DataPropertyName = "InstallationStatus";
            this.colStatus_1.HeaderText = "Status";
            this.colStatus_1.MinimumWidth = 110;
            this.colStatus_1.Name = "colStatus_1";
            this.colStatus_1.ReadOnly = true;
            this.colStatus_1.Resizable = DataGridViewTriState.True;
            this.colStatus_1.Width = 110;

            this.colStartUseDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStartUseDate.DataPropertyName = "StartUseDate";
            this.colStartUseDate.HeaderText = "Start Use Date";
            this.colStartUseDate.MinimumWidth = 110;
            this.colStartUseDate.Name = "colStartUseDate";
            this.colStartUseDate.ReadOnly = true;
            this.colStartUseDate.Width = 110;

            this.colTotalDays.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalDays.DataPropertyName = "TotalDay";
            this.colTotalDays.HeaderText = "Total Day";
            this.colTotalDays.Name = "colTotalDays";
            this.colTotalDays.ReadOnly = true;
            this.colTotalDays.Width = 80;

            this.colReadingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadingPosition.DataPropertyName = "ReadingPosition";
            this.colReadingPosition.HeaderText = "Reading Position";
            this.colReadingPosition.Name = "colReadingPosition";
            this.colReadingPosition.ReadOnly = true;
            this.colReadingPosition.Width = 114;

            this.colPrintingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrintingPosition.DataPropertyName = "PrintingPosition";
            this.colPrintingPosition.HeaderText = "Printing Position";
            this.colPrintingPosition.Name = "colPrintingPosition";
            this.colPrintingPosition.ReadOnly = true;
            this.colPrintingPosition.Width = 110;

            this.colTotalReading1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalReading1.DataPropertyName = "TotalReading1";
            this.colTotalReading1.HeaderText = "សរុប kWh";
            this.colTotalReading1.Name = "colTotalReading1";
            this.colTotalReading1.ReadOnly = true;
            this.colTotalReading1.Width = 83;

            this.colTotalReading2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalReading2.DataPropertyName = "TotalReading2";
            this.colTotalReading2.HeaderText = "សរុប kVar";
            this.colTotalReading2.Name = "colTotalReading2";
            this.colTotalReading2.ReadOnly = true;
            this.colTotalReading2.Width = 84;

            this.colTotalAmounts.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalAmounts.DataPropertyName = "TotalAmount";
            this.colTotalAmounts.HeaderText = "សរុបប្រាក់";
            this.colTotalAmounts.Name = "colTotalAmounts";
            this.colTotalAmounts.ReadOnly = true;
            this.colTotalAmounts.Width = 82;

            this._colCurrencySign.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colCurrencySign.DataPropertyName = "CurrencySign";
            this._colCurrencySign.HeaderText = "";
            this._colCurrencySign.Name = "_colCurrencySign";
            this._colCurrencySign.ReadOnly = true;
            this._colCurrencySign.Width = 19;

            this.colNote_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.DataPropertyName = "Note";
            this.colNote_1.HeaderText = "Note";
            this.colNote_1.MinimumWidth = 100;
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.ReadOnly = true;
            // 
            // tabInstallationBottomPanel
            // 
            this.tabInstallationBottomPanel.Controls.Add(this.installationPaging);
            this.tabInstallationBottomPanel.Dock = DockStyle.Bottom;
            this.tabInstallationBottomPanel.Location = new Point(0, 498);
            this.tabInstallationBottomPanel.Margin = new Padding(0);
            this.tabInstallationBottomPanel.Name = "tabInstallationBottomPanel";
            this.tabInstallationBottomPanel.Size = new System.Drawing.Size(894, 32);
            this.tabInstallationBottomPanel.TabIndex = 3;
            // 
            // installationPaging
            // 
            this.installationPaging.Action = null;
            this.installationPaging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationPaging.LastPageOption = false;
            this.installationPaging.ListModel = null;
            this.installationPaging.Location = new Point(0, 0);
            this.installationPaging.Margin = new Padding(0);
            this.installationPaging.MinimumSize = new System.Drawing.Size(380, 33);
            this.installationPaging.Name = "installationPaging";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.installationPaging.Paging = paging1;
            this.installationPaging.ShowAllOption = true;
            this.installationPaging.Size = new System.Drawing.Size(380, 33);
            this.installationPaging.TabIndex = 6;
            this.installationPaging.TotalPage = null;
            // 
            // tabInstallationTopPanel
            // 
            this.tabInstallationTopPanel.Controls.Add(this.flowLayoutPanel5);
            this.tabInstallationTopPanel.Controls.Add(this.flowLayout);
            this.tabInstallationTopPanel.Dock = DockStyle.Top;
            this.tabInstallationTopPanel.Location = new Point(0, 0);
            this.tabInstallationTopPanel.Margin = new Padding(0);
            this.tabInstallationTopPanel.Name = "tabInstallationTopPanel";
            this.tabInstallationTopPanel.Size = new System.Drawing.Size(894, 32);
            this.tabInstallationTopPanel.TabIndex = 2;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.cboInstallationSearchOptions);
            this.flowLayoutPanel5.Dock = DockStyle.Left;
            this.flowLayoutPanel5.Location = new Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(590, 32);
            this.flowLayoutPanel5.TabIndex = 3;
            // 
            // cboInstallationSearchOptions
            // 
            this.cboInstallationSearchOptions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInstallationSearchOptions.FormattingEnabled = true;
            this.cboInstallationSearchOptions.Location = new Point(0, 2);
            this.cboInstallationSearchOptions.Margin = new Padding(0, 2, 3, 3);
            this.cboInstallationSearchOptions.Name = "cboInstallationSearchOptions";
            this.cboInstallationSearchOptions.Size = new System.Drawing.Size(210, 27);
            this.cboInstallationSearchOptions.TabIndex = 1;
            // 
            // flowLayout
            // 
            this.flowLayout.Controls.Add(this._btnPrintReportInstallation);
            this.flowLayout.Dock = DockStyle.Right;
            this.flowLayout.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayout.Location = new Point(648, 0);
            this.flowLayout.Name = "flowLayout";
            this.flowLayout.Size = new System.Drawing.Size(246, 32);
            this.flowLayout.TabIndex = 2;
            // 
            // _btnPrintReportInstallation
            // 
            this._btnPrintReportInstallation.DefaultImage = null;
            this._btnPrintReportInstallation.Executing = false;
            this._btnPrintReportInstallation.Image = global::Zentalia.Billing.Properties.Resources.img_printer;
            this._btnPrintReportInstallation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnPrintReportInstallation.Location = new Point(152, 3);
            this._btnPrintReportInstallation.Margin = new Padding(1, 3, 3, 3);
            this._btnPrintReportInstallation.Name = "_btnPrintReportInstallation";
            this._btnPrintReportInstallation.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this._btnPrintReportInstallation.ShortcutText = "P";
            this._btnPrintReportInstallation.Size = new System.Drawing.Size(91, 27);
            this._btnPrintReportInstallation.TabIndex = 0;
            this._btnPrintReportInstallation.Text = "បោះពុម្ព";
            this._btnPrintReportInstallation.UseVisualStyleBackColor = true;
            this._btnPrintReportInstallation.Click += new System.EventHandler(this._btnPrintReportInstallation_Click);
            // 
            // tabReading
            // 
            this.tabReading.Controls.Add(this.dgvBillingReadings);
            this.tabReading.Controls.Add(this.readingBottomPanel);
            this.tabReading.Controls.Add(this.readingTopPanel);
            this.tabReading.Location = new Point(4, 28);
            this.tabReading.Name = "tabReading";
            this.tabReading.Size = new System.Drawing.Size(278, 159);
            this.tabReading.TabIndex = 3;
            this.tabReading.Text = "ការស្រង់អំណាន";
            this.tabReading.UseVisualStyleBackColor = true;
            // 
            // dgvBillingReadings
            // 
            this.dgvBillingReadings.AllowEnterToNextCell = false;
            this.dgvBillingReadings.AllowRowNotFound = true;
            this.dgvBillingReadings.AllowRowNumber = false;
            this.dgvBillingReadings.AllowUserToAddRows = false;
            this.dgvBillingReadings.AllowUserToDeleteRows = false;
            this.dgvBillingReadings.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBillingReadings.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBillingReadings.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillingReadings.BorderStyle = BorderStyle.None;
            this.dgvBillingReadings.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvBillingReadings.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillingReadings.Columns.AddRange(new DataGridViewColumn[] {
            this.colReadingPosition_1,
            this.colShort_InstallationNo_1,
            this.colMeter,
            this.colFromDate,
            this.colPreviousReading,
            this.colCurrentReading,
            this.colTotal,
            this.colEditStatus,
            this.colReadDate,
            this.colReadBy,
            this.colInputReadingBy,
            this.colInputReadingDate_1,
            this.colEditReadingBy,
            this.colEditReadingDate});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvBillingReadings.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBillingReadings.Dock = DockStyle.Fill;
            this.dgvBillingReadings.EnableHeadersVisualStyles = false;
            this.dgvBillingReadings.Executing = false;
            this.dgvBillingReadings.IgnoreDoubleClickView = false;
            this.dgvBillingReadings.Location = new Point(0, 32);
            this.dgvBillingReadings.MultiSelect = false;
            this.dgvBillingReadings.Name = "dgvBillingReadings";
            this.dgvBillingReadings.Paging = null;
            this.dgvBillingReadings.ReadOnly = true;
            this.dgvBillingReadings.RowHeadersVisible = false;
            this.dgvBillingReadings.RowTemplate.Height = 28;
            this.dgvBillingReadings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillingReadings.Size = new System.Drawing.Size(278, 95);
            this.dgvBillingReadings.TabIndex = 8;

            this.colReadingPosition_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadingPosition_1.DataPropertyName = "ReadingPosition";
            this.colReadingPosition_1.HeaderText = "លំដាប់ស្រង់";
            this.colReadingPosition_1.Name = "colReadingPosition_1";
            this.colReadingPosition_1.ReadOnly = true;
            this.colReadingPosition_1.Width = 90;

            this.colShort_InstallationNo_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colShort_InstallationNo_1.DataPropertyName = "InstallationNo";
            this.colShort_InstallationNo_1.FillWeight = 60F;
            this.colShort_InstallationNo_1.HeaderText = "ទីតាំង(IN)";
            this.colShort_InstallationNo_1.MinimumWidth = 150;
            this.colShort_InstallationNo_1.Name = "colShort_InstallationNo_1";
            this.colShort_InstallationNo_1.ReadOnly = true;

            this.colMeter.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.DataPropertyName = "MeterCode";
            this.colMeter.HeaderText = "នាឡិការស្ទង់";
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            this.colMeter.Width = 94;

            this.colFromDate.DataPropertyName = "PreviousDate";
            this.colFromDate.HeaderText = "ចាប់ពី";
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.ReadOnly = true;

            this.colPreviousReading.DataPropertyName = "PreviousReading";
            this.colPreviousReading.HeaderText = "អំណានចាស់";
            this.colPreviousReading.Name = "colPreviousReading";
            this.colPreviousReading.ReadOnly = true;

            this.colCurrentReading.DataPropertyName = "CurrentReading";
            this.colCurrentReading.HeaderText = "អំណានថ្មី";
            this.colCurrentReading.Name = "colCurrentReading";
            this.colCurrentReading.ReadOnly = true;

            this.colTotal.DataPropertyName = "TotalReading";
            this.colTotal.HeaderText = "សរុប";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;

            this.colEditStatus.DataPropertyName = "EditStatus";
            this.colEditStatus.HeaderText = "ស្ថានភាពកែប្រែ";
            this.colEditStatus.Name = "colEditStatus";
            this.colEditStatus.ReadOnly = true;
            this.colEditStatus.Resizable = DataGridViewTriState.True;

            this.colReadDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadDate.DataPropertyName = "ReadDate";
            this.colReadDate.HeaderText = "ថ្ងៃស្រង់";
            this.colReadDate.Name = "colReadDate";
            this.colReadDate.ReadOnly = true;
            this.colReadDate.Width = 70;

            this.colReadBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadBy.DataPropertyName = "ReadBy";
            this.colReadBy.HeaderText = "អ្នកស្រង់";
            this.colReadBy.Name = "colReadBy";
            this.colReadBy.ReadOnly = true;
            this.colReadBy.Width = 74;

            this.colInputReadingBy.DataPropertyName = "InputBy";
            this.colInputReadingBy.HeaderText = "បញ្ចូលអំណានដោយ";
            this.colInputReadingBy.Name = "colInputReadingBy";
            this.colInputReadingBy.ReadOnly = true;

            this.colInputReadingDate_1.DataPropertyName = "InputDate";
            this.colInputReadingDate_1.HeaderText = "ថ្ងៃបញ្ចូលអំណាន";
            this.colInputReadingDate_1.Name = "colInputReadingDate_1";
            this.colInputReadingDate_1.ReadOnly = true;

            this.colEditReadingBy.DataPropertyName = "EditBy";
            this.colEditReadingBy.HeaderText = "កែប្រែអំណានដោយ";
            this.colEditReadingBy.Name = "colEditReadingBy";
            this.colEditReadingBy.ReadOnly = true;

            this.colEditReadingDate.DataPropertyName = "EditDate";
            this.colEditReadingDate.HeaderText = "ពេលកែប្រែ";
            this.colEditReadingDate.Name = "colEditReadingDate";
            this.colEditReadingDate.ReadOnly = true;

            // readingBottomPanel
            // 
            this.readingBottomPanel.Controls.Add(this.colorReadingPanel);
            this.readingBottomPanel.Controls.Add(this.readingPagination);
            this.readingBottomPanel.Dock = DockStyle.Bottom;
            this.readingBottomPanel.Location = new Point(0, 127);
            this.readingBottomPanel.Margin = new Padding(0);
            this.readingBottomPanel.Name = "readingBottomPanel";
            this.readingBottomPanel.Size = new System.Drawing.Size(278, 32);
            this.readingBottomPanel.TabIndex = 6;
            // 
            // colorReadingPanel
            // 
            this.colorReadingPanel.Controls.Add(this.lblNotYetInput);
            this.colorReadingPanel.Controls.Add(this.colorNotYetInput);
            this.colorReadingPanel.Controls.Add(this.lblNeedEdit);
            this.colorReadingPanel.Controls.Add(this.needEditColor);
            this.colorReadingPanel.Controls.Add(this.lblAlreadyEdit);
            this.colorReadingPanel.Controls.Add(this.alreadyEditColor);
            this.colorReadingPanel.Dock = DockStyle.Fill;
            this.colorReadingPanel.FlowDirection = FlowDirection.RightToLeft;
            this.colorReadingPanel.Location = new Point(380, 0);
            this.colorReadingPanel.Margin = new Padding(0);
            this.colorReadingPanel.Name = "colorReadingPanel";
            this.colorReadingPanel.Size = new System.Drawing.Size(0, 32);
            this.colorReadingPanel.TabIndex = 7;
            // 
            // lblNotYetInput
            // 
            this.lblNotYetInput.AutoSize = true;
            this.lblNotYetInput.Location = new Point(-117, 7);
            this.lblNotYetInput.Margin = new Padding(0, 7, 3, 0);
            this.lblNotYetInput.Name = "lblNotYetInput";
            this.lblNotYetInput.Size = new System.Drawing.Size(114, 19);
            this.lblNotYetInput.TabIndex = 1;
            this.lblNotYetInput.Text = "មិនទាន់បញ្ចូលអំណាន";
            // 
            // colorNotYetInput
            // 
            this.colorNotYetInput.BackColor = System.Drawing.Color.Blue;
            this.colorNotYetInput.Location = new Point(-13, 36);
            this.colorNotYetInput.Margin = new Padding(3, 10, 0, 3);
            this.colorNotYetInput.Name = "colorNotYetInput";
            this.colorNotYetInput.Size = new System.Drawing.Size(13, 13);
            this.colorNotYetInput.TabIndex = 0;
            // 
            // lblNeedEdit
            // 
            this.lblNeedEdit.AutoSize = true;
            this.lblNeedEdit.Location = new Point(-93, 59);
            this.lblNeedEdit.Margin = new Padding(0, 7, 3, 0);
            this.lblNeedEdit.Name = "lblNeedEdit";
            this.lblNeedEdit.Size = new System.Drawing.Size(90, 19);
            this.lblNeedEdit.TabIndex = 3;
            this.lblNeedEdit.Text = "ត្រូវកែប្រែអំណាន";
            // 
            // needEditColor
            // 
            this.needEditColor.BackColor = System.Drawing.Color.FromArgb(230, 92, 0);
            this.needEditColor.Location = new Point(-13, 88);
            this.needEditColor.Margin = new Padding(3, 10, 0, 3);
            this.needEditColor.Name = "needEditColor";
            this.needEditColor.Size = new System.Drawing.Size(13, 13);
            this.needEditColor.TabIndex = 2;
            // 
            // lblAlreadyEdit
            // 
            this.lblAlreadyEdit.AutoSize = true;
            this.lblAlreadyEdit.Location = new Point(-125, 111);
            this.lblAlreadyEdit.Margin = new Padding(0, 7, 3, 0);
            this.lblAlreadyEdit.Name = "lblAlreadyEdit";
            this.lblAlreadyEdit.Size = new System.Drawing.Size(122, 19);
            this.lblAlreadyEdit.TabIndex = 5;
            this.lblAlreadyEdit.Text = "បានកែប្រែអំណានហើយ";
            // 
            // alreadyEditColor
            // 
            this.alreadyEditColor.BackColor = System.Drawing.Color.FromArgb(0, 102, 0);
            this.alreadyEditColor.Location = new Point(-13, 140);
            this.alreadyEditColor.Margin = new Padding(3, 10, 0, 3);
            this.alreadyEditColor.Name = "alreadyEditColor";
            this.alreadyEditColor.Size = new System.Drawing.Size(13, 13);
            this.alreadyEditColor.TabIndex = 4;
            // 
            // readingPagination
            // 
            this.readingPagination.Action = null;
            this.readingPagination.Dock = DockStyle.Left;
            this.readingPagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readingPagination.LastPageOption = false;
            this.readingPagination.ListModel = null;
            this.readingPagination.Location = new Point(0, 0);
            this.readingPagination.Margin = new Padding(0);
            this.readingPagination.MinimumSize = new System.Drawing.Size(380, 33);
            this.readingPagination.Name = "readingPagination";
            paging2.CurrentPage = 1;
            paging2.IsPaging = true;
            paging2.PageSize = 25;
            this.readingPagination.Paging = paging2;
            this.readingPagination.ShowAllOption = true;
            this.readingPagination.Size = new System.Drawing.Size(380, 33);
            this.readingPagination.TabIndex = 6;
            this.readingPagination.TotalPage = null;

            // 
            // readingTopPanel
            // 
            this.readingTopPanel.Controls.Add(this.flowLayoutPanel6);
            this.readingTopPanel.Controls.Add(this.flowLayoutPanel7);
            this.readingTopPanel.Dock = DockStyle.Top;
            this.readingTopPanel.Location = new Point(0, 0);
            this.readingTopPanel.Margin = new Padding(0);
            this.readingTopPanel.Name = "readingTopPanel";
            this.readingTopPanel.Size = new System.Drawing.Size(278, 32);
            this.readingTopPanel.TabIndex = 5;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.txtReadingSearch);
            this.flowLayoutPanel6.Controls.Add(this.cboReadingSearchOption);
            this.flowLayoutPanel6.Dock = DockStyle.Left;
            this.flowLayoutPanel6.Location = new Point(0, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(642, 32);
            this.flowLayoutPanel6.TabIndex = 3;
            // 
            // txtReadingSearch
            // 
            this.txtReadingSearch.BackColor = System.Drawing.Color.White;
            this.txtReadingSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtReadingSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReadingSearch.Location = new Point(0, 2);
            this.txtReadingSearch.Margin = new Padding(0, 2, 3, 3);
            this.txtReadingSearch.Name = "txtReadingSearch";
            this.txtReadingSearch.Padding = new Padding(2, 3, 1, 4);
            this.txtReadingSearch.PlaceHolderText = "";
            this.txtReadingSearch.SearchMode = ExTextbox.SearchModes.Text;
            this.txtReadingSearch.Size = new System.Drawing.Size(200, 27);
            this.txtReadingSearch.TabIndex = 2;
            // 
            // cboReadingSearchOption
            // 
            this.cboReadingSearchOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReadingSearchOption.FormattingEnabled = true;
            this.cboReadingSearchOption.Location = new Point(203, 2);
            this.cboReadingSearchOption.Margin = new Padding(0, 2, 3, 3);
            this.cboReadingSearchOption.Name = "cboReadingSearchOption";
            this.cboReadingSearchOption.Size = new System.Drawing.Size(200, 27);
            this.cboReadingSearchOption.TabIndex = 1;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this._btnPrintReading);
            this.flowLayoutPanel7.Dock = DockStyle.Right;
            this.flowLayoutPanel7.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Location = new Point(32, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(246, 32);
            this.flowLayoutPanel7.TabIndex = 2;
            // 
            // _btnPrintReading
            // 
            this._btnPrintReading.DefaultImage = null;
            this._btnPrintReading.Executing = false;
            this._btnPrintReading.Image = global::Zentalia.Billing.Properties.Resources.img_printer;
            this._btnPrintReading.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnPrintReading.Location = new Point(152, 3);
            this._btnPrintReading.Margin = new Padding(1, 3, 3, 3);
            this._btnPrintReading.Name = "_btnPrintReading";
            this._btnPrintReading.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this._btnPrintReading.ShortcutText = "P";
            this._btnPrintReading.Size = new System.Drawing.Size(91, 27);
            this._btnPrintReading.TabIndex = 0;
            this._btnPrintReading.Text = "បោះពុម្ព";
            this._btnPrintReading.UseVisualStyleBackColor = true;
            this._btnPrintReading.Click += new System.EventHandler(this.btnPrintReading_Click);
            // 
            // tabAutomateReading
            // 
            this.tabAutomateReading.Controls.Add(this.dgvAutomateReading);
            this.tabAutomateReading.Controls.Add(this.tabAutomateReadingBottomPanel);
            this.tabAutomateReading.Controls.Add(this.tabMeterTopPanel);
            this.tabAutomateReading.Location = new Point(4, 28);
            this.tabAutomateReading.Name = "tabAutomateReading";
            this.tabAutomateReading.Padding = new Padding(3);
            this.tabAutomateReading.Size = new System.Drawing.Size(278, 159);
            this.tabAutomateReading.TabIndex = 4;
            this.tabAutomateReading.Text = "អំណានស្វ័យប្រវត្តិ";
            this.tabAutomateReading.UseVisualStyleBackColor = true;
            // 
            // dgvAutomateReading
            // 
            this.dgvAutomateReading.AllowEnterToNextCell = false;
            this.dgvAutomateReading.AllowRowNotFound = true;
            this.dgvAutomateReading.AllowRowNumber = false;
            this.dgvAutomateReading.AllowUserToAddRows = false;
            this.dgvAutomateReading.AllowUserToDeleteRows = false;
            this.dgvAutomateReading.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvAutomateReading.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAutomateReading.BackgroundColor = System.Drawing.Color.White;
            this.dgvAutomateReading.BorderStyle = BorderStyle.None;
            this.dgvAutomateReading.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvAutomateReading.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutomateReading.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.colDate,
            this.colSubmitBy,
            this.colReadSource,
            this.colMeter_1,
            this.colRegisterCode,
            this.colReadDate_1,
            this.colCurrentRead,
            this.colStatus_2,
            this.colNote_4});
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            this.dgvAutomateReading.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAutomateReading.Dock = DockStyle.Fill;
            this.dgvAutomateReading.EnableHeadersVisualStyles = false;
            this.dgvAutomateReading.Executing = false;
            this.dgvAutomateReading.IgnoreDoubleClickView = false;
            this.dgvAutomateReading.Location = new Point(3, 39);
            this.dgvAutomateReading.MultiSelect = false;
            this.dgvAutomateReading.Name = "dgvAutomateReading";
            this.dgvAutomateReading.Paging = null;
            this.dgvAutomateReading.ReadOnly = true;
            this.dgvAutomateReading.RowHeadersVisible = false;
            this.dgvAutomateReading.RowTemplate.Height = 28;
            this.dgvAutomateReading.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAutomateReading.Size = new System.Drawing.Size(272, 85);
            this.dgvAutomateReading.TabIndex = 14;

            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;

            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate.DataPropertyName = "SubmitDate";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 56;

            this.colSubmitBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSubmitBy.DataPropertyName = "SubmitBy";
            this.colSubmitBy.HeaderText = "SubmitBy";
            this.colSubmitBy.Name = "colSubmitBy";
            this.colSubmitBy.ReadOnly = true;
            this.colSubmitBy.Width = 79;

            this.colReadSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadSource.DataPropertyName = "ReadSource";
            this.colReadSource.HeaderText = "ReadSource";
            this.colReadSource.Name = "colReadSource";
            this.colReadSource.ReadOnly = true;
            this.colReadSource.Width = 95;

            this.colMeter_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter_1.DataPropertyName = "MeterSerial";
            this.colMeter_1.HeaderText = "Meter";
            this.colMeter_1.Name = "colMeter_1";
            this.colMeter_1.ReadOnly = true;
            this.colMeter_1.Width = 62;

            this.colRegisterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRegisterCode.DataPropertyName = "RegisterCode";
            this.colRegisterCode.HeaderText = "Register Code";
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.ReadOnly = true;
            this.colRegisterCode.Width = 102;

            this.colReadDate_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadDate_1.DataPropertyName = "ReadDate";
            this.colReadDate_1.HeaderText = "ReadDate";
            this.colReadDate_1.Name = "colReadDate_1";
            this.colReadDate_1.ReadOnly = true;
            this.colReadDate_1.Width = 82;

            this.colCurrentRead.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrentRead.DataPropertyName = "FormatedRead";
            this.colCurrentRead.HeaderText = "CurrentRead";
            this.colCurrentRead.Name = "colCurrentRead";
            this.colCurrentRead.ReadOnly = true;
            this.colCurrentRead.Width = 96;

            this.colStatus_2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus_2.DataPropertyName = "Status";
            this.colStatus_2.HeaderText = "Status";
            this.colStatus_2.Name = "colStatus_2";
            this.colStatus_2.ReadOnly = true;
            this.colStatus_2.Resizable = DataGridViewTriState.True;
            this.colStatus_2.Width = 64;

            this.colNote_4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_4.DataPropertyName = "Note";
            this.colNote_4.HeaderText = "Note";
            this.colNote_4.Name = "colNote_4";
            this.colNote_4.ReadOnly = true;
            // 
            // tabAutomateReadingBottomPanel
            // 
            this.tabAutomateReadingBottomPanel.Controls.Add(this.automateReadingPaging);
            this.tabAutomateReadingBottomPanel.Dock = DockStyle.Bottom;
            this.tabAutomateReadingBottomPanel.Location = new Point(3, 124);
            this.tabAutomateReadingBottomPanel.Margin = new Padding(0);
            this.tabAutomateReadingBottomPanel.Name = "tabAutomateReadingBottomPanel";
            this.tabAutomateReadingBottomPanel.Size = new System.Drawing.Size(272, 32);
            this.tabAutomateReadingBottomPanel.TabIndex = 15;
            // 
            // automateReadingPaging
            // 
            this.automateReadingPaging.Action = null;
            this.automateReadingPaging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.automateReadingPaging.LastPageOption = false;
            this.automateReadingPaging.ListModel = null;
            this.automateReadingPaging.Location = new Point(0, 0);
            this.automateReadingPaging.Margin = new Padding(0);
            this.automateReadingPaging.MinimumSize = new System.Drawing.Size(380, 33);
            this.automateReadingPaging.Name = "automateReadingPaging";
            paging3.CurrentPage = 1;
            paging3.IsPaging = true;
            paging3.PageSize = 25;
            this.automateReadingPaging.Paging = paging3;
            this.automateReadingPaging.ShowAllOption = true;
            this.automateReadingPaging.Size = new System.Drawing.Size(380, 33);
            this.automateReadingPaging.TabIndex = 6;
            this.automateReadingPaging.TotalPage = null;
            // 
            // tabMeterTopPanel
            // 
            this.tabMeterTopPanel.Controls.Add(this.tabMeterTopRightPanel);
            this.tabMeterTopPanel.Controls.Add(this.tabMeterTopLeftPanel);
            this.tabMeterTopPanel.Dock = DockStyle.Top;
            this.tabMeterTopPanel.Location = new Point(3, 3);
            this.tabMeterTopPanel.Name = "tabMeterTopPanel";
            this.tabMeterTopPanel.Size = new System.Drawing.Size(272, 36);
            this.tabMeterTopPanel.TabIndex = 13;
            // 
            // tabMeterTopRightPanel
            // 
            this.tabMeterTopRightPanel.Dock = DockStyle.Fill;
            this.tabMeterTopRightPanel.FlowDirection = FlowDirection.RightToLeft;
            this.tabMeterTopRightPanel.Location = new Point(746, 0);
            this.tabMeterTopRightPanel.Name = "tabMeterTopRightPanel";
            this.tabMeterTopRightPanel.Size = new System.Drawing.Size(0, 36);
            this.tabMeterTopRightPanel.TabIndex = 2;
            // 
            // tabMeterTopLeftPanel
            // 
            this.tabMeterTopLeftPanel.Controls.Add(this.txtAutomateSearch);
            this.tabMeterTopLeftPanel.Controls.Add(this.cboAutomateStatus);
            this.tabMeterTopLeftPanel.Dock = DockStyle.Left;
            this.tabMeterTopLeftPanel.Location = new Point(0, 0);
            this.tabMeterTopLeftPanel.Name = "tabMeterTopLeftPanel";
            this.tabMeterTopLeftPanel.Size = new System.Drawing.Size(746, 36);
            this.tabMeterTopLeftPanel.TabIndex = 1;
            // 
            // txtAutomateSearch
            // 
            this.txtAutomateSearch.BackColor = System.Drawing.Color.White;
            this.txtAutomateSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtAutomateSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutomateSearch.Location = new Point(0, 4);
            this.txtAutomateSearch.Margin = new Padding(0, 4, 3, 3);
            this.txtAutomateSearch.Name = "txtAutomateSearch";
            this.txtAutomateSearch.Padding = new Padding(2, 3, 1, 4);
            this.txtAutomateSearch.PlaceHolderText = "";
            this.txtAutomateSearch.SearchMode = ExTextbox.SearchModes.Text;
            this.txtAutomateSearch.Size = new System.Drawing.Size(160, 27);
            this.txtAutomateSearch.TabIndex = 7;
            // 
            // cboAutomateStatus
            // 
            this.cboAutomateStatus.BackColor = System.Drawing.Color.White;
            this.cboAutomateStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAutomateStatus.DropDownWidth = 250;
            this.cboAutomateStatus.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutomateStatus.Location = new Point(163, 4);
            this.cboAutomateStatus.Margin = new Padding(0, 4, 3, 4);
            this.cboAutomateStatus.Name = "cboAutomateStatus";
            this.cboAutomateStatus.Size = new System.Drawing.Size(160, 27);
            this.cboAutomateStatus.TabIndex = 11;
            // 
            // colInstallationMeter
            // 
            this.colInstallationMeter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colInstallationMeter.DefaultNodeImage = null;
            this.colInstallationMeter.FillWeight = 60F;
            this.colInstallationMeter.HeaderText = "ទីតាំង (IN) / នាឡិការស្ទង់";
            this.colInstallationMeter.Name = "colInstallationMeter";
            this.colInstallationMeter.Resizable = DataGridViewTriState.True;
            this.colInstallationMeter.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallationId
            // 
            this.colInstallationId.HeaderText = "";
            this.colInstallationId.Name = "colInstallationId";
            this.colInstallationId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInstallationId.Visible = false;
            // 
            // colPrevious
            // 
            this.colPrevious.HeaderText = "អំណានចាស់";
            this.colPrevious.Name = "colPrevious";
            this.colPrevious.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 42;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(758, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(681, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new Point(577, 3);
            this.btnOK.Margin = new Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnPrint);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Image = global::Zentalia.Billing.Properties.Resources.img_printer;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(2, 2);
            this.btnPrint.Margin = new Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(91, 27);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // installationStatuses
            // 
            this.installationStatuses.ColorDepth = ColorDepth.Depth8Bit;
            this.installationStatuses.ImageSize = new System.Drawing.Size(16, 16);
            this.installationStatuses.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // BillingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new Point(0, 0);
            this.Name = "BillingDialog";
            this.Opacity = 0D;
            this.Text = "Billing Cycle";
            this.Load += new System.EventHandler(this.BillingCycleDialog_Load);
            this.container.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageGeneralInformation.ResumeLayout(false);
            this.tabPageGeneralInformation.PerformLayout();
            this.tabStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabInstallation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).EndInit();
            this.tabInstallationBottomPanel.ResumeLayout(false);
            this.tabInstallationTopPanel.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayout.ResumeLayout(false);
            this.tabReading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingReadings)).EndInit();
            this.readingBottomPanel.ResumeLayout(false);
            this.colorReadingPanel.ResumeLayout(false);
            this.colorReadingPanel.PerformLayout();
            this.readingTopPanel.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.tabAutomateReading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutomateReading)).EndInit();
            this.tabAutomateReadingBottomPanel.ResumeLayout(false);
            this.tabMeterTopPanel.ResumeLayout(false);
            this.tabMeterTopLeftPanel.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
