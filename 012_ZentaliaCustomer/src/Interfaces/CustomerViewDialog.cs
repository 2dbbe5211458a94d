/*
 * Shows one customer in a tabbed dialog, with tabs for customer, consumer and installation details
 * and, under the installation tab, meter, fixed-charge and other detail pages. The constructor
 * only stores the model, process flag, object state and host page, turns editing on or off, and
 * sets the title and anchors. Bind must then be called once, after Model is set: it sets the tab
 * icons, opens the tab that matches the runtime type of ObjectState, fills the lookup and enum
 * combo boxes with their starting filters, and connects the installation combo to a search scoped
 * to this customer. It also records the index of every installation detail page except tabInvoice
 * and tabBond in _tabPage.
 */
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Report;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        /// <summary>
        /// Each Lazy&lt;Task&gt; field builds its task the first time its Value is read and returns
        /// that same task on every later read, so awaiting it again does not start the load a
        /// second time.
        /// </summary>
        public Lazy<Task> InitCustomer;

        public Lazy<Task> InitConsumer;

        public Lazy<Task> InitInstallation;

        public Lazy<Task> InitInvoice;

        public Lazy<Task> InitBondInvoice;

        public Lazy<Task> InitInstallationMeter;

        public Lazy<Task> InitInstallationFixedCharge;

        public Lazy<Task> InitChatReadingSummary;

        public Lazy<Task> InitInvoiceStatistic;

        public Lazy<Task> InitDigitalBillConsumer;

        private System.ComponentModel.IContainer components;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private TabControl tabMain;
        private TabPage tabCustomerInformation;
        private TabPage tabInstallationInformation;
        private Panel panelInstallation;
        private TabControl tabInstallationDetail;
        private TabPage tabMeter;
        private TabPage tabFixedCharge;
        private ExSearchCombo cboInstallation;
        private ExLabel lblInstallationNo;
        private ExLabel lblActivateDate_TimeOfUse;
        private ExLabel lblConsumer;
        private TabPage tabDocument;
        private ExLinkLabel lblAdd;
        private ExLabel lblBillingCycle_;
        private ExLabel lblInstallation;
        private ExLabel lblBond;
        private ExLabel lblInstallationAmount;
        private PictureBox pictureBox1;
        private TextBox textBox1;
        private TextBox textBox3;
        private ExDataGridView exDataGridView1;
        private ExSearchCombo cboMeter;
        private ExDataGridView dgvBond;
        private ExLabel lblInstallationLocation;
        private ExLabel lblCustomerType;
        private TextBox txtTransformer;
        private TextBox txtCustomerType;
        private ExFile fileAttachment;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExLinkLabel btnInstallationActivation;
        private Label lblInstallationStatus1;
        private Panel panel1;
        private FlowLayoutPanel fplAction;
        private TabPage tabConsumerInformation;
        private TreeGridView dgvConsumer;
        private ImageList imageList;
        private Label lblConsumerInstallation;
        private TabPage tabInvoice;
        private ExDataGridView dgvInvoice;
        private TabPage tabBond;
        private ExDataGridView dgvInvoiceBond;
        private ExDataGridView dgvFixedCharge;
        private ExDataGridView dgvMeter;
        private ExLabel lblNote;
        private TextBox txtCustomerNote;
        private ExAddressPicker txtCustomerAddress;
        private ExLabel lblAddressText;
        private ExFile exAttachments;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExButtonLoading btnChangeLog;
        private TabPage tabUsageHistory;
        private ReportDatePicker rdtp;
        private ComboBox cboInvoiceStatus;
        private ExChart chtUsageHistory;
        private ExChart chtInvoiceHistory;
        private CheckBox chkSwitchInvoiceView_;
        private ComboBox cboCurrency;
        private TextBox txtbillingCycle;
        private TextBox txtConsumer;
        private Panel panel3;
        private TextBox txtCode;
        private TextBox txtName;
        private ExProfilePicture profilePicture;
        private TextBox txtNameLatin;
        private ExLabel lblCustomerNo;
        private ExLabel lblNameLatin;
        private ExLabel label1;
        private ExSearchCombo cboTitle;
        private ExLabel lblIdentificationType;
        private ExLabel lblSexAndBirthDate;
        private DateTimePicker dtpBirthDate;
        private ExLabel lblTitleAndName;
        private TextBox txtPhone;
        private TextBox txtEmail;
        private ExSearchCombo cboIdentificationType;
        private ExLabel lblRegisterDate;
        private TextBox txtIdentificationRef;
        private DateTimePicker dtpRegisterDate;
        private ExLabel lblMarriedStatusAndSpouseName;
        private ExLabel lblAttachments_1;
        private ExButtonLoading btnCopy1;
        private Panel panel2;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExButtonLoading btnExportAsExcel_;
        private ExButtonLoading btnCopy_;
        private Panel panel4;
        private FlowLayoutPanel flowLayoutPanel8;
        private FlowLayoutPanel flowLayoutPanel6;
        private DataGridViewTextBoxColumn colFixedChargeId;
        private DataGridViewTextBoxColumn colFixedCharge;
        private DataGridViewTextBoxColumn colValue;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colActivatedDate;
        private DataGridViewTextBoxColumn colLastChargeDate;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colNote_1;
        private FlowLayoutPanel flowLayoutPanel9;
        private ExLabel lblEmail;
        private PictureBox imgEmailTip;
        private FlowLayoutPanel flowLayoutPanel10;
        private ExLabel lblPhone;
        private PictureBox imgTipPhone;
        private ToolTip phoneToolTip;
        private ToolTip emailToolTip;
        private TextBox txtActivateDate;
        private Label lblMsgRowNotFound;
        private ContextMenuStrip cmsAction;
        private ToolStripMenuItem btnPrint;
        private ToolStripMenuItem btnAdjustment;
        private ToolStripMenuItem btnReverse;
        private ExButtonLoading btnAdd;
        private Panel panel6;
        private FlowLayoutPanel flpBond;
        private ExButtonLoading btnAddBond;
        private Panel panelInstallationMeter;
        private FlowLayoutPanel flowLayoutPanel12;
        private ExButtonLoading btnEdit;
        private Panel panel8;
        private FlowLayoutPanel flowLayoutPanel13;
        private ExButtonLoading btnEdit_1;
        private ToolStripMenuItem btnAdjustConsumption;
        private ContextMenuStrip cmsCreateBill;
        private ToolStripMenuItem btnInvoiceMisc;
        private ToolStripMenuItem btnInstanceBill;
        private ExSearchCombo cboSex;
        private ExPanel panelTotal;
        private ExLabel lblTotalAmount_;
        private ExLinkLabel lblFinalBalance;
        private ExLabel lblTotalInvoiceAmount;
        private FlowLayoutPanel flFimalBalance;
        private FlowLayoutPanel flowLayoutPanel14;
        private ExLinkLabel lblPaidCurrency_;
        private ExLabel lblTotalCurrency_;
        private FlowLayoutPanel flowLayoutPanel16;
        private ComboBox cboMeterStatus;
        private LinkLabel lblTotalPaid_;
        private ExLinkLabel lblAction_;
        private ContextMenuStrip cmsInstallationAction;
        private ToolStripMenuItem btnPaymentHistory;
        private ToolStripMenuItem btnInstallationProfile;
        private ToolStripSeparator editingSeparator;
        private ToolStripMenuItem btnUpdateLocation;
        private ToolStripMenuItem btnUpdateInstallationType;
        private ToolStripSeparator statusSeparator;
        private ToolStripMenuItem btnSuspend;
        private ToolStripMenuItem btnResume;
        private ToolStripMenuItem btnDisConnect;
        private ToolStripMenuItem btnReConnect;
        private ToolStripMenuItem btnRemove;
        private ToolStripMenuItem btnTerminated;
        private Label lblSwitch_;
        private ToolStripMenuItem btnTransactionEntry;
        private ToolStripMenuItem btnAdjustReading;
        private ExButtonLoading btnRefund;
        private ContextMenuStrip cmsBondAction;
        private ToolStripMenuItem btnPrintBond;
        private ToolStripMenuItem btnReverseRefundBond;
        private ToolStripMenuItem btnRecover;
        private ToolStripMenuItem btnReuse;
        private ReportDatePicker rdtpReadingHistory;
        private FlowLayoutPanel flowLayoutPanel11;
        private TextBox txtSpouseName;
        private ExSearchCombo cboMaritalStatus;
        private ExLabel lblBranch_;
        private ExButtonLoading btnReadingLog;
        private ExLabel lblIsInBillingProcess;
        private ToolStripSeparator billingSeparator;
        private ToolStripMenuItem btnInstallationLockBilling;
        private ToolStripMenuItem btnInstallationUnlockBilling;
        private ExPanel exPanelTotalBond;
        private FlowLayoutPanel flpInstallationAmount;
        private ExLabel lblTotalInstallationAmount_;
        private FlowLayoutPanel flpBondAmount;
        private ExLabel lblTotalBondAmount_;
        private ExLabel lblBondAmountCurrency_;
        private ExLabel lblTotalInstallationAmount;
        private ExLabel lblTotalBondAmount;
        private ExLabel lblInstallationAmountCurrency_;
        private DataGridViewTextBoxColumn colInvoiceBondId;
        private DataGridViewTextBoxColumn colRefParentId;
        private DataGridViewTextBoxColumn colRefType;
        private DataGridViewTextBoxColumn colTransactionDate;
        private DataGridViewTextBoxColumn colCreateBy_1;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colNote_2;
        private DataGridViewTextBoxColumn colBond;
        private DataGridViewTextBoxColumn colInstallationAmount;
        private DataGridViewTextBoxColumn colUnPaidBondAmount;
        private DataGridViewImageColumn colMore_;
        private FlowLayoutPanel flowLayoutPanel17;
        private ComboBox cboFixedChargeStatus;
        private ToolStripMenuItem btnTransferIN;
        private ExLinkLabel btnCopy;
        private TextBox txtNextReadingDate;
        private ContextMenuStrip cmsInstallationMeter;
        private ToolStripMenuItem btnUpdateInstallationMeterPosition;
        private ToolStripMenuItem btnUpdateInstallationMeter;
        private Panel panel5;
        private ExPaging paging;
        private ExDataGridView dgvReadingList;
        private ComboBox cboMeterClass;
        private CheckBox _chkViewType;
        private ExButtonLoading _btnExportHistory;
        private DataGridViewTextBoxColumn colMeterClass_1;
        private DataGridViewTextBoxColumn colFromDate;
        private DataGridViewTextBoxColumn colToDate;
        private DataGridViewTextBoxColumn colTotalDay;
        private DataGridViewTextBoxColumn colTotalUsage;
        private DataGridViewTextBoxColumn colAveragePerDay;
        private ToolStripMenuItem btnBondCertificate;
        private ToolStripMenuItem btnChangeBranch;
        private ToolStripMenuItem btnUpdate;
        private FlowLayoutPanel flowLayoutPanel15;
        private ExButtonLoading _btnExportBond;
        private ToolStripMenuItem btnCloseDebt;
        private CheckBox chkIsVisibleArchive;
        private TabPage tabDigitalBill;
        private Panel panel7;
        private FlowLayoutPanel flowLayoutPanel18;
        private ReportDatePicker rdtpDigitalBill;
        private FlowLayoutPanel flowLayoutPanel19;
        private ExButtonLoading btnSetting;
        private ExButtonLoading btnExportExcel_;
        private ExButtonLoading btnActivilyLogExpand_;
        private TreeGridView dgvConsumerActivities;
        private ExPaging pagination;
        private ExButtonLoading btnConsumerChannel;
        private TreeGridColumn colEditor;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colTransaction;
        private DataGridViewTextBoxColumn colOldValue;
        private DataGridViewTextBoxColumn colNewValue;
        private ExButtonLoading btnDisplayColumn_;
        private DataGridViewTextBoxColumn colInvoiceId;
        private DataGridViewTextBoxColumn colInvoiceType;
        private DataGridViewTextBoxColumn colInvoiceDate;
        private DataGridViewTextBoxColumn colCreateBy;
        private DataGridViewTextBoxColumn __colInvIsDigitalBill;
        private DataGridViewLinkWithImageColumn colInvoiceNo;
        private DataGridViewTextBoxColumn colInvoiceTitle;
        private DataGridViewTextImageColumn colBillGateWaySyncStatus;
        private DataGridViewTextBoxColumn colDueDate;
        private DataGridViewTextBoxColumn colTotalAmount;
        private DataGridViewTextBoxColumn colPayableAmount;
        private DataGridViewTextBoxColumn colCurrency_;
        private DataGridViewImageColumn colInvoicePrinting_;
        private DataGridViewTextBoxColumn colInvoiceStatus;
        private DataGridViewTextBoxColumn colIsReversable;
        private TreeGridColumn colConsumerInstallation_;
        private DataGridViewImageColumn colIsDigitalBill_;
        private DataGridViewTextImageColumn colStatusImage_;
        private DataGridViewTextBoxColumn colDebt_;
        private DataGridViewTextBoxColumn colBond_;
        private DataGridViewTextBoxColumn colCustomerType_;
        private DataGridViewTextBoxColumn colConsumerId;
        private DataGridViewImageColumn colConsumerAction_;
        private ContextMenuStrip cmsConsumerAction;
        private ToolStripMenuItem btnReSyncToPaymentGateway;
        private ContextMenuStrip cmsDigitalBillSetting;
        private ToolStripMenuItem __btnDConsumerSetting;
        private ToolStripMenuItem btnBillAsModel;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn colRegisterId;
        private DataGridViewImageColumn colHistory_;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewTextBoxColumn colTimeOfUseRegister;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colLastReading;
        private DataGridViewTextBoxColumn colMeterClass;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewTextBoxColumn colMeterStartUseDate;
        private DataGridViewTextBoxColumn colMeterEndUseDate;
        private DataGridViewTextImageColumn colStatus_1;
        private DataGridViewTextBoxColumn colMeterBillingFlag;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colDecimalDigit;
        private DataGridViewTextBoxColumn colReadingDigit_;
        private TextBox txtTimeOfUse;

        /// <summary>
        /// Keyed by each page's index in tabInstallationDetail at the moment Bind runs, so a key is
        /// a position captured once, not a live index that follows later changes to the TabPages
        /// collection.
        /// </summary>
        private readonly Dictionary<int, TabPage> _tabPage = new Dictionary<int, TabPage>();

        /// <summary>
        /// Starts in List mode, while ReadingState below starts in Chart mode, so the invoice and
        /// reading views open in different layouts until something changes them.
        /// </summary>
        public ViewState InvoiceState { get; set; } = ViewState.List;
        public ViewState ReadingState { get; set; } = ViewState.Chart;

        /// <summary>
        /// The field initializer runs before the constructor body, so this reference is taken from
        /// ShareAPI.Instance.Currencies before InitializeComponent is called.
        /// </summary>
        private List<Currency> _currencies { get; set; } = ShareAPI.Instance.Currencies;

        /// <summary>
        /// Starts empty; entries are keyed by LookupType, so each lookup type can hold at most one
        /// Lookup.
        /// </summary>
        private Dictionary<LookupType, Lookup> _lookup = new Dictionary<LookupType, Lookup>();
        /// <summary>
        /// Column names go in this list; it starts empty, so no invoice grid column is ignored
        /// until names are added.
        /// </summary>
        private List<string> _ignoreInvoiceGridViewColumns = new List<string>();
        /// <summary>
        /// Two-entry palette: index 0 is White and index 1 is WhiteSmoke.
        /// </summary>
        private readonly Color[] _alternative = new[] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Both Arial Narrow 8 pt fonts are created once per dialog instance and are identical
        /// except for the Bold and Regular styles.
        /// </summary>
        private readonly Font _boldArialNarrow = new Font("Arial Narrow", 8f, FontStyle.Bold);
        private readonly Font _regularArialNarrow = new Font("Arial Narrow", 8f, FontStyle.Regular);
        /// <summary>
        /// Starts as an empty list of ToolStripItem entries.
        /// </summary>
        List<ToolStripItem> items = new List<ToolStripItem>();

        /// <summary>
        /// Only stores state and adjusts the designer layout here; data binding happens later in
        /// Bind, so the dialog is not populated until Bind is called.
        /// </summary>
        public CustomerViewDialog(Domain.Models.Customer model, GeneralProcess flag, BaseModel objectState, IPage page)
        {
            // Must run first, because the statements below use designer-created controls
            // (fplAction, tabMain, exAttachments) that are null before this call.
            InitializeComponent();

            Flag = flag;
            Model = model;
            Page = page;
            ObjectState = objectState;

            // The argument is true for every flag except Add and Remove, so for example
            // GeneralProcess.Add passes false.
            this.SetEnabled(flag != GeneralProcess.Add && flag != GeneralProcess.Remove);

            // The title comes from the process flag combined with the Customer resource string, so
            // the same dialog gets a different caption for each flag.
            Text = flag.GetTextDialog(Domain.Resources.Customer);

            // Anchoring only to Top and Right keeps the action panel pinned to the top-right
            // corner when the dialog is resized.
            fplAction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The chained assignment gives tabMain and exAttachments the same four-side anchor, so
            // both stretch in width and height as the dialog grows or shrinks.
            tabMain.Anchor = exAttachments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public IPage Page { get; set; }

        /// <summary>
        /// Defaults to 0 until a caller assigns it.
        /// </summary>
        public int ConsumerId { get; set; }

        /// <summary>
        /// Defaults to false; nothing in the constructor or Bind sets it.
        /// </summary>
        public bool ModelChanged { get; set; }

        public GeneralProcess Flag { get; set; }

        public BaseModel ObjectState { get; set; }

        public Domain.Models.Customer Model { get; set; }

        /// <summary>
        /// Null until assigned; neither the constructor nor Bind sets it.
        /// </summary>
        public Installation InstallationModel { get; set; }

        /// <summary>
        /// Null until assigned; the installation combo in Bind queries the service itself and does
        /// not read this list.
        /// </summary>
        public List<Installation> CustomerInstallation { get; set; }

        /// <summary>
        /// Call once after construction: it reads Model, ObjectState and designer controls, and the
        /// _tabPage.Add calls at the end throw ArgumentException on a second call because the same
        /// index keys already exist.
        /// </summary>
        public void Bind()
        {
            // The consumer channel button is hidden on every bind, whatever the designer setting
            // was.
            btnConsumerChannel.Visible = false;

            // This local variable hides the imageList field of the same name, so the tab icons use
            // this new list and the field is left as it was.
            var imageList = new ImageList
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size(16, 16),
                TransparentColor = Color.Silver
            };

            // The image keys are the same resource strings assigned as ImageKey below, so a key
            // and its tab's ImageKey must stay equal or that tab shows no icon.
            imageList.Images.Add(Domain.Resources.Consumer, Properties.Resources.money);
            imageList.Images.Add(Domain.Resources.Customer, Properties.Resources.customer);
            imageList.Images.Add(Domain.Resources.Installation, Properties.Resources.house);
            tabMain.ImageList = imageList;

            tabCustomerInformation.ImageKey = Domain.Resources.Customer;
            tabConsumerInformation.ImageKey = Domain.Resources.Consumer;
            tabInstallationInformation.ImageKey = Domain.Resources.Installation;

            // The tab is chosen by the runtime type of ObjectState, tested in the order Customer,
            // Consumer, Installation; if ObjectState is null or of another type, no branch runs
            // and the designer's selected tab stays.
            if (ObjectState is Domain.Models.Customer)
            {
                tabMain.SelectedTab = tabCustomerInformation;
            }
            else if (ObjectState is Domain.Models.Consumer)
            {
                tabMain.SelectedTab = tabConsumerInformation;
            }
            else if (ObjectState is Domain.Models.Installation)
            {
                tabMain.SelectedTab = tabInstallationInformation;
            }

            // Each combo box is bound to one LookupType, so the choices come from that lookup and
            // not from a fixed list.
            cboSex.LookupBinding(LookupType.Sex);
            cboTitle.LookupBinding(LookupType.PersonTitleTN);
            cboMaritalStatus.LookupBinding(LookupType.MarriedStatus);
            cboIdentificationType.LookupBinding(LookupType.IdentificationType);

            // Filled straight from ShareAPI.Instance.Currencies, the same source used to
            // initialize _currencies.
            cboCurrency.SetDataSource(ShareAPI.Instance.Currencies);

            #region InstallationInformation
            cboInvoiceStatus.SetDataSource<InvoiceStatus>(Domain.Resources.InvoiceStatus);
            // The invoice status filter starts at Outstanding.
            cboInvoiceStatus.SelectedValue = InvoiceStatus.Outstanding;

            // The view-type check box always starts unchecked.
            _chkViewType.Checked = false;

            // MeterClass.None is passed as an extra argument to SetDataSource together with the
            // MeterClass resource.
            cboMeterClass.SetDataSource<MeterClass>(Domain.Resources.MeterClass, MeterClass.None);

            cboMeterStatus.SetDataSource<InstallationMeterStatus>(Domain.Resources.MeterStatus, InstallationMeterStatus.Suspend);
            // InstallationMeterStatus.Suspend goes to SetDataSource, and the starting selection is
            // then set to Active.
            cboMeterStatus.SelectedValue = InstallationMeterStatus.Active;

            cboFixedChargeStatus.SetDataSource<FixedChargeStatus>(Domain.Resources.Status, FixedChargeStatus.Active, FixedChargeStatus.Finish);
            // Active and Finish go to SetDataSource, and the starting selection is then set to
            // Pending.
            cboFixedChargeStatus.SelectedValue = FixedChargeStatus.Pending;

            // The lambda ignores its argument and asks for every installation of this customer in
            // one unpaged result (IsPaging = false). Model.Id is read each time the lambda runs,
            // not when it is assigned, so Model must be non-null by then.
            cboInstallation.DataSourceFn = (_) => CustomerAPI.Instance.InstallationList(new InstallationSearch
            {
                CustomerId = Model.Id,
                Paging = new Paging
                {
                    IsPaging = false
                }
            }).ToDropDownItemModelList();

            // Every call returns a new, empty InstallationSearch, so no search criteria carry over
            // from one call to the next.
            cboInstallation.SearchParamFn = () => new InstallationSearch();

            // A new search dialog is built on each call with an empty string and the customer id;
            // when Model is null the null-conditional falls back to 0.
            cboInstallation.CustomSearchForm = () => new InstallationSearchDialog(string.Empty, Model?.Id ?? 0);
            #endregion

            // Pages are excluded by their Name strings "tabInvoice" and "tabBond", so renaming
            // either page in the designer would let it into the map. The indexes come from the
            // full TabPages collection, so the keys can skip numbers: for example, pages
            // [tabMeter, tabInvoice, tabFixedCharge] give the keys 0 and 2.
            foreach (var tabPage in tabInstallationDetail.TabPages.OfType<TabPage>().Where(x => x.Name != "tabInvoice" && x.Name != "tabBond"))
            {
                // Dictionary.Add throws ArgumentException on a duplicate key, so running this loop
                // twice on the same dialog fails on the first page.
                _tabPage.Add(tabInstallationDetail.TabPages.IndexOf(tabPage), tabPage);
            }
        }
    }
}
