/*
 * Runs a dialog that shows, adds, updates or removes one notification template: a company, name,
 * rule and template type, plus a subject and message for a general tab and for Khmer and English
 * app tabs. The constructor wires data sources, events and then copies the model into the
 * controls, so Read runs with handlers already attached. The selected template type decides which
 * parameter class is reflected into three insert menus, one per message box, whose items put a tag
 * value at the caret. Save validates, copies the controls back into the model, checks for a
 * duplicate and then calls the add, update or remove API chosen by Flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.OutfaceModels;
using System.Reflection;

namespace Zentalia.Customer.Interfaces
{
    public partial class NotificationTemplateDialog : ExDialog, IDialog<NotificationTemplate>
    {
        public NotificationTemplateDialog(NotificationTemplate model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();

            this.Model = model;
            this.Page = page;
            this.Flag = flag;

            // Editing is turned off for Remove and View, so those modes only show the loaded
            // values.
            this.SetEnabled(flag != GeneralProcess.Remove && !(flag == GeneralProcess.View));
            this.Text = this.GetTextDialog(Flag, Domain.Resources.NotificationTemplate);

            // Bind must come before Read because Read's SetValue calls rely on the combo data
            // sources. InitEvent must also precede Read so the template-type handler runs while
            // _isReading is true.
            Bind();
            InitEvent();
            Read();
            
        }

        #region Properties

        public GeneralProcess Flag { get; set; }
        public NotificationTemplate Model { get; set; }
        public IPage Page { get; set; }
        #endregion

        #region Bind

        /// <summary>
        /// Fills the template-type combo before InitEvent subscribes to its SelectedIndexChanged,
        /// so loading the list does not rebuild the menus or clear the message. The rule and
        /// company combos only receive lookup delegates here.
        /// </summary>
        public void Bind()
        {
            cboRule.DataSourceFn = p => ShareAPI.Instance.Search<NotificationRule>(p).ToDropDownItemModelList();
            cboRule.SearchParamFn = () => new NotificationRuleSearch();

            cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();
            cboCompany.TextAll = Domain.Resources.Company;

            cboTemplateType.SetDataSource<NotificationTemplateType>("");
        }

        #endregion

        #region Event
        /// <summary>
        /// Rebuilds the three insert menus from the properties of a parameter class chosen by the
        /// current template type. Any type not listed below, SMS included, falls back to the
        /// general parameter class. It assumes the combo has a selected value, because the cast
        /// unboxes SelectedValue directly.
        /// </summary>
        private void BindParameterByTemplateType()
        {
            // Clearing first keeps items from a previously chosen type from piling up when the
            // type changes.
            MenuGeneral.Items.Clear();
            MenuNFKH.Items.Clear();
            MenuNFEN.Items.Clear();

            object model = null;
            var templateType = (NotificationTemplateType)cboTemplateType.SelectedValue;
            if (templateType == NotificationTemplateType.Billing)
            {
                model = new NotificationParamInvoice();
            }
            else if (templateType == NotificationTemplateType.Receipt)
            {
                model = new NotificationParamReceipt();
            }
            else if (templateType == NotificationTemplateType.CreditControl)
            {
                model = new NotificationParamCreditControl();
            }
            else if (templateType == NotificationTemplateType.DigitalBill)
            {
                model = new NotificationDigitalBill();
            }
            else
            {
                model = new NotificationParamGeneral();
            }
            // Each public property becomes one menu item unless its type is int. The item's Tag is
            // the property's value on a freshly built instance, and that value is the text
            // inserted later.
            var fieldInfo = model.GetType().GetProperties();

            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (PropertyInfo prop in fieldInfo)
            {
                if(prop.PropertyType != typeof(int))
                {
                    var item = new ToolStripMenuItem();
                    item.Name = prop.Name;
                    item.Tag = prop.GetValue(model, null)?.ToString();
                    item.Text = ResourceHelper.Translate(prop.Name);
                    item.BackColor = System.Drawing.Color.White;
                    
                    var menu = item;
                    menu.Click += new System.EventHandler(this.MenuItem_Click);
                    items.Add(menu);
                }

            }

            // Each menu gets its own set of items because a ToolStripItem can belong to only one
            // strip at a time. The three loops also differ in which message box their click
            // handler writes into.
            MenuGeneral.Items.AddRange(items.ToArray());

            var items2 = new List<ToolStripItem>();
            foreach (PropertyInfo prop2 in fieldInfo)
            {
                if (prop2.PropertyType != typeof(int))
                {
                    var item2 = new ToolStripMenuItem();
                    item2.Name = prop2.Name;
                    item2.Tag = prop2.GetValue(model, null)?.ToString();
                    item2.Text = ResourceHelper.Translate(prop2.Name);
                    item2.BackColor = System.Drawing.Color.White;

                    var menu = item2;
                    menu.Click += new System.EventHandler(this.MenuItem_Kh_Click);
                    items2.Add(menu);
                }

            }

            MenuNFKH.Items.AddRange(items2.ToArray());

            var items3 = new List<ToolStripItem>();
            foreach (PropertyInfo prop3 in fieldInfo)
            {
                if (prop3.PropertyType != typeof(int))
                {
                    var item3 = new ToolStripMenuItem();
                    item3.Name = prop3.Name;
                    item3.Tag = prop3.GetValue(model, null)?.ToString();
                    item3.Text = ResourceHelper.Translate(prop3.Name);
                    item3.BackColor = System.Drawing.Color.White;

                    var menu = item3;
                    menu.Click += new System.EventHandler(this.MenuItem_En_Click);               
                    items3.Add(menu);
                }

            }

            MenuNFEN.Items.AddRange(items3.ToArray());
        }
        public void InitEvent()
        {
            // Makes the name box the primary input together with the general subject and message
            // boxes. The helper that does this is not defined in this file.
            txtName.RegisterPrimaryInputWith(txtSubject, txtMessage);
            btnAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(btnAdd_LinkClicked);
            btnAdd_1.LinkClicked += new LinkLabelLinkClickedEventHandler(btnAdd_1_LinkClicked);
            btnAdd_2.LinkClicked += new LinkLabelLinkClickedEventHandler(btnAdd_2_LinkClicked);

            txtMessage.TextChanged += new EventHandler(txtMessage_TextChanged);
            txtMessageKH.TextChanged += new EventHandler(txtMessage_KH_TextChanged);
            txtMessageEN.TextChanged += new EventHandler(txtMessage_EN_TextChanged);
            cboTemplateType.SelectedIndexChanged += new EventHandler(cboTemplateType_SelectedIndexChanged);

        }

        /// <summary>
        /// Fires both while Read sets the type and when the user changes it. The menus are rebuilt
        /// and the three insert links are hidden for SMS, where no parameters are offered.
        /// </summary>
        private void cboTemplateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindParameterByTemplateType();

            var templateType = (NotificationTemplateType)cboTemplateType.SelectedValue;
            btnAdd.Visible = btnAdd_1.Visible = btnAdd_2.Visible = templateType != NotificationTemplateType.SMS;

            // Only a user switch to SMS wipes the general message; a template that was loaded as
            // SMS keeps its stored text. The app-tab messages are never cleared here.
            if (!_isReading && templateType == NotificationTemplateType.SMS)
            {
                txtMessage.Text = string.Empty;
            }
        }
        #endregion

        #region InValid
        /// <summary>
        /// Returns true when input is invalid. The single | operator is used instead of || so every
        /// check runs and each failing control gets its own mark.
        /// </summary>
        public bool InValid()
        {
            bool valid = false;
            if(!cboCompany.IsSelected(TabAlignment.Right) |
                !cboTemplateType.IsSelected(TabAlignment.Right) |
                !txtName.IsValidRequired(lblName.Text, TabAlignment.Right) |
                !txtSubject.IsValidRequired(lblMessageTitle.Text, TabAlignment.Right) |
                !cboRule.IsSelected(TabAlignment.Right) |
                !txtMessage.IsValidRequired(lblMessageBody.Text, TabAlignment.Right)
                )
            {
                valid = true;
            }

            // A failure on the Khmer tab brings that tab to the front and returns at once, so the
            // English fields are not checked until the Khmer ones pass. A failure among the top
            // fields or general tab does not switch tabs.
            if (!txtSubjectKH.IsValidRequired(lblMessageTitle_1.Text, TabAlignment.Right) |
                !txtMessageKH.IsValidRequired(lblMessageBody_1.Text, TabAlignment.Right))
            {
                tabNF.SelectedTab = tabNFKH;
                return valid = true;
            }

            if (!txtSubjectEN.IsValidRequired(lblMessageTitle_2.Text, TabAlignment.Right) |
                !txtMessageEN.IsValidRequired(lblMessageBody_2.Text, TabAlignment.Right))
            {
                tabNF.SelectedTab = tabNFEN;
                valid = true;
            }

            return valid;

        }
        #endregion

        #region  Read/Write
        /// <summary>
        /// True only while Read fills the controls, so the template-type handler can tell
        /// programmatic loading from a user change.
        /// </summary>
        private bool _isReading { get; set; }
        public void Read()
        {
            _isReading = true;

            txtName.Text = Model.Name;
            cboRule.SetValue(Model.Rule);
            cboCompany.SetValue(Model.Company);
            txtSubject.Text = Model.Subject;
            txtMessage.Text = Model.Message;
            txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
            txtMessageKH.Text = Model.SolrazoAppMessageKH;
            txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
            txtMessageEN.Text = Model.SolrazoAppMessageEN;
            cboTemplateType.SelectedValue = Model.TemplateType;

            // Sets the count explicitly for the general message as well as through its TextChanged
            // handler.
            _lblCountCharater.Text = string.Format(Properties.Resources.CountCharater, txtMessage.Text.Length);

            // Called again in case assigning SelectedValue left the index unchanged and raised no
            // SelectedIndexChanged, so the menus always match the loaded type.
            BindParameterByTemplateType();

            _isReading = false;

        }

        public void Write()
        {
            // The cast to int requires a selected company; Save reaches this only after InValid
            // has checked the combo.
            Model.CompanyId = (int)cboCompany.SelectedValue;
            Model.Name = txtName.Text;
            // An empty rule selection is stored as 0 rather than null.
            Model.RuleId = (int?)cboRule.SelectedValue ?? 0; ;
            Model.Subject = txtSubject.Text;
            Model.Message = txtMessage.Text;
            Model.SolrazoAppSubjectKH = txtSubjectKH.Text;
            Model.SolrazoAppMessageKH = txtMessageKH.Text;
            Model.SolrazoAppSubjectEN = txtSubjectEN.Text;
            Model.SolrazoAppMessageEN = txtMessageEN.Text;
            Model.TemplateType = (NotificationTemplateType)cboTemplateType.SelectedValue;
        }
        #endregion

        #region Save

        /// <summary>
        /// Is async void because it is started from a button click. Each awaited call goes through
        /// btnSave.RunAsync, and a null result from that call is treated as no answer and ends the
        /// save quietly.
        /// </summary>
        public async void Save()
        {
            if (this.Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (InValid())
                return;

            Write();

            // The duplicate check runs before the write call. A true result marks the name box as
            // already in use and nothing is sent.
            var isExists = await btnSave.RunAsync(() => NotificationTemplateAPI.Instance.IsExists(Model));

            if (isExists == null)
                return;
            else if (isExists == true)
            {
                txtName.IsExists(txtName.Text);
                return;
            }

            var result = await btnSave.RunAsync(()=>
            {
                if (Flag == GeneralProcess.Add)
                    return NotificationTemplateAPI.Instance.Add(Model);
                else if (Flag == GeneralProcess.Update)
                    return NotificationTemplateAPI.Instance.Update(Model);
                else if (Flag == GeneralProcess.Remove)
                    return NotificationTemplateAPI.Instance.Remove(Model);
                // Flags other than Add, Update and Remove produce null, so the dialog stays open
                // without saving.
                return null;
            },Page);

            if (result != null)
            {
                // The API's returned object replaces the model, so the caller sees server-side
                // values. Setting DialogResult to OK closes the modal dialog.
                Model = result;
                DialogResult = DialogResult.OK;
            }   
        }
        
        #endregion

        #region View Change log
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }
        #endregion

        #region  Events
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
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Places the menu at the link's bottom-right corner in screen coordinates. For
            // example, a link 37 wide and 19 high whose top-left is at screen (600, 300) opens the
            // menu at (637, 319).
            Point position = Point.Add(btnAdd.PointToScreen(new Point(btnAdd.Width, 0)),
                new Size(0, btnAdd.Height));
            MenuGeneral.Show(position);
        }

        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Point position = Point.Add(btnAdd_1.PointToScreen(new Point(btnAdd_1.Width, 0)),
                new Size(0, btnAdd_1.Height));
            MenuNFKH.Show(position);
        }
        private void btnAdd_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Point position = Point.Add(btnAdd_2.PointToScreen(new Point(btnAdd_2.Width, 0)),
                new Size(0, btnAdd_2.Height));
            MenuNFEN.Show(position);
        }
        /// <summary>
        /// Inserts the item's Tag at the caret without replacing any selected text. Assigning Text
        /// moves the caret back to the start, so focus and the caret are restored after it. For
        /// example, a caret at 5 and a six-character tag leave the caret at 11.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            var insertTxt = item.Tag?.ToString();
            var ss = txtMessage.SelectionStart;
            txtMessage.Text = txtMessage.Text.Insert(ss, insertTxt);
            txtMessage.Focus();
            txtMessage.Select(ss + insertTxt.Length, 0);
        }
        private void MenuItem_Kh_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            var insertTxt = item.Tag?.ToString();
            var ss = txtMessageKH.SelectionStart;
            txtMessageKH.Text = txtMessageKH.Text.Insert(ss, insertTxt);
            txtMessageKH.Focus();
            txtMessageKH.Select(ss + insertTxt.Length, 0);
        }

        private void MenuItem_En_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            var insertTxt = item.Tag?.ToString();
            var ss = txtMessageEN.SelectionStart;
            txtMessageEN.Text = txtMessageEN.Text.Insert(ss, insertTxt);
            txtMessageEN.Focus();
            txtMessageEN.Select(ss + insertTxt.Length, 0);
        }
        /// <summary>
        /// Length counts UTF-16 code units, so Khmer text made of combining characters counts every
        /// mark separately.
        /// </summary>
        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater.Text = string.Format(Properties.Resources.CountCharater, txtMessage.Text.Length);
        }
        private void txtMessage_KH_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater1.Text = string.Format(Properties.Resources.CountCharater, txtMessageKH.Text.Length);
        }
        private void txtMessage_EN_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater2.Text = string.Format(Properties.Resources.CountCharater, txtMessageEN.Text.Length);
        }
        #endregion

    }
}
