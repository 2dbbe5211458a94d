/*
 * Drives an edit dialog for one Feedback record: the constructor binds the lookup combos, copies
 * Model into the controls, and only then attaches the change handlers, so that filling the
 * controls does not run the handlers. While the dialog is open, _customer and _installation hold
 * the current selection. The customer search box, the installation combo and the handlers keep the
 * two consistent with each other. Save runs InValid, then Write copies the controls back into
 * Model, and then one Add, Update or Remove call is sent to FeedbackAPI according to Flag. A
 * non-null result from that call replaces Model and closes the dialog with OK.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;
using CustomerSearchDialog = Zentalia.Payment.Interfaces.CustomerSearchDialog;

namespace Zentalia.Customer.Interfaces
{
    using Customer = Zentalia.Domain.Models.Customer;

    public class FeedbackDialog : ExDialog, IDialog<Feedback>
    {
        /// <summary>
        /// Only InitEvent reads this property, and it runs inside the constructor, so assigning it
        /// after construction has no effect on the search box.
        /// </summary>
        public bool CanChangeCustomer { get; set; } = true;
        public FeedbackDialog(Feedback model, GeneralProcess flag , bool canChangeCustomer = true)
        {
            InitializeComponent();
            Model = model;
            _customer = model.Customer;
            _installation = model.Installation;
            CanChangeCustomer = canChangeCustomer;
            Flag = flag;
            // Editing is enabled only when the flag is neither Remove nor View.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = this.GetTextDialog(Flag, Resources.Feedback);

            // The order matters: Read must fill the controls before InitEvent subscribes to
            // SelectedIndexChanged. Otherwise loading the stored status or type would run the
            // status and type handlers.
            Bind();
            Read();
            InitEvent();
        }
        /// <summary>
        /// After a successful save this holds the object returned by FeedbackAPI, not the instance
        /// passed to the constructor.
        /// </summary>
        public Feedback Model { get; set; }
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// The installation currently selected. Write takes Model.CustomerId from this field, not
        /// from _customer.
        /// </summary>
        private Installation _installation;
        private Customer _customer;
        /// <summary>
        /// Set inside the save call before the API is invoked. From then on, Save stops after
        /// Write, and OnClosed reports OK.
        /// </summary>
        private bool _isModelUpdate;

        public void Bind()
        {
            cboStatus.SetLookUpDataSource(LookupAPI.Instance.Search(new LookupSearch
            {
                LookupGroupId = LookupType.FeedbackStatus
            }));

            // Only top-level types, those whose ParentId is 0, are offered. The filter is in the
            // search parameter and is applied again to the results.
            cboType.DataSourceFn = p => FeedbackTypeAPI.Instance.Search(p).Where(x => x.ParentId == 0).ToList().ToDropDownItemModelList();
            cboType.SearchParamFn = () => new FeedbackTypeSearch { ParentId = 0 };
            BindInstallationInCombobox(Model.CustomerId);

            // A new record with type id 0 leaves the subtype combo unbound until
            // cboType_IndexChanged binds it.
            if(Model.FeedbackTypeId != 0)
            {
                BindSubTypeInCombobox(Model.FeedbackTypeId);
            }

        }

        private void BindInstallationInCombobox(int customerId)
        {
            // The lambdas capture customerId, so each call replaces the data source. Later
            // searches list only installations of that customer in the current branch.
            cboInstallation.DataSourceFn = p => InstallationAPI.Instance.Search(p).ToDropDownItemModelList();
            cboInstallation.SearchParamFn = () => new InstallationSearch()
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                CustomerId = customerId,
            };
        }

        private void BindSubTypeInCombobox(int parentId)
        {
            cboSubType.DataSourceFn = p => FeedbackTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboSubType.SearchParamFn = () => new FeedbackTypeSearch { ParentId = parentId };
        }

        public void InitEvent()
        {
            lblContactInfo.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            _btnCopyCustomerInfo.FlatAppearance.BorderColor = Color.White;
            _btnCopyCustomerInfo.FlatStyle = FlatStyle.Flat;
            userCustomerInofTooltip.ToolTipTitle = Properties.Resources.UseCustomerInformation;
            userCustomerInofTooltip.SetToolTip(_btnCopyCustomerInfo, Properties.Resources.ClickToCopyCustomerInformation);
            phoneToolTip.ToolTipTitle = Resources.Phone.Translate();
            phoneToolTip.SetToolTip(imgTipPhone, Resources.PhoneTip);

            // These fields are filled by Read and the status handler and are never typed in.
            txtRecordDate.ReadOnly = txtRecordBy.ReadOnly = txtCloseDate.ReadOnly = txtCloseBy.ReadOnly = txtCaseNo.ReadOnly = true;

            cboInstallation.RegisterEnglishInput();
            cboType.RegisterPrimaryInputWith(cboSubType, cboStatus);
            txtCaseNo.RegisterKeyEnterNextControlWith(cboInstallation, cboType, cboSubType, cboStatus, txtRecordDate, txtRecordBy, txtCloseDate, txtCloseBy);

            // Two search modes are offered. Consumer id switches the keyboard to English and
            // customer info switches it to the primary language. QuickSearch reads whichever mode
            // is selected, and customer info is the default.
            txtCustomerSearch.AddMenuPattern(CustomerSearchKey.ConsumerId.ToString(), CustomerSearchKey.ConsumerId, Properties.Resources.money, Resources.ConsumerNo, Conts.KeyShourtcut[CustomerSearchKey.ConsumerId], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.English;
            });
            txtCustomerSearch.AddMenuPattern(CustomerSearchKey.Customer.ToString(), CustomerSearchKey.Customer, Properties.Resources.customer, Resources.CustomerInfo, Conts.KeyShourtcut[CustomerSearchKey.Customer], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.Primary;
            });
            txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.Customer);
            txtCustomerSearch.QuickSearch += txtCustomerSearch_QuickSearch;
            txtCustomerSearch.CanceledSearch += txtCustomerSearch_CanceledSearch;
            cboInstallation.SelectedIndexChanged += cboInstallation_IndexChanged;
            cboStatus.SelectedIndexChanged += cboStatus_IndexChanged;
            cboType.SelectedIndexChanged += cboType_IndexChanged;
            imgTipPhone.Click += toolTip_Show;
            _btnCopyCustomerInfo.Click += btnUseCustomerInfo_Click;
            // In Add mode the installation combo is enabled; otherwise it is disabled. The
            // assignment two lines down overrides the search box's state, so in the end the box
            // follows CanChangeCustomer alone.
            cboInstallation.Enabled = txtCustomerSearch.Enabled = Flag == GeneralProcess.Add;
            // The handler was attached after Read had already set the installation, so it is
            // called by hand once here. This resolves _installation and _customer for an existing
            // record.
            if (Model.InstallationId != 0)
            {
                cboInstallation_IndexChanged(cboInstallation, EventArgs.Empty);
            }
            txtCustomerSearch.Enabled = CanChangeCustomer;

            txtContactPhone.RegisterInputPhone();
        }

        private void txtCustomerSearch_CanceledSearch(object sender, EventArgs e)
        {
            // Cancelling unlocks the box and forgets the customer. The installation combo keeps
            // its current binding.
            txtCustomerSearch.ReadOnly = false;
            _customer = null;
        }

        private async void txtCustomerSearch_QuickSearch(object sender, EventArgs e)
        {
            // The serialized search parameter is a list holding one pair: the selected key and the
            // typed text.
            List<KeyValuePair<CustomerSearchKey, string>> @params = new List<KeyValuePair<CustomerSearchKey, string>>();

            var searchBy = (CustomerSearchKey)txtCustomerSearch.SelectedPattern;
            var searchType = CustomerSearchType.ByProductType;
            var search = new CustomerSearch
            {
                CompanyId = ShareAPI.Instance.Company.Id,
            };
            List<CustomerListModel> list = new List<CustomerListModel>();   

            if (searchBy == CustomerSearchKey.Customer)
            {
                searchType = CustomerSearchType.ByProductType;
                @params.Add(new KeyValuePair<CustomerSearchKey, string>(searchBy, txtCustomerSearch.Text));
                search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(@params);

                list = await this.RunAsync(() => CustomerAPI.Instance.List<CustomerListModel>(search));
                // A null list ends the search without changes. A mode other than the two handled
                // leaves the list empty, which falls through to the search dialog.
                if (list is null)
                    return;
            }
            else if (searchBy == CustomerSearchKey.ConsumerId)
            {
                searchType = CustomerSearchType.ByIDType;
                @params.Add(new KeyValuePair<CustomerSearchKey, string>(searchBy, txtCustomerSearch.Text));
                search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(@params);

                list = await this.RunAsync(() => CustomerAPI.Instance.List<CustomerListModel>(search));
                if (list is null) 
                    return;
            }

            // With exactly one match, the full customer is fetched and shown as "Code Name"
            // without opening a dialog. If the current installation belongs to someone else, it is
            // cleared.
            if(list.Count == 1)
            {
                var customer = list.FirstOrDefault();

                _customer = await this.RunAsync(() => CustomerAPI.Instance.Find(customer.Id));
                txtCustomerSearch.TextBox.Text = _customer.Code + " " + _customer.Name;
                BindInstallationInCombobox(_customer.Id);
                if((_installation?.CustomerId ?? 0) != _customer.Id)
                {
                    _installation = null;
                    cboInstallation.Enabled = true;
                    cboInstallation.SetValue(null);
                }
            }
            else
            {
                // With zero or several matches, the user picks in CustomerSearchDialog. That
                // dialog is opened with the same text and mode.
                var customerSearchDialog = new CustomerSearchDialog(txtCustomerSearch.Text, searchType, (CustomerSearchKey)txtCustomerSearch.SelectedPattern, false);
                if (customerSearchDialog.ShowDialog() == DialogResult.OK && customerSearchDialog.Model is not null)
                {
                    txtCustomerSearch.ReadOnly = true;
                    _customer = customerSearchDialog.Model;

                    txtCustomerSearch.TextBox.Text = _customer.Code + " " + _customer.Name;
                    BindInstallationInCombobox(_customer.Id);
                    // An installation belonging to another customer is cleared. If the customers
                    // match and the dialog returned an installation, that installation is selected
                    // instead.
                    if ((_installation?.CustomerId ?? 0) != _customer.Id)
                    {
                        cboInstallation.Enabled = true;
                        cboInstallation.SetValue(null);
                    }
                    else if (customerSearchDialog.Installation is not null)
                    {
                        cboInstallation.Enabled = true;
                        cboInstallation.SetValue(customerSearchDialog.Installation);
                    }

                    // This return skips the rebind below, which only runs when the dialog was
                    // cancelled or returned no customer.
                    return;
                }
                // After a cancelled pick, the installation list is bound to customer id 0.
                BindInstallationInCombobox(0);
            }

        }

        private void btnUseCustomerInfo_Click(object sender, EventArgs e)
        {
            // The copy works only while editing, and only once a customer is known. It overwrites
            // any contact name and phone already typed.
            if(Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                if (_customer != null)
                {
                    txtContactName.Text = _customer.Name;
                    txtContactPhone.Text = _customer.Phone;
                }
            }
        }
        private void toolTip_Show(object sender, EventArgs e)
        {
            var picture = sender as System.Windows.Forms.PictureBox;

            if (picture != null)
            {
                // The handler checks the control name, so it reacts only to the phone help icon.
                if (picture.Name.Equals("imgTipPhone"))
                {
                    phoneToolTip.ToolTipTitle = Resources.Phone.Translate();
                    phoneToolTip.SetToolTip(imgTipPhone, Resources.PhoneTip);
                }
            }
        }

        public bool InValid()
        {
            // This returns true when the form is invalid. The non-short-circuit | runs every
            // check, so each failing control is marked at once and the upload warning can appear
            // alongside them.
            if (!cboInstallation.IsSelected(TabAlignment.Right) |
                !cboType.IsSelected(TabAlignment.Right) |
                !cboStatus.IsSelected(TabAlignment.Right) |
                !txtContactName.IsValidRequired(lblName.Text, TabAlignment.Right) |
                !txtContactPhone.IsValidRequired(lblPhone.Text, TabAlignment.Right) |
                inValidUpload()
                )
            {
                tabControl1.SelectedTab = tabGeneralInformation;
                return true;
            }
            // The phone format is checked only after all required fields pass, and only when the
            // phone box is not empty.
            if(!string.IsNullOrEmpty(txtContactPhone.Text) && !txtContactPhone.IsValidPhone(TabAlignment.Right))
            {
                tabControl1.SelectedTab = tabGeneralInformation;
                return true;
            }
            return false;
        }

        private bool inValidUpload()
        {
            // Both failed uploads and uploads still running block the save.
            if (exAttachments.AnyFailUpload() || exAttachments.AnyUploading())
            {
                MsgBox.ShowWarning(Resources.MsgDocumentFailorUploading, this.Text);
                return true;
            }
            return false;
        }

        public async void Read()
        {
            txtCaseNo.Text = Model?.CaseNo ?? string.Empty;

            if(Model.CustomerId != 0 || Model.Customer != null)
            {
                // Looked up in step like the lookups below: an await here would let the constructor
                // attach the handlers before the status is set, and restamp a closed case.
                Customer customer = Model?.Customer ?? CustomerAPI.Instance.Find(Model.CustomerId);
                _customer = customer;
                txtCustomerSearch.TextBox.Text = _customer.Code + " " + _customer.Name ;
            }

            // A date not later than Consts.MIN_DATE counts as unset and is shown as "-".
            txtRecordDate.Text = Model.RecordDate > Consts.MIN_DATE ? Model.RecordDate.ToShortDateString() : "-";
            txtCloseDate.Text = Model.CloseDate > Consts.MIN_DATE ? Model.CloseDate.ToShortDateString() : "-";
            txtRecordBy.Text = Model?.RecordBy ?? "-";
            txtCloseBy.Text = Model?.CloseBy ?? "-";
            // A new record always starts as Open. Other modes show the stored status, or 0 when
            // Model is null.
            cboStatus.SelectedValue = Flag != GeneralProcess.Add ? Model?.FeedbackStatusId ?? 0 : (int)FeedbackStatus.Open;
            cboType.SetValue(Model.FeedbackType ?? FeedbackTypeAPI.Instance.Find(Model?.FeedbackTypeId ?? 0));
            // The combo gets the loaded installation, or one found by id. The field itself takes
            // only Model.Installation, which may be null until InitEvent resolves it.
            cboInstallation.SetValue(Model.Installation ?? InstallationAPI.Instance.Find(Model?.InstallationId ?? 0));
            _installation = Model.Installation;
            txtNote.Text = Model?.Note ?? string.Empty;
            // The subtype is always looked up by id. A record without a subtype looks up id 0.
            cboSubType.SetValue(FeedbackTypeAPI.Instance.Find(Model?.SubTypeId ?? 0));
            txtContactName.Text = Model.ContactName;
            txtContactPhone.Text = Model.ContactPhone;
            txtContactNote.Text = Model.ContactNote;
            // Everything before this await runs during the constructor. The attachment load and
            // the enabling of the attachment controls finish later on the UI thread.
            await exAttachments.SetValueAsync(Model.Attachments);
            exAttachments.PropertyEnable(cboStatus.Enabled);
        }
        public void Write()
        {
            Model.CaseNo = txtCaseNo.Text;
            // These casts rely on InValid having confirmed that installation, type and status are
            // selected.
            Model.InstallationId = (int)cboInstallation.SelectedValue;
            Model.FeedbackTypeId = (int)cboType.SelectedValue;
            Model.SubTypeId = cboSubType.SelectedValue == null ? 0 : (int)cboSubType.SelectedValue;
            // RecordDate is stamped with the current time only on the first save. After that the
            // stored value is kept.
            Model.RecordDate = Model.RecordDate <= Consts.MIN_DATE ? DateTime.Now : Model.RecordDate;
            Model.RecordBy = txtRecordBy.Text;
            Model.FeedbackStatusId = (int)cboStatus.SelectedValue;
            Model.Attachments = exAttachments.GetValue();
            // The customer is taken from the selected installation, so it follows whichever
            // installation is chosen.
            Model.CustomerId = this._installation.CustomerId;
            Model.Note = txtNote.Text;
            Model.SubTypeId = (int)(cboSubType?.SelectedValue ?? 0);
            Model.BranchId = ShareAPI.Instance.Branch.Id;
            Model.ContactName = txtContactName.Text;
            Model.ContactPhone = txtContactPhone.Text;
            Model.ContactNote = txtContactNote.Text;
        }
        public async void Save()
        {
            // View mode only closes; nothing is validated or sent.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            Write();

            // Write still runs, so Model reflects the form, but no second API call is sent. For
            // example, a second click while the first call is pending, or after it failed, stops
            // here.
            if (_isModelUpdate)
            {
                return;
            }

            var result = await this.RunAsync(() =>
            {

                // Each branch sets _isModelUpdate before calling the API. Any Flag other than the
                // three handled returns null and leaves the flag unchanged.
                if (Flag == GeneralProcess.Add)
                {
                    _isModelUpdate = true;
                    return FeedbackAPI.Instance.Add(Model);
                }

                if (Flag == GeneralProcess.Update)
                {
                    _isModelUpdate = true;
                    return FeedbackAPI.Instance.Update(Model);
                }

                if (Flag == GeneralProcess.Remove)
                {
                    _isModelUpdate = true;
                    return FeedbackAPI.Instance.Remove(Model);
                }


                return null;
            }, true);
            // Model is replaced by the returned object; a null result keeps Model as written and
            // the dialog open.
            if (result != null)
            {
                Model = result;
                this.DialogResult = DialogResult.OK;

            }

        }
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        private void cboInstallation_IndexChanged(object sendre, EventArgs e)
        {
            // An empty selection is ignored, so clearing the combo keeps the previous
            // _installation.
            if (cboInstallation.SelectedValue == null)
                    return;
            // The installation is fetched again only when the selected id differs from the one
            // already held. The held one is compared as 0 when it is null.
            if ((int)cboInstallation.SelectedValue != (_installation?.Id ?? 0))
            {
                _installation = InstallationAPI.Instance.Find((int)cboInstallation.SelectedValue);
            }
            // Picking an installation of another customer switches the customer to match. For
            // example, installation 42 owned by customer 7 while _customer is 5: _customer becomes
            // 7, the box shows 7's code and name, and the list is rebound to 7's installations.
            if ((_customer?.Id ?? 0) != _installation.CustomerId)
            {
                _customer = _installation.Customer ?? CustomerAPI.Instance.Find(_installation?.CustomerId ?? 0);
                txtCustomerSearch.TextBox.Text = _customer.Code + " " + _customer.Name;
                BindInstallationInCombobox(_customer.Id);
            }
        }
        private void cboStatus_IndexChanged(object sender, EventArgs e)
        {
            if (cboStatus.SelectedValue == null)
                return;
            // Choosing Closed stamps the current time and user both on the form and on Model.
            // Choosing any other status resets both to MIN_DATE and an empty name. Leaving Closed
            // and returning restamps with the new time.
            if ((FeedbackStatus)cboStatus.SelectedValue == FeedbackStatus.Closed)
            {
                txtCloseDate.Text = DateTime.Now.ToShortDateString();
                txtCloseBy.Text = ShareAPI.Instance.FormalUserName;
                Model.CloseDate = DateTime.Now;
                Model.CloseBy = txtCloseBy.Text;
            }
            else
            {
                txtCloseDate.Text = "-";
                txtCloseBy.Text = "-";
                Model.CloseDate = Consts.MIN_DATE;
                Model.CloseBy = string.Empty;
            }
        }
        private void cboType_IndexChanged(object sender, EventArgs e)
        {
            if (cboType.SelectedValue == null)
                return;
            // A subtype whose parent is the chosen type is kept. For example, subtype 12 with
            // ParentId 3: choosing type 3 returns here, while choosing type 4 rebinds the list to
            // parent 4 and clears the subtype.
            if (FeedbackTypeAPI.Instance.Find((int)(cboSubType?.SelectedValue ?? 0))?.ParentId == (int)cboType.SelectedValue)
                return;

            BindSubTypeInCombobox((int)cboType.SelectedValue);
            cboSubType.SetValue(null);
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        protected override void OnClosed(EventArgs e)
        {
            if (_isModelUpdate)
            {
                // Once a save has been sent, closing by any path reports OK to the caller.
                DialogResult = DialogResult.OK;
            }
            base.OnClosed(e);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+C runs the customer-info copy. Returning true marks the key as handled, so it
            // is not passed on to the focused control as a copy.
            if(keyData == (Keys.C | Keys.Control))
            {
                btnUseCustomerInfo_Click(_btnCopyCustomerInfo, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData); 
        }

        #region Designer
        /// <summary>
        /// Owns both tooltips, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabGeneralInformation;
        private TabPage tabAttachments;
        private ExFile exAttachments;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private Label lblContactNote;
        private TextBox txtContactNote;
        private TextBox txtContactPhone;
        private ExLabel lblName;
        private TextBox txtContactName;
        private ExLabel lblContactInfo;
        private TextBox txtCaseNo;
        private Label lblCaseNo;
        private ExSearchCombo cboSubType;
        private TextBox txtCloseBy;
        private TextBox txtCloseDate;
        private Label lblCloseDateAndCloseBy;
        private TextBox txtRecordBy;
        private TextBox txtRecordDate;
        private Label lblRecordDateAndRecordBy;
        private ComboBox cboStatus;
        private Label lblStatus;
        private ExSearchCombo cboType;
        private ExLabel lblType;
        private ExLabel lblCustomer;
        private ExSearchCombo cboInstallation;
        private ExLabel lblInstallation;
        private Label label1;
        private TextBox txtNote;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLabel lblPhone;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the general-information and attachments tabs and the bottom bar. In that bar,
        /// Save goes through btnOK_Click to Save, Close only closes the form, and the change-log
        /// button opens the audit trail for Model.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabAttachments = new System.Windows.Forms.TabPage();
            this.exAttachments = new Zentalia.Component.ExFile();
            this.tabGeneralInformation = new System.Windows.Forms.TabPage();
            this.txtCustomerSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblContactInfo = new Zentalia.Component.ExLabel();
            this._btnCopyCustomerInfo = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPhone = new Zentalia.Component.ExLabel();
            this.imgTipPhone = new System.Windows.Forms.PictureBox();
            this.lblContactNote = new System.Windows.Forms.Label();
            this.txtContactNote = new System.Windows.Forms.TextBox();
            this.txtContactPhone = new System.Windows.Forms.TextBox();
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.txtCaseNo = new System.Windows.Forms.TextBox();
            this.lblCaseNo = new System.Windows.Forms.Label();
            this.cboSubType = new Zentalia.Component.ExSearchCombo();
            this.txtCloseBy = new System.Windows.Forms.TextBox();
            this.txtCloseDate = new System.Windows.Forms.TextBox();
            this.lblCloseDateAndCloseBy = new System.Windows.Forms.Label();
            this.txtRecordBy = new System.Windows.Forms.TextBox();
            this.txtRecordDate = new System.Windows.Forms.TextBox();
            this.lblRecordDateAndRecordBy = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cboType = new Zentalia.Component.ExSearchCombo();
            this.lblType = new Zentalia.Component.ExLabel();
            this.lblCustomer = new Zentalia.Component.ExLabel();
            this.cboInstallation = new Zentalia.Component.ExSearchCombo();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.phoneToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.userCustomerInofTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.container.SuspendLayout();
            this.tabAttachments.SuspendLayout();
            this.tabGeneralInformation.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.tabControl1);
            this.container.Size = new System.Drawing.Size(716, 434);
            this.container.Text = "container";
            // 
            // tabAttachments
            // 
            this.tabAttachments.Controls.Add(this.exAttachments);
            this.tabAttachments.Location = new System.Drawing.Point(4, 28);
            this.tabAttachments.Name = "tabAttachments";
            this.tabAttachments.Padding = new System.Windows.Forms.Padding(3);
            this.tabAttachments.Size = new System.Drawing.Size(278, 160);
            this.tabAttachments.TabIndex = 1;
            this.tabAttachments.Text = "ឯកសារភ្ជាប់";
            this.tabAttachments.UseVisualStyleBackColor = true;
            // 
            // exAttachments
            // 
            this.exAttachments.AllowDrop = true;
            this.exAttachments.BackColor = System.Drawing.Color.Transparent;
            this.exAttachments.CanAdd = true;
            this.exAttachments.CanEdit = true;
            this.exAttachments.CanRemove = true;
            this.exAttachments.CanView = true;
            this.exAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exAttachments.Executing = false;
            this.exAttachments.IsLoading = false;
            this.exAttachments.Location = new System.Drawing.Point(3, 3);
            this.exAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.exAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.AllMenu;
            this.exAttachments.Name = "exAttachments";
            this.exAttachments.ShowContainerBorder = false;
            this.exAttachments.Size = new System.Drawing.Size(272, 154);
            this.exAttachments.TabIndex = 0;
            // 
            // tabGeneralInformation
            // 
            this.tabGeneralInformation.Controls.Add(this.txtCustomerSearch);
            this.tabGeneralInformation.Controls.Add(this.flowLayoutPanel5);
            this.tabGeneralInformation.Controls.Add(this.flowLayoutPanel4);
            this.tabGeneralInformation.Controls.Add(this.lblContactNote);
            this.tabGeneralInformation.Controls.Add(this.txtContactNote);
            this.tabGeneralInformation.Controls.Add(this.txtContactPhone);
            this.tabGeneralInformation.Controls.Add(this.lblName);
            this.tabGeneralInformation.Controls.Add(this.txtContactName);
            this.tabGeneralInformation.Controls.Add(this.txtCaseNo);
            this.tabGeneralInformation.Controls.Add(this.lblCaseNo);
            this.tabGeneralInformation.Controls.Add(this.cboSubType);
            this.tabGeneralInformation.Controls.Add(this.txtCloseBy);
            this.tabGeneralInformation.Controls.Add(this.txtCloseDate);
            this.tabGeneralInformation.Controls.Add(this.lblCloseDateAndCloseBy);
            this.tabGeneralInformation.Controls.Add(this.txtRecordBy);
            this.tabGeneralInformation.Controls.Add(this.txtRecordDate);
            this.tabGeneralInformation.Controls.Add(this.lblRecordDateAndRecordBy);
            this.tabGeneralInformation.Controls.Add(this.cboStatus);
            this.tabGeneralInformation.Controls.Add(this.lblStatus);
            this.tabGeneralInformation.Controls.Add(this.cboType);
            this.tabGeneralInformation.Controls.Add(this.lblType);
            this.tabGeneralInformation.Controls.Add(this.lblCustomer);
            this.tabGeneralInformation.Controls.Add(this.cboInstallation);
            this.tabGeneralInformation.Controls.Add(this.lblInstallation);
            this.tabGeneralInformation.Controls.Add(this.label1);
            this.tabGeneralInformation.Controls.Add(this.txtNote);
            this.tabGeneralInformation.Location = new System.Drawing.Point(4, 28);
            this.tabGeneralInformation.Name = "tabGeneralInformation";
            this.tabGeneralInformation.Size = new System.Drawing.Size(710, 366);
            this.tabGeneralInformation.TabIndex = 0;
            this.tabGeneralInformation.Text = "ពត៌មានផ្សេងៗ";
            this.tabGeneralInformation.UseVisualStyleBackColor = true;
            // 
            // txtCustomerSearch
            // 
            this.txtCustomerSearch.BackColor = System.Drawing.Color.White;
            this.txtCustomerSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSearch.Location = new System.Drawing.Point(137, 8);
            this.txtCustomerSearch.Margin = new System.Windows.Forms.Padding(1, 4, 4, 3);
            this.txtCustomerSearch.Name = "txtCustomerSearch";
            this.txtCustomerSearch.ReadOnly = false;
            this.txtCustomerSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.ByMenu;
            this.txtCustomerSearch.SelectedMenuPattern = null;
            this.txtCustomerSearch.Size = new System.Drawing.Size(200, 27);
            this.txtCustomerSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtCustomerSearch.TabIndex = 329;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.lblContactInfo);
            this.flowLayoutPanel5.Controls.Add(this._btnCopyCustomerInfo);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(5, 167);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(695, 26);
            this.flowLayoutPanel5.TabIndex = 328;
            // 
            // lblContactInfo
            // 
            this.lblContactInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblContactInfo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactInfo.Location = new System.Drawing.Point(0, 3);
            this.lblContactInfo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblContactInfo.Name = "lblContactInfo";
            this.lblContactInfo.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblContactInfo.Required = false;
            this.lblContactInfo.Size = new System.Drawing.Size(147, 21);
            this.lblContactInfo.TabIndex = 290;
            this.lblContactInfo.Text = "ព័ត៌មានសម្រាប់ទំនាក់ទំនង";
            this.lblContactInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _btnCopyCustomerInfo
            // 
            this._btnCopyCustomerInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnCopyCustomerInfo.DefaultImage = null;
            this._btnCopyCustomerInfo.Executing = false;
            this._btnCopyCustomerInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnCopyCustomerInfo.FlatAppearance.BorderSize = 0;
            this._btnCopyCustomerInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this._btnCopyCustomerInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this._btnCopyCustomerInfo.ForeColor = System.Drawing.Color.White;
            this._btnCopyCustomerInfo.Image = global::Zentalia.Customer.Properties.Resources.user_info;
            this._btnCopyCustomerInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnCopyCustomerInfo.Location = new System.Drawing.Point(147, 1);
            this._btnCopyCustomerInfo.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this._btnCopyCustomerInfo.Name = "_btnCopyCustomerInfo";
            this._btnCopyCustomerInfo.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.MiddleCenter;
            this._btnCopyCustomerInfo.ShortcutText = "C";
            this._btnCopyCustomerInfo.Size = new System.Drawing.Size(41, 24);
            this._btnCopyCustomerInfo.TabIndex = 328;
            this._btnCopyCustomerInfo.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.Controls.Add(this.lblPhone);
            this.flowLayoutPanel4.Controls.Add(this.imgTipPhone);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(8, 234);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel4.TabIndex = 326;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(0, 0);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Required = true;
            this.lblPhone.Size = new System.Drawing.Size(44, 19);
            this.lblPhone.TabIndex = 287;
            this.lblPhone.Text = "ទូរស័ព្ទ";
            // 
            // imgTipPhone
            // 
            this.imgTipPhone.BackColor = System.Drawing.SystemColors.Window;
            this.imgTipPhone.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.imgTipPhone.Location = new System.Drawing.Point(45, 0);
            this.imgTipPhone.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipPhone.Name = "imgTipPhone";
            this.imgTipPhone.Size = new System.Drawing.Size(16, 16);
            this.imgTipPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipPhone.TabIndex = 322;
            this.imgTipPhone.TabStop = false;
            // 
            // lblContactNote
            // 
            this.lblContactNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblContactNote.AutoSize = true;
            this.lblContactNote.Location = new System.Drawing.Point(365, 201);
            this.lblContactNote.Name = "lblContactNote";
            this.lblContactNote.Size = new System.Drawing.Size(110, 19);
            this.lblContactNote.TabIndex = 297;
            this.lblContactNote.Text = "ចំណាំសម្រាប់ទាក់ទង";
            // 
            // txtContactNote
            // 
            this.txtContactNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtContactNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactNote.Location = new System.Drawing.Point(496, 199);
            this.txtContactNote.Margin = new System.Windows.Forms.Padding(0);
            this.txtContactNote.MaxLength = 1000;
            this.txtContactNote.Multiline = true;
            this.txtContactNote.Name = "txtContactNote";
            this.txtContactNote.Size = new System.Drawing.Size(200, 61);
            this.txtContactNote.TabIndex = 14;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtContactPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactPhone.Location = new System.Drawing.Point(137, 230);
            this.txtContactPhone.Margin = new System.Windows.Forms.Padding(0);
            this.txtContactPhone.MaxLength = 200;
            this.txtContactPhone.Multiline = true;
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(200, 27);
            this.txtContactPhone.TabIndex = 13;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(9, 203);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 293;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtContactName
            // 
            this.txtContactName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtContactName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactName.Location = new System.Drawing.Point(137, 199);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(0);
            this.txtContactName.MaxLength = 200;
            this.txtContactName.Multiline = true;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(200, 27);
            this.txtContactName.TabIndex = 12;
            // 
            // txtCaseNo
            // 
            this.txtCaseNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCaseNo.Location = new System.Drawing.Point(496, 8);
            this.txtCaseNo.Name = "txtCaseNo";
            this.txtCaseNo.ReadOnly = true;
            this.txtCaseNo.Size = new System.Drawing.Size(200, 27);
            this.txtCaseNo.TabIndex = 5;
            this.txtCaseNo.TabStop = false;
            // 
            // lblCaseNo
            // 
            this.lblCaseNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCaseNo.AutoSize = true;
            this.lblCaseNo.Location = new System.Drawing.Point(365, 12);
            this.lblCaseNo.Name = "lblCaseNo";
            this.lblCaseNo.Size = new System.Drawing.Size(62, 19);
            this.lblCaseNo.TabIndex = 289;
            this.lblCaseNo.Text = "លេខករណី";
            // 
            // cboSubType
            // 
            this.cboSubType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboSubType.Choose = "";
            this.cboSubType.CustomSearchForm = null;
            this.cboSubType.DataSourceFn = null;
            this.cboSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubType.FormattingEnabled = true;
            this.cboSubType.LoadAll = true;
            this.cboSubType.Location = new System.Drawing.Point(137, 101);
            this.cboSubType.Name = "cboSubType";
            this.cboSubType.SearchParamFn = null;
            this.cboSubType.SelectedItems = null;
            this.cboSubType.SelectedObject = null;
            this.cboSubType.Size = new System.Drawing.Size(200, 27);
            this.cboSubType.TabIndex = 3;
            this.cboSubType.TextAll = "";
            // 
            // txtCloseBy
            // 
            this.txtCloseBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCloseBy.Location = new System.Drawing.Point(578, 70);
            this.txtCloseBy.Name = "txtCloseBy";
            this.txtCloseBy.ReadOnly = true;
            this.txtCloseBy.Size = new System.Drawing.Size(118, 27);
            this.txtCloseBy.TabIndex = 9;
            this.txtCloseBy.TabStop = false;
            // 
            // txtCloseDate
            // 
            this.txtCloseDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCloseDate.Location = new System.Drawing.Point(496, 70);
            this.txtCloseDate.Name = "txtCloseDate";
            this.txtCloseDate.ReadOnly = true;
            this.txtCloseDate.Size = new System.Drawing.Size(77, 27);
            this.txtCloseDate.TabIndex = 8;
            this.txtCloseDate.TabStop = false;
            // 
            // lblCloseDateAndCloseBy
            // 
            this.lblCloseDateAndCloseBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCloseDateAndCloseBy.AutoSize = true;
            this.lblCloseDateAndCloseBy.Location = new System.Drawing.Point(365, 74);
            this.lblCloseDateAndCloseBy.Name = "lblCloseDateAndCloseBy";
            this.lblCloseDateAndCloseBy.Size = new System.Drawing.Size(78, 19);
            this.lblCloseDateAndCloseBy.TabIndex = 288;
            this.lblCloseDateAndCloseBy.Text = "ថ្ងៃបិទ / អ្នកបិទ";
            // 
            // txtRecordBy
            // 
            this.txtRecordBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRecordBy.Location = new System.Drawing.Point(578, 39);
            this.txtRecordBy.Name = "txtRecordBy";
            this.txtRecordBy.ReadOnly = true;
            this.txtRecordBy.Size = new System.Drawing.Size(118, 27);
            this.txtRecordBy.TabIndex = 7;
            this.txtRecordBy.TabStop = false;
            // 
            // txtRecordDate
            // 
            this.txtRecordDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRecordDate.Location = new System.Drawing.Point(496, 39);
            this.txtRecordDate.Name = "txtRecordDate";
            this.txtRecordDate.ReadOnly = true;
            this.txtRecordDate.Size = new System.Drawing.Size(77, 27);
            this.txtRecordDate.TabIndex = 6;
            this.txtRecordDate.TabStop = false;
            // 
            // lblRecordDateAndRecordBy
            // 
            this.lblRecordDateAndRecordBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRecordDateAndRecordBy.AutoSize = true;
            this.lblRecordDateAndRecordBy.Location = new System.Drawing.Point(365, 43);
            this.lblRecordDateAndRecordBy.Name = "lblRecordDateAndRecordBy";
            this.lblRecordDateAndRecordBy.Size = new System.Drawing.Size(110, 19);
            this.lblRecordDateAndRecordBy.TabIndex = 287;
            this.lblRecordDateAndRecordBy.Text = "ថ្ងៃកត់ត្រា / អ្នកកត់ត្រា";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(137, 132);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(200, 27);
            this.cboStatus.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(9, 142);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(54, 19);
            this.lblStatus.TabIndex = 286;
            this.lblStatus.Text = "ស្ថានភាព";
            // 
            // cboType
            // 
            this.cboType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboType.Choose = "";
            this.cboType.CustomSearchForm = null;
            this.cboType.DataSourceFn = null;
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.LoadAll = true;
            this.cboType.Location = new System.Drawing.Point(137, 70);
            this.cboType.Name = "cboType";
            this.cboType.SearchParamFn = null;
            this.cboType.SelectedItems = null;
            this.cboType.SelectedObject = null;
            this.cboType.Size = new System.Drawing.Size(200, 27);
            this.cboType.TabIndex = 2;
            this.cboType.TextAll = "";
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(9, 76);
            this.lblType.Name = "lblType";
            this.lblType.Required = true;
            this.lblType.Size = new System.Drawing.Size(44, 19);
            this.lblType.TabIndex = 285;
            this.lblType.Text = "ប្រភេទ";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(9, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Required = true;
            this.lblCustomer.Size = new System.Drawing.Size(52, 19);
            this.lblCustomer.TabIndex = 284;
            this.lblCustomer.Text = "អតិថិជន";
            // 
            // cboInstallation
            // 
            this.cboInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboInstallation.Choose = "";
            this.cboInstallation.CustomSearchForm = null;
            this.cboInstallation.DataSourceFn = null;
            this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallation.FormattingEnabled = true;
            this.cboInstallation.LoadAll = true;
            this.cboInstallation.Location = new System.Drawing.Point(137, 39);
            this.cboInstallation.Name = "cboInstallation";
            this.cboInstallation.SearchParamFn = null;
            this.cboInstallation.SelectedItems = null;
            this.cboInstallation.SelectedObject = null;
            this.cboInstallation.Size = new System.Drawing.Size(200, 27);
            this.cboInstallation.TabIndex = 1;
            this.cboInstallation.TextAll = "";
            // 
            // lblInstallation
            // 
            this.lblInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(9, 45);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = true;
            this.lblInstallation.Size = new System.Drawing.Size(104, 19);
            this.lblInstallation.TabIndex = 283;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(365, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 19);
            this.label1.TabIndex = 282;
            this.label1.Text = "កំណត់/ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.Location = new System.Drawing.Point(496, 101);
            this.txtNote.Margin = new System.Windows.Forms.Padding(0);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(200, 58);
            this.txtNote.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabGeneralInformation);
            this.tabControl1.Controls.Add(this.tabAttachments);
            this.tabControl1.Location = new System.Drawing.Point(0, -1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(718, 398);
            this.tabControl1.TabIndex = 0;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 397);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(714, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(574, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(497, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.MiddleCenter;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(393, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.MiddleCenter;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.MiddleCenter;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // phoneToolTip
            // 
            this.phoneToolTip.IsBalloon = true;
            this.phoneToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // userCustomerInofTooltip
            // 
            this.userCustomerInofTooltip.IsBalloon = true;
            this.userCustomerInofTooltip.ShowAlways = true;
            this.userCustomerInofTooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FeedbackDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(716, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FeedbackDialog";
            this.Opacity = 0D;
            this.Text = "មតិយោបល";
            this.container.ResumeLayout(false);
            this.tabAttachments.ResumeLayout(false);
            this.tabGeneralInformation.ResumeLayout(false);
            this.tabGeneralInformation.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private PictureBox imgTipPhone;
        private ToolTip phoneToolTip;
        private FlowLayoutPanel flowLayoutPanel5;
        private ToolTip userCustomerInofTooltip;
        /// <summary>
        /// Reached by a click or by Ctrl+C through ProcessCmdKey. Both paths run
        /// btnUseCustomerInfo_Click.
        /// </summary>
        private ExButtonLoading _btnCopyCustomerInfo;
        /// <summary>
        /// Search modes are added in InitEvent. QuickSearch resolves the typed text to a customer
        /// and CanceledSearch clears it.
        /// </summary>
        private ExTextboxIconPattern txtCustomerSearch;

        #endregion
    }
}
