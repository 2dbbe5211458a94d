/*
 * Builds and prepares the dialog that shows or edits one Company model. The constructor stores the
 * flag, model and page, enables input only when the flag is neither View nor Remove, and calls
 * Bind. Bind connects the search combos to ShareAPI searches and fills the account grids with rows
 * laid out by currency, and by collection type and currency for the collection grid. InitEvent
 * sets grid edit modes, unlocks the account columns for editable flags, attaches handlers, and
 * configures tooltips and the background-invoice file picker. The connection-fee grid's editing
 * handler captures that grid's search combo once and subscribes to its selection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Helper;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Company.Properties;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Company.Interfaces
{
    public partial class CompanyDialog : ExDialog, IDialog<Domain.Models.Company>
    {
        /// <summary>
        /// Search combos used as grid editors; _cboConnectionFeeAccount is stored by the
        /// connection-fee EditingControlShowing handler the first time it sees the grid's combo,
        /// and again after that combo is disposed.
        /// </summary>
        ExSearchCombo _cboConnectionFeeAccount, _cboDefaultAccItem, _cboDefaultIncomeAccItem;
        private ExSearchCombo cboAccountItem, _cboIFAccountitem, _cboLedger;
        private List<AccountItem> _accountItems = new List<AccountItem>();
        private List<Ledger> _ledgers = new List<Ledger>();
        /// <summary>
        /// Field initializers run before the constructor body, so this list is read from ShareAPI
        /// when the dialog is created. AddDefaultMiscIncomeRows uses this list, while Bind reads
        /// ShareAPI.Instance.Currencies again.
        /// </summary>
        private List<Currency> _currencies = ShareAPI.Instance.Currencies;

        /// <summary>
        /// Dictionary keys are unique, so this holds at most one template for each template type.
        /// </summary>
        Dictionary<NotificationTemplateType, NotificationTemplate> _notificationTemplate =
            new Dictionary<NotificationTemplateType, NotificationTemplate>();

        private IContainer components;
        private ExLabel lblAddressText;
        private TextBox txtPhone;
        private TextBox txtName;
        private ExLabel lblName;
        private ExLabel lblCode;
        private TextBox txtCode;
        private TextBox txtEmail;
        private ExAddressPicker txtAddressText;
        private TabControl tabMain;
        private TabPage tabCompanyInformation;
        private TabPage tabSetting;
        private ExLabel label8;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLabel lblPhone;
        private PictureBox imgTipPhone;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExLabel lblEmail;
        private PictureBox imgEmailTip;
        private ToolTip phoneToolTip;
        private ToolTip emailToolTip;
        private ExLabel lblFinalBillReverseableDay;
        private ExLabel lblCustomer;
        private NumericUpDown txtFinalBillReverseableDay;
        private TextBox txtInvoiceQRCodeLinks;
        private ExLabel lblLinks;
        private PictureBox imgTipQRCode;
        private ToolTip QRCodeToolTip;
        private CheckBox chkPrintQRCodeOnInvoice;
        private FlowLayoutPanel flowLayoutPanel6;
        private ExLabel lblPayment;
        private ExSearchCombo cboExternalReceiptPaymentPriority;
        private ExLabel lblExternalReceiptPaymentPriority;
        private TextBox txtReceiptDescription;
        private ExLabel exLabel2;
        private FlowLayoutPanel flowLayoutPanel7;
        private ExLabel lblLinks2;
        private PictureBox imgTipReceiptQRCode;
        private TextBox txtReceiptQRCodeLinks;
        private CheckBox chkPrintQRCodeOnReceipt;
        private ToolTip ReceiptQRCodeTip;
        private ExSearchCombo cboReceiptNotificationTemplate;
        private ExLabel lblReceiptNotificationTemplate;
        private ExLabel lblNotification;
        private ExSearchCombo cboCreditControlNotificationTemplate;
        private ExLabel lblCreditControlNotificationTemplate;
        private ExSearchCombo cboBillingInvoiceNotificationTemplate;
        private ExLabel lblBillingInvoiceNotificationTemplate;
        private ExLabel lblInstallation;
        private CheckBox chkRemovableMeterRegister;
        private ExLabel lblBilling;
        private CheckBox chkBlockAllBIlling;
        private CheckBox chkReceivePaymentForOtherCompany;
        private TabPage tabAccountSetting;
        private FlowLayoutPanel flInstallationAction;
        private LinkLabel btnRemove;
        private LinkLabel btnAdd;
        private ExLabel lblInvoiceFooterAccouts;
        private ExDataGridView dgvIFAccountItem;
        private DataGridViewTextBoxColumn colInvoiceFooterAccountItemId;
        private ExSearchComboColumn colAccountItem_2;
        private ExLabel lblCollectionLedgers;
        private ExDataGridView dgvCollection;
        private ExDataGridView dgvFinalRoundAccounts;
        private DataGridViewTextBoxColumn colCurrency;
        private DataGridViewTextBoxColumn colCurrencyId;
        private DataGridViewTextBoxColumn colAccountItemId;
        private ExSearchComboColumn colAccountItem;
        private ComboBox cboFinalRounding;
        private ExLabel lblFinalRounding;
        private ComboBox cboDecimalTriming;
        private ExLabel lblDecimalTrimming;
        private ExLabel lblRoundingAccounts;
        private DataGridViewTextBoxColumn colCollectionType;
        private DataGridViewTextBoxColumn colCollectionType_1;
        private DataGridViewTextBoxColumn colCurrencyNameCollection;
        private DataGridViewTextBoxColumn colCurrId;
        private DataGridViewTextBoxColumn colLedgerId;
        private ExSearchComboColumn colLedger;
        private ExLabel lblPaymentOffline;
        private ExLabel lblPrefixConsumerCodePaymentOffline;
        private ExLabel lblConsumerCodeLengthPaymentOffline;
        private TextBox txtPrefixConsumerCodePaymentOffline;
        private NumericUpDown txtConsumerCodeLengthPaymentOffline;
        private CheckBox chkUsePrefixConsumerCodePaymentOffline;
        private ExLabel lblDefaultBondAccount;
        private ExDataGridView dgvDefaultBntAcc;
        private DataGridViewTextBoxColumn colCurrency_10;
        private DataGridViewTextBoxColumn colBondCurrencyId;
        private DataGridViewTextBoxColumn colBondAccountItemId;
        private ExSearchComboColumn colAccountItem_10;
        private ExLabel lblDefaultConnectionFee;
        private ExDataGridView dgvDefaultConnectionFeeAcc;
        private DataGridViewTextBoxColumn colCurrency_11;
        private DataGridViewTextBoxColumn colConnectionFeeCurrencyId;
        private DataGridViewTextBoxColumn colConnectionFeeAccountId;
        private ExSearchComboColumn colAccountItem_11;
        private NumericUpDown txtQtySendPerday;
        private ExLabel lblSolrazoAppCreditControlQtySendPerday;
        private ExLabel lblDefaultMiscIncomeAccounts;
        private ExDataGridView dgvDefaultMiscIncomeAccounts;
        private DataGridViewTextBoxColumn colCurrency_12;
        private DataGridViewTextBoxColumn colCurrencyId_12;
        private DataGridViewTextBoxColumn colAccountItemId_12;
        private ExSearchComboColumn colAccountItem_12;
        /// <summary>
        /// InitEvent limits this picker to the CompanyConsts filter, one file, and at most 2097152
        /// bytes (2 × 1024 × 1024).
        /// </summary>
        private ExFile fileBackgroundInvoice;
        private ExLabel lblBackgroundInvoice;
        private FlowLayoutPanel flowLayoutPanel8;
        private PictureBox imgTipBackgroundInvoice;
        private PictureBox imgBackgroundInvoiceWarning;
        private ToolTip backgroundInvoiceTip;
        private ToolTip backgroundInvoiceWarningTip;

        /// <summary>
        /// Field initializers have already run when this body starts. Bind is called last, so the
        /// grids already have their rows when the constructor returns.
        /// </summary>
        public CompanyDialog(Domain.Models.Company model, GeneralProcess flag, IPage page)
        {
            // The controls must exist before SetEnabled and Bind touch them.
            InitializeComponent();
            this.Flag = flag;
            this.Model = model;
            this.Page = page;
            // Input is enabled for Edit or Add and disabled for View and Remove.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            // The title text depends on the flag, applied to the Company resource name.
            this.Text = flag.GetTextDialog(Domain.Resources.Company);
            this.Bind();
        }

        public GeneralProcess Flag { get; set; }

        public Domain.Models.Company Model { get; set; }

        public IPage Page { get; set; }

        /// <summary>
        /// Adding a company adds collection rows for its ledgers; any other flag fills the rows Bind
        /// laid out for its currencies.
        /// </summary>
        public CompanySettingProcessTypes CompanySettingProcess => Flag == GeneralProcess.Add
            ? CompanySettingProcessTypes.CreateCompany : CompanySettingProcessTypes.NetworkCoverage;

        /// <summary>
        /// Sets up the combo data sources and adds the fixed rows to the grids. The rows are
        /// appended, so each call adds another full set.
        /// </summary>
        public void Bind()
        {
            // Both rounding combos list the RoundingModes values but are disabled whatever the
            // flag is, so they only display a value.
            cboDecimalTriming.SetDataSource<RoundingModes>();
            cboDecimalTriming.Enabled = false;
            cboFinalRounding.SetDataSource<RoundingModes>();
            cboFinalRounding.Enabled = false;
            // The lambdas run on each search, so the company id is read from
            // ShareAPI.Instance.Company when the user searches, not when Bind runs.
            cboExternalReceiptPaymentPriority.DataSourceFn = p =>
                ShareAPI.Instance.Search<PaymentPriority>(p).ToDropDownItemModelList();
            cboExternalReceiptPaymentPriority.SearchParamFn = () => new PaymentPrioritySearch()
            {
                CompanyId = ShareAPI.Instance.Company.Id
            };
            // The three notification combos share one search function and differ only in the
            // template type filter: Invoice, CreditControl and Receipt.
            cboBillingInvoiceNotificationTemplate.DataSourceFn = p =>
                ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            cboBillingInvoiceNotificationTemplate.SearchParamFn = () => new NotificationTemplateSearch()
            {
                TemplateType = NotificationTemplateType.Invoice,
            };
            cboCreditControlNotificationTemplate.DataSourceFn = p =>
                ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            cboCreditControlNotificationTemplate.SearchParamFn = () => new NotificationTemplateSearch()
            {
                TemplateType = NotificationTemplateType.CreditControl,
            };
            cboReceiptNotificationTemplate.DataSourceFn = p =>
                ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            cboReceiptNotificationTemplate.SearchParamFn = () => new NotificationTemplateSearch()
            {
                TemplateType = NotificationTemplateType.Receipt,
            };

            // Each currency gets one row in the final-rounding, bond, connection-fee and
            // misc-income grids, in list order. For example, two currencies give two rows in each
            // of these grids.
            List<Currency> currencies = ShareAPI.Instance.Currencies;
            currencies.ForEach(x =>
            {
                // Rows.Add() returns the new row's index, and the row is then fetched by that
                // index. The currency id cell pairs a row with its currency. The display cell is
                // read-only, so only the account cell stays editable.
                DataGridViewRow newDataGRidViewRow = dgvFinalRoundAccounts.Rows[dgvFinalRoundAccounts.Rows.Add()];
                newDataGRidViewRow.Cells[colCurrencyId.Index].Value = x.Id;
                newDataGRidViewRow.Cells[colCurrency.Index].Value = x.ToString();
                newDataGRidViewRow.Cells[colCurrency.Index].ReadOnly = true;
            });

            // One loop fills three grids in step, so for a given currency the bond, connection-fee
            // and misc-income rows share the same index.
            currencies.ForEach(x =>
            {
                int idxBond = dgvDefaultBntAcc.Rows.Add();
                DataGridViewRow newDataGRidViewRowBond = dgvDefaultBntAcc.Rows[idxBond];
                newDataGRidViewRowBond.Cells[colBondCurrencyId.Index].Value = x.Id;
                newDataGRidViewRowBond.Cells[colCurrency_10.Index].Value = x.ToString();
                newDataGRidViewRowBond.Cells[colCurrency_10.Index].ReadOnly = true;

                int idxConnectionFee = dgvDefaultConnectionFeeAcc.Rows.Add();
                DataGridViewRow newDataGRidViewRowConnectionFee = dgvDefaultConnectionFeeAcc.Rows[idxConnectionFee];
                newDataGRidViewRowConnectionFee.Cells[colConnectionFeeCurrencyId.Index].Value = x.Id;
                newDataGRidViewRowConnectionFee.Cells[colCurrency_11.Index].Value = x.ToString();
                newDataGRidViewRowConnectionFee.Cells[colCurrency_11.Index].ReadOnly = true;

                int idxDefaultMiscIncome = dgvDefaultMiscIncomeAccounts.Rows.Add();
                DataGridViewRow newDataGRidViewRowDefaultMiscIncome =
                    dgvDefaultMiscIncomeAccounts.Rows[idxDefaultMiscIncome];
                newDataGRidViewRowDefaultMiscIncome.Cells[colCurrencyId_12.Index].Value = x.Id;
                newDataGRidViewRowDefaultMiscIncome.Cells[colCurrency_12.Index].Value = x.ToString();
                newDataGRidViewRowDefaultMiscIncome.Cells[colCurrency_12.Index].ReadOnly = true;
            });
            // Each enum value is cast to CollectionType by the foreach. Types are the outer loop,
            // so rows are grouped by type. For example, 3 types and 2 currencies give 6 rows: type
            // A with both currencies, then type B, and so on.
            foreach (CollectionType type in Enum.GetValues(typeof(CollectionType)).OfType<object>())
            {
                foreach (Currency curr in currencies)
                {
                    int idx = dgvCollection.Rows.Add();
                    DataGridViewRow dataGridViewRowPayment = dgvCollection.Rows[idx];
                    dataGridViewRowPayment.Cells[colCurrencyNameCollection.Index].ReadOnly = true;
                    dataGridViewRowPayment.Cells[colCurrId.Index].Value = curr.Id;
                    // Unlike the other grids, this cell holds the Currency object itself rather
                    // than its string.
                    dataGridViewRowPayment.Cells[colCurrencyNameCollection.Index].Value = curr;
                    // These cells are addressed by column Name, while the lines above use Index.
                    dataGridViewRowPayment.Cells[colCollectionType.Name].ReadOnly = true;
                    // colCollectionType keeps the raw enum value for reading back, and
                    // colCollectionType_1 shows its translated text.
                    dataGridViewRowPayment.Cells[colCollectionType.Name].Value = type;
                    dataGridViewRowPayment.Cells[colCollectionType_1.Name].Value =
                        ((Enum) type).Translate();
                }
            }

            // Only the ledger column and the invoice-footer account column get data sources here.
            // Both use empty search objects, so there is no company or type filter.
            colLedger.DataSourceFn = (p) => ShareAPI.Instance.Search<Ledger>(p).ToDropDownItemModelList();
            colLedger.SearchParamFn = () => new LedgerSearch();
            colAccountItem_2.DataSourceFn = (p) =>
                ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            colAccountItem_2.SearchParamFn = () => new AccountItemSearch();
        }

        /// <summary>
        /// Lays the misc-income grid out one row a currency, as Bind does, each with the given
        /// account item id.
        /// </summary>
        private void AddDefaultMiscIncomeRows(int accountItemId)
        {
            // Appends to whatever rows the grid already holds and does not clear it first. The
            // rows come from the _currencies snapshot, not a fresh ShareAPI read.
            _currencies.ForEach(x =>
            {
                DataGridViewRow row = dgvDefaultMiscIncomeAccounts.Rows[dgvDefaultMiscIncomeAccounts.Rows.Add()];
                row.Cells[colCurrencyId_12.Index].Value = x.Id;
                row.Cells[colCurrency_12.Index].Value = x.ToString();
                row.Cells[colCurrency_12.Index].ReadOnly = true;
                // Every currency row gets the same account item id, so one id becomes the default
                // for all currencies.
                row.Cells[colAccountItemId_12.Index].Value = accountItemId;
            });
        }

        public void InitEvent()
        {
            // With EditOnEnter, a cell opens its editor as soon as it becomes current, so no extra
            // click or key is needed.
            dgvFinalRoundAccounts.EditMode = DataGridViewEditMode.EditOnEnter;
            // Edit icons are added to four account columns. The bond and misc-income columns are
            // unlocked below but get no icon.
            if (Flag != GeneralProcess.View && Flag != GeneralProcess.Remove)
            {
                dgvFinalRoundAccounts.EditColumnIcon(colAccountItem);
                dgvCollection.EditColumnIcon(colLedger);
                dgvIFAccountItem.EditColumnIcon(colAccountItem_2);
                dgvDefaultConnectionFeeAcc.EditColumnIcon(colAccountItem_11);
                // .NET ignores the designer's read-only columns of a read-only grid; Mono keeps them.
                colAccountItem.ReadOnly = colLedger.ReadOnly = colAccountItem_2.ReadOnly = colAccountItem_10.ReadOnly = colAccountItem_11.ReadOnly = colAccountItem_12.ReadOnly = false;
            }

            // These handlers are attached for every flag. Read-only mode relies on the column
            // ReadOnly settings and SetEnabled, not on leaving handlers out.
            dgvFinalRoundAccounts.CellBeginEdit += dgvFinalRoundAccounts_CellBeginEdit;
            dgvFinalRoundAccounts.EditingControlShowing += dgvFinalRoundAccounts_EditingControlShowing;
            dgvFinalRoundAccounts.MouseClick += dgvFinalRoundAccounts_MouseClick;
            dgvFinalRoundAccounts.ColumnHeaderMouseClick += DgvFinalRoundAccounts_ColumnHeaderMouseClick;
            dgvFinalRoundAccounts.DataError += DgvFinalRoundAccounts_DataError;

            // Sorting is turned off, so the rows keep the currency order Bind gave them.
            colAccountItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCurrency.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Phone and email tooltips use translated resource titles. The two QR-code tooltips
            // share the Links title.
            phoneToolTip.ToolTipTitle = Domain.Resources.Phone.Translate();
            phoneToolTip.SetToolTip(imgTipPhone, Domain.Resources.PhoneTip);

            emailToolTip.ToolTipTitle = Domain.Resources.Email.Translate();
            emailToolTip.SetToolTip(imgEmailTip, Domain.Resources.EmailTip);

            QRCodeToolTip.ToolTipTitle = Resources.Links;
            QRCodeToolTip.SetToolTip(imgTipQRCode, Resources.LinkInvoiceQRCodeToolTip);

            ReceiptQRCodeTip.ToolTipTitle = Resources.Links;
            ReceiptQRCodeTip.SetToolTip(imgTipReceiptQRCode, Resources.LinkReceiptQRCodeToolTip);
            
            // Each call to ApplyAuthorizeEnable passes true for all five of its arguments.
            fileBackgroundInvoice.Filter = CompanyConsts.InvoiceBackgroundAllowed.PickerFitler;
            fileBackgroundInvoice.MaxFileCount = 1;
            fileBackgroundInvoice.MaxFileSize = 2097152L;
            fileBackgroundInvoice.ApplyAuthorizeEnable(true, true,
                true, true, true);
            fileBackgroundInvoice.OnValueChanged += FileBackgroundInvoice_OnValueChanged;
            // Runs the handler once by hand, so the dialog reflects the picker's starting value
            // before the user changes anything.
            FileBackgroundInvoice_OnValueChanged(fileBackgroundInvoice, EventArgs.Empty);

            backgroundInvoiceTip.ToolTipTitle = Resources.BackgroundInvoice.Translate();
            // Shows the pixel text as given, plus two sizes in bytes: 307200 (300 × 1024) and the
            // 2097152-byte upload limit set above.
            backgroundInvoiceTip.SetToolTip(imgTipBackgroundInvoice, String.Format(Resources.MsgBackgroundInvoiceTip,
                "2480x3508",
                307200L.PrettyFileSize(),
                2097152L.PrettyFileSize()));

            backgroundInvoiceWarningTip.ToolTipTitle = Domain.Resources.Note.Translate();
            // The warning note repeats only the 307200-byte figure.
            backgroundInvoiceWarningTip.SetToolTip(imgBackgroundInvoiceWarning, String.Format(
                Resources.MsgBackgroundInvoiceWarning,
                307200L.PrettyFileSize()));

            txtPhone.RegisterInputPhone();
            // The code field is grouped with the email and phone fields for English input. Enter
            // then moves from code through name, phone, email and address.
            txtCode.RegisterEnglishInputWith(txtEmail, txtPhone);
            txtName.RegisterPrimaryInputWith(txtAddressText);
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtPhone, txtEmail, txtAddressText);

            chkUsePrefixConsumerCodePaymentOffline.CheckedChanged += ChkUsePrefixConsumerCodePaymentOffline_CheckedChanged;

            // Clicking an info icon opens its tooltip without waiting for hover. The two
            // background-invoice icons are not hooked here.
            imgTipPhone.Click += toolTip_Show;
            imgEmailTip.Click += toolTip_Show;
            imgTipQRCode.Click += toolTip_Show;
            imgTipReceiptQRCode.Click += toolTip_Show;
            // The chained assignment gives all four currency columns the same translated header.
            colCurrency_11.HeaderText = colCurrency_12.HeaderText = colCurrency_10.HeaderText =
                colCurrencyNameCollection.HeaderText = Domain.Resources.Currency.Translate();
            dgvCollection.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvCollection.EditingControlShowing += dgvCollection_EditingControlShowing;

            dgvDefaultBntAcc.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvDefaultBntAcc.CellBeginEdit += dgvDefaultBntAcc_CellBeginEdit;
            dgvDefaultBntAcc.EditingControlShowing += dgvDefaultBntAcc_EditingControlShowing;
            
            dgvDefaultConnectionFeeAcc.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvDefaultConnectionFeeAcc.CellBeginEdit += dgvDefaultConnectionFeeAcc_CellBeginEdit;
            dgvDefaultConnectionFeeAcc.EditingControlShowing += dgvDefaultConnectionFeeAcc_EditingControlShowing;
            // The invoice-footer grid becomes editable, accepts new rows and gets its editing
            // handler only for editable flags. In View or Remove it keeps its designer settings.
            if (Flag != GeneralProcess.View && Flag != GeneralProcess.Remove)
            {
                dgvIFAccountItem.ReadOnly = false;
                dgvIFAccountItem.AllowUserToAddRows = true;
                dgvIFAccountItem.EditMode = DataGridViewEditMode.EditOnEnter;
                dgvIFAccountItem.EditingControlShowing += dgvInvoiceFooterAccount_EditingControlShowing;
            }
            
            dgvDefaultMiscIncomeAccounts.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvDefaultMiscIncomeAccounts.CellBeginEdit += dgvDefaultMiscIncomeAccounts_CellBeginEdit;
            dgvDefaultMiscIncomeAccounts.EditingControlShowing += dgvDefaultMiscIncomeAccounts_EditingControlShowing;
        }

        /// <summary>
        /// The grid reuses one editing control across cells, so subscribing each time it is shown
        /// would attach duplicate SelectedIndexChanged handlers. The combo is therefore stored and
        /// subscribed only when the field is empty or its control has been disposed.
        /// </summary>
        private void dgvDefaultConnectionFeeAcc_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            // The column is matched by Name, so editors for other columns of this grid are
            // ignored.
            if (dgvDefaultConnectionFeeAcc.Columns[dgvDefaultConnectionFeeAcc.CurrentCell.ColumnIndex].Name ==
                colAccountItem_11.Name)
            {
                // The pattern match skips any editing control that is not an ExSearchCombo.
                if (e.Control is ExSearchCombo cboAccounItem)
                {
                    // Once the stored combo is disposed, the next combo shown replaces it and gets
                    // its own subscription.
                    if (_cboConnectionFeeAccount == null || _cboConnectionFeeAccount.IsDisposed)
                    {
                        _cboConnectionFeeAccount = cboAccounItem;
                        _cboConnectionFeeAccount.SelectedIndexChanged +=
                            _cboConnectionFeeAccount_SelectedIndexChanged;
                    }
                }
            }
        }
    }
}
