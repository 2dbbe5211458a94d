/*
 * Edits one TariffExtraCharge in a modal dialog. The constructor stores the model, currency and
 * process flag, sets the enabled state and title, and gives the combos their data sources. On
 * Load, Read copies the model into the controls, and only then does InitEvent attach the change
 * handlers and run each one once, so the labels and dependent controls match the loaded values.
 * Save runs every validator, copies the controls back into Model with Write and sets DialogResult
 * to OK; in View mode it only closes. The Currency property is shared by both search filters, the
 * unit label and the value format.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Threading;
using Resources = Zentalia.Domain.Resources;
using Validator = Zentalia.Domain.Helpers.Validator;

namespace Zentalia.Billing.Interfaces
{
    public class TariffExtraChargeDialog : ExDialog, Zentalia.Component.Helpers.IDialog<TariffExtraCharge>
    {
        #region Fields
        /// <summary>
        /// Used by txtValue_TextChanged, which passes a 300 ms delay to Debounce before refreshing
        /// the spelled-out amount label.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();
        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent runs first so that every control field exists before SetEnabled, the
        /// title and Bind touch them.
        /// </summary>
        public TariffExtraChargeDialog(TariffExtraCharge model, Currency currency, GeneralProcess flag)
        {
            InitializeComponent();

            Flag = flag;
            Model = model;
            Currency = currency;
            // Input is enabled unless the flag is View.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(Resources.TariffExtraCharge);

            Bind();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Sets the dialog mode; with View, Save closes the dialog without validating or writing.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Edited in place: Read copies it into the controls on Load, and Write overwrites its
        /// fields only after validation has passed in Save.
        /// </summary>
        public TariffExtraCharge Model { get; set; }

        /// <summary>
        /// Filters both search combos by its Id and supplies the unit label and the value number
        /// format. Bind's lambdas read it when a search runs, so they always use the current value.
        /// </summary>
        public Currency Currency { get; set; }

        #endregion

        #region Methods

        #region Bind

        /// <summary>
        /// Fills the two enum combos and gives each search combo a data source function and a
        /// parameter factory. The factories are called for each search, so they pick up the current
        /// Currency. Account items are limited to the currency and to the Charge operation type.
        /// </summary>
        public void Bind()
        {
            cboTariffParam.SetDataSource<ParamTariff>("");
            cboChargeType.SetDataSource<ChargeType>("");

            cboTariff.Choose = Resources.Tariff;
            cboTariff.DataSourceFn = (p) => ((TariffAPI)TariffAPI.Instance).Search(p).ToDropDownItemModelList();
            cboTariff.SearchParamFn = () => new TariffSearch
            {
                CurrencyId = Currency.Id
            };

            cboExtraChargeAccountItem.DataSourceFn = (p) => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            cboExtraChargeAccountItem.SearchParamFn = () => new AccountItemSearch
            {
                CurrencyId = Currency.Id,
                AccountOperationType = AccountOperationType.Charge
            };
            cboExtraChargeAccountItem.ShowAll = true;
        }
        #endregion Bind

        #region InitEvent

        /// <summary>
        /// Runs from Load after Read, so the values set by Read do not trigger these handlers.
        /// Instead, each handler is invoked once by hand right after it is attached, bringing
        /// labels, read-only state and the tariff combo in line with the loaded model.
        /// </summary>
        public void InitEvent()
        {
            //registerEnglishInput
            txtItemName.RegisterPrimaryInputWith(txtNote);
            cboTariffParam.RegisterEnglishInputWith(txtParamFrom, txtParamTo, txtValue, cboTariff, cboChargeType, dtpEffectiveFromDate, dtpEffectiveToDate, cboExtraChargeAccountItem);
            //keyEnter
            txtItemName.RegisterKeyEnterNextControlWith(cboExtraChargeAccountItem, dtpEffectiveFromDate, dtpEffectiveToDate, cboTariffParam, txtParamFrom, txtParamTo, cboChargeType, txtValue, cboTariff, txtNote);
            //DateValue
            dtpEffectiveToDate.RegisterChangeValue(Model.EffectiveToDate.Equals(Consts.MAX_DATE) ? DateTime.Now : Model.EffectiveToDate, Consts.MAX_DATE);
            // Like the end date above, a start date equal to Consts.MIN_DATE is replaced by
            // DateTime.Now as the first argument, and the constant itself is passed as the second.
            dtpEffectiveFromDate.RegisterChangeValue(Model.EffectiveFromDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.EffectiveFromDate, Consts.MIN_DATE);
            //change event
            cboExtraChargeAccountItem.SelectedIndexChanged += cboExtraChargeAccountItem_SelectedIndexChanged;
            txtValue.TextChanged += txtValue_TextChanged;
            // Runs now so the spelled-out amount and the tariff combo state match the value loaded
            // by Read.
            txtValue_TextChanged(txtValue, EventArgs.Empty);
            cboTariffParam.SelectedIndexChanged += cboTariffParam_ValueChanged;
            // Runs now so the read-only state of the parameter bounds matches the loaded
            // ParamTariff.
            cboTariffParam_ValueChanged(cboTariffParam, new EventArgs());
            //chargeTypechange
            cboChargeType.SelectedIndexChanged += cboChargeType_SelectedIndexChanged;
            cboChargeType_SelectedIndexChanged(cboChargeType, EventArgs.Empty);
        }

        /// <summary>
        /// Shows a percentage unit for BaseOnPercentage and the currency otherwise. The tariff
        /// combo and its label are shown only for ChargeByTariff, and any other type clears the
        /// tariff selection.
        /// </summary>
        private void cboChargeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection there is nothing to update.
            if (cboChargeType.SelectedValue == null)
            {
                return;
            }
            lblCurrency_.Text = (ChargeType)cboChargeType.SelectedValue == ChargeType.BaseOnPercentage ? Resources.Percentage : Currency?.ToString();

            lblChargeByTariff.Visible = cboTariff.Visible = (ChargeType)cboChargeType.SelectedValue == ChargeType.ChargeByTariff;
            if ((ChargeType)cboChargeType.SelectedValue != ChargeType.ChargeByTariff)
            {
                cboTariff.SetValue(null);
            }
        }

        /// <summary>
        /// After an account item is picked, sets the unit label to the currency and reruns the
        /// amount handler so the spelled-out text uses that label.
        /// </summary>
        private void cboExtraChargeAccountItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboExtraChargeAccountItem.SelectedValue == null)
            {
                return;
            }
            lblCurrency_.Text = Currency.ToString();
            txtValue_TextChanged(txtValue, EventArgs.Empty);
        }

        /// <summary>
        /// Schedules the spelled-out amount to be rebuilt from txtValue and the unit label; text
        /// that is not numeric blanks it. For ChargeByTariff, a non-zero value clears and disables
        /// the tariff combo, and zero re-enables it with the choose prompt. For example, typing 5
        /// clears the tariff and typing 0 enables it again.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            _debounce.Debounce(300, (p) =>
            {
                // lblCurrency_.Text is read when the delayed action runs, not when it is
                // scheduled.
                lblReadChargeAmount_.Text = !Validator.IsNumeric(txtValue.Text) ? string.Empty : NumericExt.ReadDigit(txtValue.Text.ToDouble(), lblCurrency_.Text);
            }, null, DispatcherPriority.ApplicationIdle, null);

            if ((ChargeType)cboChargeType.SelectedValue == ChargeType.ChargeByTariff)
            {
                if (!txtValue.Text.ToDecimal().Equals(decimal.Zero))
                {
                    cboTariff.SetValue(null);
                    cboTariff.Enabled = false;
                    return;
                }
                cboTariff.Text = string.Format(Resources.Choose_, Resources.Tariff);
                cboTariff.Enabled = true;
            }
        }
        #endregion InitEvent
        #region Validation

        /// <summary>
        /// Uses the non-short-circuit | so every check runs and each field shows its own message at
        /// once, instead of stopping at the first failure. Returns true if any check fails.
        /// </summary>
        public bool InValid()
        {
            var b = false;
            //validate
            if (!txtItemName.IsValidRequired(lblItemName.Text, TabAlignment.Right) |
                !cboExtraChargeAccountItem.IsSelected(TabAlignment.Right) |
                inValidEffectiveDate() |
                !cboTariffParam.IsSelected(TabAlignment.Right) |
                !cboChargeType.IsSelected(TabAlignment.Right) |
                inValidParam() |
                inValidValue()
                )
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// Hides any earlier message first so that a corrected value clears it. It checks only that
        /// the text is numeric, not its range.
        /// </summary>
        private bool inValidValue()
        {
            panelValue.HideValidation();
            if (!Validator.IsNumeric(txtValue.Text))
            {
                panelValue.ShowValidation(Resources.MsgPleaseInputNumber, TabAlignment.Right);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the bounds only when the parameter is not None. Both bounds must be numeric, and
        /// To must not be below From, so equal bounds pass. For example, From 100 and To 50 shows
        /// the greater-than message naming 100.
        /// </summary>
        private bool inValidParam()
        {
            if ((ParamTariff)cboTariffParam.SelectedValue != ParamTariff.None)
            {
                panelParam.HideValidation();
                if (!Validator.IsNumeric(txtParamFrom.Text))
                {
                    panelParam.ShowValidation(Resources.ParamFrom + ": " + Resources.MsgPleaseInputNumber, TabAlignment.Right);
                    return true;
                }
                else if (!Validator.IsNumeric(txtParamTo.Text))
                {
                    panelParam.ShowValidation(Resources.ParamTo + ": " + Resources.MsgPleaseInputNumber, TabAlignment.Right);
                    return true;
                }
                else if (txtParamTo.Text.ToDecimal() < txtParamFrom.Text.ToDecimal())
                {
                    panelParam.ShowValidation(Resources.ParamTo + ": " + string.Format(Resources.MsgPleaseInputGreater_, txtParamFrom.Text), TabAlignment.Right);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An end date equal to the start date passes; an earlier end date shows a message that
        /// names the start date.
        /// </summary>
        private bool inValidEffectiveDate()
        {
            dtpEffectiveToDate.HideValidation();
            if (dtpEffectiveToDate.Value < dtpEffectiveFromDate.Value)
            {
                dtpEffectiveToDate.ShowValidation(string.Format(Resources.MsgPleaseInputGreater_, dtpEffectiveFromDate.Value.ToString()), TabAlignment.Right);
                return true;
            }
            return false;
        }

        #endregion Validation

        #region Read/Write

        /// <summary>
        /// Copies Model into the controls. The bounds use the quantity format and the value uses
        /// the unit price format for the currency's Id. This runs before InitEvent, so the change
        /// handlers are not yet attached.
        /// </summary>
        public void Read()
        {
            cboTariffParam.SelectedValue = Model.ParamTariff;
            txtParamFrom.Text = Model.ParamFrom.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity]);
            txtParamTo.Text = Model.ParamTo.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity]);
            txtValue.Text = Model.Value.ToString(FormatHelper.UnitPriceFormat(Currency.Id));
            cboExtraChargeAccountItem.SetValue(Model.AccountItem);
            lblCurrency_.Text = Currency?.ToString();
            txtNote.Text = Model.Note;
            txtItemName.Text = Model.ItemName ?? string.Empty;
            cboChargeType.SelectedValue = Model.ChargeType;
            // If the loaded tariff object is null, it is looked up by ValueTariffId through
            // TariffAPI.
            cboTariff.SetValue(Model.ValueTariff ?? TariffAPI.Instance.Find(Model.ValueTariffId));
            dtpEffectiveToDate.SetValue(Model.EffectiveToDate, Consts.MAX_DATE);
            dtpEffectiveFromDate.SetValue(Model.EffectiveFromDate, Consts.MIN_DATE);
        }

        /// <summary>
        /// Copies the controls into Model; Save calls it only after InValid passes. ValueTariffId
        /// keeps the chosen tariff only for ChargeByTariff; when no tariff is selected, or for any
        /// other type, it becomes 0.
        /// </summary>
        public void Write()
        {
            Model.ParamTariff = (ParamTariff)cboTariffParam.SelectedValue;
            Model.ParamFrom = txtParamFrom.Text.ToDecimal();
            Model.ParamTo = txtParamTo.Text.ToDecimal();
            Model.Value = txtValue.Text.ToDecimal();
            Model.ItemName = txtItemName.Text;
            Model.ChargeType = (ChargeType)cboChargeType.SelectedValue;
            // Unboxes to int; Save reaches here only after InValid has checked this combo with
            // IsSelected.
            Model.AccountItemId = (int)cboExtraChargeAccountItem.SelectedValue;
            Model.AccountItem = (AccountItem)cboExtraChargeAccountItem?.SelectedObject?.ItemObject;
            Model.EffectiveToDate = dtpEffectiveToDate.Value;
            Model.EffectiveFromDate = dtpEffectiveFromDate.Value;
            Model.ChargeType = (ChargeType)cboChargeType.SelectedValue;
            Model.Note = txtNote.Text;
            //Tariff for ChargeType = 4 (ChargeByTariff)
            Model.ValueTariffId = (ChargeType)cboChargeType.SelectedValue == ChargeType.ChargeByTariff ? ((int?)cboTariff.SelectedValue ?? 0) : 0;
        }
        #endregion Read/Write

        /// <summary>
        /// NoParam makes both bounds read-only on a control-colored panel; any other choice makes
        /// them editable on a window background.
        /// </summary>
        private void cboTariffParam_ValueChanged(object sender, EventArgs e)
        {
            if (cboTariffParam.SelectedValue == null)
            {
                return;
            }
            bool isNoParam = (ParamTariff)cboTariffParam.SelectedValue == ParamTariff.NoParam;
            panelParam.BackColor = isNoParam ? SystemColors.Control : SystemColors.Window;
            txtParamFrom.ReadOnly = txtParamTo.ReadOnly = isNoParam;
        }

        #region ButtonEvent

        /// <summary>
        /// In View mode it closes without validating. Otherwise a failed InValid leaves the dialog
        /// open with its messages shown; on success, Write updates Model before DialogResult is set
        /// to OK.
        /// </summary>
        public void Save()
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
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens the audit trail for Model with an empty unique reference.
        /// </summary>
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, sAuditTrailUniqueRef: "");
        }

        private void btnOk_Click(object sender, EventArgs e)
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
        #endregion ButtonEvent

        #region FormEvent

        /// <summary>
        /// Order matters here: if InitEvent ran before Read, the handlers would be attached first,
        /// and Read's assignments would fire them while loading.
        /// </summary>
        private void TariffExtraChargeDialog_Load(object sender, EventArgs e)
        {
            panelValue.BackColor = Flag == GeneralProcess.View || Flag == GeneralProcess.View ? SystemColors.Control : SystemColors.Window;
            Read();
            InitEvent();
        }
        #endregion FormEvent

        #endregion Methods

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ExSearchCombo cboExtraChargeAccountItem;
        private ComboBox cboTariffParam;
        private ExLabel lblNote_2;
        private TextBox txtNote;
        private ExLabel lblParamTariff;
        private ExLabel lblAccountItem;
        private ExLabel lblReadChargeAmount_;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private DateTimePicker dtpEffectiveToDate;
        private DateTimePicker dtpEffectiveFromDate;
        private ExLabel lblEffectiveFromDate;
        private ExLabel lblEffectiveToDate;
        private ExLabel lblChargeAmount;
        private Panel panelValue;
        private TextBox txtValue;
        private ExLabel lblCurrency_;
        private Panel panelParam;
        private ExLabel exLabel1;
        private TextBox txtParamTo;
        private TextBox txtParamFrom;
        private TextBox txtItemName;
        private ComboBox cboChargeType;
        private ExSearchCombo cboTariff;
        private ExLabel lblItemName;
        private ExLabel lblChargeByTariff;
        private ExLabel lblChargeType;

        /// <summary>
        /// Disposes the components container only on explicit disposal, then disposes the base
        /// dialog.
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
        /// Creates the controls, places them in the inherited container and the button bar, and
        /// attaches only the Click and Load handlers; the change handlers are attached in
        /// InitEvent. Layout stays suspended while children are added and is resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboExtraChargeAccountItem = new ExSearchCombo();
            this.cboTariffParam = new ComboBox();
            this.lblNote_2 = new ExLabel();
            this.txtNote = new TextBox();
            this.lblParamTariff = new ExLabel();
            this.lblAccountItem = new ExLabel();
            this.lblReadChargeAmount_ = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOK = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.dtpEffectiveFromDate = new DateTimePicker();
            this.dtpEffectiveToDate = new DateTimePicker();
            this.lblEffectiveToDate = new ExLabel();
            this.lblEffectiveFromDate = new ExLabel();
            this.lblChargeAmount = new ExLabel();
            this.panelValue = new Panel();
            this.txtValue = new TextBox();
            this.lblCurrency_ = new ExLabel();
            this.panelParam = new Panel();
            this.exLabel1 = new ExLabel();
            this.txtParamTo = new TextBox();
            this.txtParamFrom = new TextBox();
            this.txtItemName = new TextBox();
            this.cboChargeType = new ComboBox();
            this.cboTariff = new ExSearchCombo();
            this.lblItemName = new ExLabel();
            this.lblChargeByTariff = new ExLabel();
            this.lblChargeType = new ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelValue.SuspendLayout();
            this.panelParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblChargeType);
            this.container.Controls.Add(this.lblChargeByTariff);
            this.container.Controls.Add(this.lblItemName);
            this.container.Controls.Add(this.cboTariff);
            this.container.Controls.Add(this.cboChargeType);
            this.container.Controls.Add(this.txtItemName);
            this.container.Controls.Add(this.panelParam);
            this.container.Controls.Add(this.panelValue);
            this.container.Controls.Add(this.lblChargeAmount);
            this.container.Controls.Add(this.lblEffectiveFromDate);
            this.container.Controls.Add(this.lblEffectiveToDate);
            this.container.Controls.Add(this.dtpEffectiveToDate);
            this.container.Controls.Add(this.dtpEffectiveFromDate);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblReadChargeAmount_);
            this.container.Controls.Add(this.cboExtraChargeAccountItem);
            this.container.Controls.Add(this.cboTariffParam);
            this.container.Controls.Add(this.lblNote_2);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblParamTariff);
            this.container.Controls.Add(this.lblAccountItem);
            this.container.Size = new Size(800, 479);
            this.container.Text = "container";
            // 
            // cboExtraChargeAccountItem
            // 
            this.cboExtraChargeAccountItem.Choose = "";
            this.cboExtraChargeAccountItem.CustomSearchForm = null;
            this.cboExtraChargeAccountItem.DataSourceFn = null;
            this.cboExtraChargeAccountItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboExtraChargeAccountItem.FormattingEnabled = true;
            this.cboExtraChargeAccountItem.IsGirdViewColumn = false;
            this.cboExtraChargeAccountItem.LoadAll = true;
            this.cboExtraChargeAccountItem.Location = new Point(125, 27);
            this.cboExtraChargeAccountItem.Name = "cboExtraChargeAccountItem";
            this.cboExtraChargeAccountItem.SearchParamFn = null;
            this.cboExtraChargeAccountItem.SelectedItems = null;
            this.cboExtraChargeAccountItem.SelectedObject = null;
            this.cboExtraChargeAccountItem.ShowAll = false;
            this.cboExtraChargeAccountItem.Size = new Size(220, 27);
            this.cboExtraChargeAccountItem.TabIndex = 0;
            this.cboExtraChargeAccountItem.TextAll = "";
            // 
            // cboTariffParam
            // 
            this.cboTariffParam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboTariffParam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTariffParam.DropDownWidth = 144;
            this.cboTariffParam.FormattingEnabled = true;
            this.cboTariffParam.Location = new Point(541, 27);
            this.cboTariffParam.Name = "cboTariffParam";
            this.cboTariffParam.Size = new Size(72, 27);
            this.cboTariffParam.TabIndex = 4;
            // 
            // lblNote_2
            // 
            this.lblNote_2.AutoSize = true;
            this.lblNote_2.Location = new Point(17, 154);
            this.lblNote_2.Margin = new Padding(2);
            this.lblNote_2.Name = "lblNote_2";
            this.lblNote_2.Required = false;
            this.lblNote_2.Size = new Size(57, 19);
            this.lblNote_2.TabIndex = 65;
            this.lblNote_2.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new Point(125, 151);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(651, 255);
            this.txtNote.TabIndex = 9;
            // 
            // lblParamTariff
            // 
            this.lblParamTariff.AutoSize = true;
            this.lblParamTariff.Location = new Point(401, 31);
            this.lblParamTariff.Margin = new Padding(2);
            this.lblParamTariff.Name = "lblParamTariff";
            this.lblParamTariff.Required = true;
            this.lblParamTariff.Size = new Size(94, 19);
            this.lblParamTariff.TabIndex = 63;
            this.lblParamTariff.Text = "លក្ខខណ្ឌគណនា";
            // 
            // lblAccountItem
            // 
            this.lblAccountItem.AutoSize = true;
            this.lblAccountItem.Location = new Point(17, 31);
            this.lblAccountItem.Margin = new Padding(2);
            this.lblAccountItem.Name = "lblAccountItem";
            this.lblAccountItem.Required = true;
            this.lblAccountItem.Size = new Size(45, 19);
            this.lblAccountItem.TabIndex = 62;
            this.lblAccountItem.Text = "គណនី";
            // 
            // lblReadChargeAmount_
            // 
            this.lblReadChargeAmount_.Location = new Point(322, 410);
            this.lblReadChargeAmount_.Margin = new Padding(2);
            this.lblReadChargeAmount_.Name = "lblReadChargeAmount_";
            this.lblReadChargeAmount_.Required = false;
            this.lblReadChargeAmount_.Size = new Size(454, 19);
            this.lblReadChargeAmount_.TabIndex = 76;
            this.lblReadChargeAmount_.Text = "ទឹកប្រាក់";
            this.lblReadChargeAmount_.TextAlign = ContentAlignment.MiddleRight;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(798, 36);
            this.exPanel.TabIndex = 77;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(658, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(581, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new Point(477, 3);
            this.btnOK.Margin = new Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new Size(100, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new Point(2, 3);
            this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new Size(77, 27);
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new EventHandler(this.btnChangeLog_Click);
            // 
            // dtpEffectiveFromDate
            // 
            this.dtpEffectiveFromDate.CustomFormat = "dd-MM-yyyy";
            this.dtpEffectiveFromDate.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpEffectiveFromDate.Location = new Point(125, 89);
            this.dtpEffectiveFromDate.Margin = new Padding(2);
            this.dtpEffectiveFromDate.Name = "dtpEffectiveFromDate";
            this.dtpEffectiveFromDate.Size = new Size(220, 27);
            this.dtpEffectiveFromDate.TabIndex = 2;
            // 
            // dtpEffectiveToDate
            // 
            this.dtpEffectiveToDate.CustomFormat = "dd-MM-yyyy";
            this.dtpEffectiveToDate.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveToDate.Format = DateTimePickerFormat.Custom;
            this.dtpEffectiveToDate.Location = new Point(125, 120);
            this.dtpEffectiveToDate.Margin = new Padding(2);
            this.dtpEffectiveToDate.Name = "dtpEffectiveToDate";
            this.dtpEffectiveToDate.Size = new Size(220, 27);
            this.dtpEffectiveToDate.TabIndex = 3;
            // 
            // lblEffectiveToDate
            // 
            this.lblEffectiveToDate.AutoSize = true;
            this.lblEffectiveToDate.Location = new Point(17, 124);
            this.lblEffectiveToDate.Margin = new Padding(2);
            this.lblEffectiveToDate.Name = "lblEffectiveToDate";
            this.lblEffectiveToDate.Required = false;
            this.lblEffectiveToDate.Size = new Size(84, 19);
            this.lblEffectiveToDate.TabIndex = 81;
            this.lblEffectiveToDate.Text = "ប្រសិទ្ធភាពដល់";
            // 
            // lblEffectiveFromDate
            // 
            this.lblEffectiveFromDate.AutoSize = true;
            this.lblEffectiveFromDate.Location = new Point(17, 93);
            this.lblEffectiveFromDate.Margin = new Padding(2);
            this.lblEffectiveFromDate.Name = "lblEffectiveFromDate";
            this.lblEffectiveFromDate.Required = false;
            this.lblEffectiveFromDate.Size = new Size(92, 19);
            this.lblEffectiveFromDate.TabIndex = 82;
            this.lblEffectiveFromDate.Text = "ប្រសិទ្ធភាពចាប់ពី";
            // 
            // lblChargeAmount
            // 
            this.lblChargeAmount.AutoSize = true;
            this.lblChargeAmount.Location = new Point(401, 93);
            this.lblChargeAmount.Margin = new Padding(2);
            this.lblChargeAmount.Name = "lblChargeAmount";
            this.lblChargeAmount.Required = true;
            this.lblChargeAmount.Size = new Size(68, 19);
            this.lblChargeAmount.TabIndex = 83;
            this.lblChargeAmount.Text = "គិតទឹកប្រាក់";
            // 
            // panelValue
            // 
            this.panelValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelValue.BackColor = SystemColors.Window;
            this.panelValue.BorderStyle = BorderStyle.FixedSingle;
            this.panelValue.Controls.Add(this.txtValue);
            this.panelValue.Controls.Add(this.lblCurrency_);
            this.panelValue.Location = new Point(541, 89);
            this.panelValue.Name = "panelValue";
            this.panelValue.Padding = new Padding(0, 3, 2, 0);
            this.panelValue.Size = new Size(235, 27);
            this.panelValue.TabIndex = 7;
            // 
            // txtValue
            // 
            this.txtValue.BorderStyle = BorderStyle.None;
            this.txtValue.Dock = DockStyle.Fill;
            this.txtValue.Location = new Point(0, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(197, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = DockStyle.Right;
            this.lblCurrency_.Location = new Point(197, 3);
            this.lblCurrency_.Margin = new Padding(0);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Required = false;
            this.lblCurrency_.Size = new Size(34, 19);
            this.lblCurrency_.TabIndex = 78;
            this.lblCurrency_.Text = "KHR";
            this.lblCurrency_.TextAlign = ContentAlignment.TopCenter;
            // 
            // panelParam
            // 
            this.panelParam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelParam.BackColor = SystemColors.Window;
            this.panelParam.BorderStyle = BorderStyle.FixedSingle;
            this.panelParam.Controls.Add(this.exLabel1);
            this.panelParam.Controls.Add(this.txtParamTo);
            this.panelParam.Controls.Add(this.txtParamFrom);
            this.panelParam.Location = new Point(616, 27);
            this.panelParam.Name = "panelParam";
            this.panelParam.Padding = new Padding(0, 3, 3, 0);
            this.panelParam.Size = new Size(160, 27);
            this.panelParam.TabIndex = 5;
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.Dock = DockStyle.Fill;
            this.exLabel1.ForeColor = Color.DimGray;
            this.exLabel1.Location = new Point(60, 3);
            this.exLabel1.Margin = new Padding(3, 1, 3, 0);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = false;
            this.exLabel1.Size = new Size(32, 19);
            this.exLabel1.TabIndex = 53;
            this.exLabel1.Text = "ដល់";
            this.exLabel1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // txtParamTo
            // 
            this.txtParamTo.BorderStyle = BorderStyle.None;
            this.txtParamTo.Dock = DockStyle.Right;
            this.txtParamTo.Location = new Point(89, 3);
            this.txtParamTo.Margin = new Padding(2);
            this.txtParamTo.Name = "txtParamTo";
            this.txtParamTo.Size = new Size(66, 20);
            this.txtParamTo.TabIndex = 1;
            this.txtParamTo.Text = "1000";
            this.txtParamTo.TextAlign = HorizontalAlignment.Right;
            // 
            // txtParamFrom
            // 
            this.txtParamFrom.BorderStyle = BorderStyle.None;
            this.txtParamFrom.Dock = DockStyle.Left;
            this.txtParamFrom.Location = new Point(0, 3);
            this.txtParamFrom.Margin = new Padding(2);
            this.txtParamFrom.Name = "txtParamFrom";
            this.txtParamFrom.Size = new Size(60, 20);
            this.txtParamFrom.TabIndex = 0;
            this.txtParamFrom.Text = "0";
            this.txtParamFrom.TextAlign = HorizontalAlignment.Right;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new Point(125, 58);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new Size(220, 27);
            this.txtItemName.TabIndex = 1;
            // 
            // cboChargeType
            // 
            this.cboChargeType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboChargeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboChargeType.FormattingEnabled = true;
            this.cboChargeType.Location = new Point(541, 58);
            this.cboChargeType.Name = "cboChargeType";
            this.cboChargeType.Size = new Size(235, 27);
            this.cboChargeType.TabIndex = 6;
            // 
            // cboTariff
            // 
            this.cboTariff.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboTariff.Choose = "";
            this.cboTariff.CustomSearchForm = null;
            this.cboTariff.DataSourceFn = null;
            this.cboTariff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTariff.FormattingEnabled = true;
            this.cboTariff.IsGirdViewColumn = false;
            this.cboTariff.LoadAll = true;
            this.cboTariff.Location = new Point(541, 120);
            this.cboTariff.Name = "cboTariff";
            this.cboTariff.SearchParamFn = null;
            this.cboTariff.SelectedItems = null;
            this.cboTariff.SelectedObject = null;
            this.cboTariff.ShowAll = false;
            this.cboTariff.Size = new Size(235, 27);
            this.cboTariff.TabIndex = 8;
            this.cboTariff.TextAll = "";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new Point(17, 62);
            this.lblItemName.Margin = new Padding(2);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Required = true;
            this.lblItemName.Size = new Size(43, 19);
            this.lblItemName.TabIndex = 94;
            this.lblItemName.Text = "ឈ្មោះ";
            // 
            // lblChargeByTariff
            // 
            this.lblChargeByTariff.AutoSize = true;
            this.lblChargeByTariff.Location = new Point(401, 124);
            this.lblChargeByTariff.Name = "lblChargeByTariff";
            this.lblChargeByTariff.Required = true;
            this.lblChargeByTariff.Size = new Size(120, 19);
            this.lblChargeByTariff.TabIndex = 96;
            this.lblChargeByTariff.Text = "គិតប្រាក់តាមតារាងតម្លៃ";
            // 
            // lblChargeType
            // 
            this.lblChargeType.AutoSize = true;
            this.lblChargeType.Location = new Point(401, 62);
            this.lblChargeType.Name = "lblChargeType";
            this.lblChargeType.Required = true;
            this.lblChargeType.Size = new Size(100, 19);
            this.lblChargeType.TabIndex = 97;
            this.lblChargeType.Text = "ប្រភេទការគិតប្រាក់";
            // 
            // TariffExtraChargeDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.ClientSize = new Size(800, 500);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TariffExtraChargeDialog";
            this.Text = "TariffExtraChargeDialog";
            this.Load += new EventHandler(this.TariffExtraChargeDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panelValue.ResumeLayout(false);
            this.panelValue.PerformLayout();
            this.panelParam.ResumeLayout(false);
            this.panelParam.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
