/*
 * Drives a dialog that composes a manual notification addressed to transformer cabins and, in View
 * mode, shows the sending history for each account. The constructor stores Flag, Model and
 * Details, then runs Bind for the combo sources and placeholder menus, InitEvent for the handlers
 * and tab visibility by mode, and Read to put the model into the controls and the recipient lists.
 * Recipients live in _transformers, one entry per cabin with its consumers, and in
 * _accountChannels, one entry per linked account. DisplayTransfo rebuilds both from TransfoIds
 * whenever cabins or cabin groups are added. Save validates the form, optionally builds a group
 * template, calls Write to turn these lists into Model.Details and Model.NotificationChannels, and
 * posts the model in Add and Copy modes.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using CConts = Zentalia.Domain.Resources;
using Zentalia.Domain.Helpers;

namespace Zentalia.Customer.Interfaces
{
    public partial class NotificationByTransformerDialog
        : ExDialog, ILongDialog<Notification>
    {
        /// <summary>
        /// Guards the one-time restore of the saved rule and texts in Replicate mode.
        /// </summary>
        private bool _firstReadRule { get; set; } = true;
        /// <summary>
        /// Cache of the history rows for Model.Id. Search fetches it only while it is empty, and
        /// the resend handler replaces it with an empty list to force a reload.
        /// </summary>
        private List<NotificationChannelListModel> NotificationDetails { get; set; } = new List<NotificationChannelListModel>();
        //Tab [Notification recipient]
        private List<CabinConsumerChannelModel> _transformers { get; set; } = new List<CabinConsumerChannelModel>();
        // Tab [Notification Sent]
        private List<AccountChannelModel> _accountChannels { get; set; } = new List<AccountChannelModel>();
        #region Ctor
        /// <summary>
        /// Flag and Model are assigned before InitEvent because InitEvent reads Flag for tab and
        /// column visibility and Model.Status for the resend button. Read runs last, so the
        /// TextChanged counters attached in InitEvent are live while Read fills the text boxes.
        /// </summary>
        public NotificationByTransformerDialog(Notification model, List<NotificationChannelModel> details, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Details = details;
            // The argument is false only in View mode.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.View);
            // The caption is built from Flag and the resource text, so each mode gets its own
            // title.
            Text = this.GetTextDialog(Flag, Properties.Resources.NotificationByTransformer);
            Bind();
            InitEvent();
            Read();
        }
        #endregion
        #region Implement of ILongDialog interface

        /// <summary>
        /// Handler of General Dialog [Add/Edit/Detail]
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Get & set generic model
        /// </summary>
        public Notification Model { get; set; }
        /// <summary>
        /// Flat detail rows of an existing notification, one per transformer and consumer. Read
        /// groups them by TransformerId to rebuild the recipients grid.
        /// </summary>
        public List<NotificationChannelModel> Details { get; set; }
        /// <summary>
        /// Set by Save only in Add mode, when the group-template box is ticked and the naming
        /// dialog returns OK. Write copies it to the model only while the box is still ticked.
        /// </summary>
        public ConsumerChannelGroup GroupTemplate { get; set; }

        /// <summary>
        /// Binds the specified model to view form.
        /// </summary>
        public void Bind()
        {
            // Sender and send date are display-only; Write copies back the values that Read put
            // there.
            txtSendBy.ReadOnly = true;
            dtpSendDate.Enabled = false;

            // datetime picker
            dtpSendDate.Format = DateTimePickerFormat.Custom;
            dtpSendDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime];

            // Combobox
            cboStatus.SetDataSource<NotificationChannelStatus>(
                CConts.Status,
                NotificationChannelStatus.Invalid,
                NotificationChannelStatus.Cancelled
            );

            // Starts with the general placeholder set. A template pick later rebuilds the menus
            // for that template's type.
            BindParameterByTemplateType(NotificationTemplateType.General);

            //Notification template
            cboNotificationTemplate.DataSourceFn = q => ShareAPI.Instance
                .Search<NotificationTemplate>(q)
                .ToDropDownItemModelList();
            // Only General templates are offered in the template lookup.
            cboNotificationTemplate.SearchParamFn = () => new NotificationTemplateSearch()
            {
                TemplateType = NotificationTemplateType.General
            };

            //Notification rule
            cboRule.DataSourceFn = q => ShareAPI.Instance
                .Search<NotificationRule>(q)
                .ToDropDownItemModelList();
            // Rules are searched with an empty filter object.
            cboRule.SearchParamFn = () => new NotificationRuleSearch();
        }

        /// <summary>
        /// Rebuilds the three placeholder menus (general, Khmer app and English app) from the
        /// public properties of a parameter object chosen by template type. Any type other than
        /// Invoice, Receipt or CreditControl keeps NotificationParamGeneral.
        /// </summary>
        private void BindParameterByTemplateType(NotificationTemplateType templateType)
        {
            // Clearing first makes each call, including the one on every template pick, replace
            // the items instead of appending to them.
            MenuGeneral.Items.Clear();
            MenuNFKH.Items.Clear();
            MenuNFEN.Items.Clear();
            NotificationParamGeneral param = new NotificationParamGeneral();
            if (templateType == NotificationTemplateType.Invoice)
            {
                param = new NotificationParamInvoice();
            }
            else if (templateType == NotificationTemplateType.Receipt)
            {
                param = new NotificationParamReceipt();
            }
            else if (templateType == NotificationTemplateType.CreditControl)
            {
                param = new NotificationParamCreditControl();
            }
            // Reflection runs on the runtime type, so a subclass yields its inherited public
            // properties plus its own.
            PropertyInfo[] propertys = param.GetType().GetProperties();

            List<ToolStripItem> toolStripItems = new List<ToolStripItem>();
            foreach (var p in propertys)
            {
                // Int-typed properties are left out; every other property becomes a clickable
                // placeholder.
                if (p.PropertyType != typeof(int))
                {
                    var item = new ToolStripMenuItem();
                    item.Name = p.Name;
                    // Tag holds the property's current value as text, and that is what the click
                    // handlers insert. The visible text is the translated property name.
                    item.Tag = p.GetValue(param, null)?.ToString();
                    item.Text = p.Name.Translate();
                    item.BackColor = Color.White;
                    item.Click += MenuItem_Click;
                    toolStripItems.Add(item);
                }
            }
            MenuGeneral.Items.AddRange(toolStripItems.ToArray());

            // The same list is built again because a ToolStripItem belongs to only one strip.
            // These items insert into the Khmer app message.
            var toolStripItemsKH = new List<ToolStripItem>();
            foreach (var p in propertys)
            {
                if (p.PropertyType != typeof(int))
                {
                    var item = new ToolStripMenuItem();
                    item.Name = p.Name;
                    item.Tag = p.GetValue(param, null)?.ToString();
                    item.Text = p.Name.Translate();
                    item.BackColor = Color.White;
                    item.Click += MenuItem_Kh_Click;
                    toolStripItemsKH.Add(item);
                }
            }
            MenuNFKH.Items.AddRange(toolStripItemsKH.ToArray());

            // Copy for the English app message, wired to MenuItem_En_Click.
            var toolStripItemsEN = new List<ToolStripItem>();
            foreach (var p in propertys)
            {
                if (p.PropertyType != typeof(int))
                {
                    var item = new ToolStripMenuItem();
                    item.Name = p.Name;
                    item.Tag = p.GetValue(param, null)?.ToString();
                    item.Text = p.Name.Translate();
                    item.BackColor = Color.White;
                    item.Click += MenuItem_En_Click;
                    toolStripItemsEN.Add(item);
                }
            }
            MenuNFEN.Items.AddRange(toolStripItemsEN.ToArray());

        }

        /// <summary>
        /// Initials the event.
        /// </summary>
        public void InitEvent()
        {
            txtMessageTitle.RegisterKeyEnterNextControlWith();

            //Tab [Notification Recipient] event
            dgv.ReadOnly = true;
            dgv.AllowRowNotFound = true;
            dgv.ShowRowNotFound();
            dgv.AllowRowNumber = true;
            //Tab [Notification Sent] event
            dgvDetail.AllowRowNotFound = true;
            dgvDetail.ShowRowNotFound();
            dgvDetail.AllowRowNumber = true;
            

            
            // Hand cursor over the clickable image columns: remove and consumer link here, message
            // body in the history grid.
            dgv.ChangeCursor(Cursors.Hand, _colRemove, _colConsumerLink);
            // Tab notification sent
            dgvDetail.ChangeCursor(Cursors.Hand, _colMessageBody);

            // The consumer count uses the RielQuantity decimal format, right-aligned.
            colConsumerQuantity.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.RielQuantity], DataGridViewContentAlignment.MiddleRight);

            //Events
            cboNotificationTemplate.SelectedIndexChanged += cboNotificationTemplate_SelectedIndexChanged;

            //Tab Notification detail [Notification message Event]
            txtMessage.TextChanged += txtMessage_TextChanged;
            // Each message box updates only its own counter label.
            txtMessageKH.TextChanged += txtMessage_KH_TextChanged;
            txtMessageEN.TextChanged += txtMessage_EN_TextChanged;

            // Each Add link opens the placeholder menu for the text box on its own tab.
            lblAdd.LinkClicked += lblAdd_LinkClicked;
            btnAdd_1.LinkClicked += btnAdd_1_LinkClicked;
            btnAdd_2.LinkClicked += btnAdd_2_LinkClicked;

            // Tab notification sent
            colStatus.ImageList = Conts.NotificationChannelImageList;
            // Show delete column only in add mode
            _colRemove.Visible = Flag == GeneralProcess.Add;
            // In View mode the Add link panel is hidden, so recipients cannot be changed.
            filterPanel.Visible = Flag != GeneralProcess.View;
            // The history tab is kept only in View mode. Even then, the permission check below can
            // remove it.
            if (Flag != GeneralProcess.View)
            {
                tabMain.TabPages.Remove(tabNotificationSent);
            }


            txtSearch.Enabled = cboStatus.Enabled = true;
            // Both the quick search of the text box and a change of status rerun Search.
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;

            if (!ShareAPI.Instance.IsAuthorized(AuthKey.Pg130NotificationSendingHistoryDetail))
            {
                tabMain.TabPages.Remove(tabNotificationSent);
            }

            // Button Resend
            btnNotificationRetry.Visible = Model.Status != NotificationStatus.Pending;
        }

        #endregion Implement of IBaseDialog interface
        #region Event invoke
        private void NotificationByTransformerDialog_Load(object sender, EventArgs e)
        {
            // Focus starts on the Add link so recipients can be added at once.
            btnAdd.Focus();
            // The save caption replaces the designer text with the SaveNotification resource.
            btnSave.Text = Domain.Resources.SaveNotification;
        }

        /// <summary>
        /// Fills the message tab from the picked template. The placeholder menus follow its type,
        /// then its rule, subjects and messages overwrite whatever was typed.
        /// </summary>
        private void cboNotificationTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // View mode never reloads template text, even when Read sets the template value.
            if (Flag == GeneralProcess.View) return;
            if (cboNotificationTemplate.SelectedValue == null) return;
            // SelectedValue holds the template's int id.
            var notificationTempId = (int)cboNotificationTemplate.SelectedValue;
            //Get selected notification template 
            var model = TBaseAPILogic<NotificationTemplate, int, NotificationTemplateAPI>.Instance.Find(notificationTempId);
            if (model != null)
            {
                // The menus are rebuilt before the boxes are filled, so they match the new
                // template's type.
                BindParameterByTemplateType(model.TemplateType);
                cboRule.SetValue(model.Rule);
                txtMessageTitle.Text = model.Subject;
                // A null message leaves the box empty; any other message passes through
                // ToNFPrettyMessage before display.
                txtMessage.Text = model.Message?.ToNFPrettyMessage();
                txtSubjectKH.Text = model.SolrazoAppSubjectKH;
                txtMessageKH.Text = model.SolrazoAppMessageKH?.ToNFPrettyMessage();
                txtSubjectEN.Text = model.SolrazoAppSubjectEN;
                txtMessageEN.Text = model.SolrazoAppMessageEN?.ToNFPrettyMessage();
            }

            // When replicating, the source notification's rule, subjects and messages replace the
            // template's only on the first template change; later template picks keep their own.
            if (Flag == GeneralProcess.Copy && _firstReadRule)
            {
                cboRule.SetValue(Model.Rule);
                txtMessageTitle.Text = Model.Subject;
                txtMessage.Text = Model.Message?.ToNFPrettyMessage();
                txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
                txtMessageKH.Text = Model.SolrazoAppMessageKH?.ToNFPrettyMessage();
                txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
                txtMessageEN.Text = Model.SolrazoAppMessageEN?.ToNFPrettyMessage();
                _firstReadRule = false;
            }
        }
        /// <summary>
        /// Counts the characters of the general message. For example, "Hi" shows the CountCharater
        /// text formatted with 2.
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
        #region Action

        #region [Notification, Tab Notification Recipient]
       
        /// <summary>
        /// Switches keyboard input to English only when a transformer cell begins editing.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colTransformer.Index)
            {
                this.ChangeInput(UI.English);
            }
        }

        /// <summary>
        /// Returns true when something is missing, after switching to the tab that holds the first
        /// problem.
        /// </summary>
        public bool InValid()
        {
            // Clears a mark left by an earlier attempt before checking again.
            btnAdd.HideValidation();
            if (!_transformers.Any())
            {
                tabMain.SelectedTab = tabReciepients;
                // The mark goes beside the Add link the recipients come from: the grid fills its tab, so a mark beside
                // the grid would fall outside it.
                btnAdd.ShowValidation(Properties.Resources.PleaseSelectCabinToSendNotification, TabAlignment.Left);
                return true;
            }
            //Tab message
            if (!txtMessageTitle.IsValidRequired(lblMessageTitle.Text, TabAlignment.Right) 
                | !txtMessage.IsValidRequired(lblMessageBody.Text, TabAlignment.Right))
            {
                // The two required checks are joined with the non-short-circuit "|", so both run
                // and the title and body can each get a mark in one pass. The Khmer and English
                // app texts are not checked here.
                tabMain.SelectedTab = tabMessage;
                return true;
            }
            // No problems were found, so saving may go on.
            return false;
        }

        /// <summary>
        /// Copies the model into the controls. Then, in View mode when Details has rows, or in Copy
        /// mode, it rebuilds the recipient lists from Details.
        /// </summary>
        public void Read()
        {
            //Tab infomation
            txtSendBy.Text = Model.CreatedBy;
            dtpSendDate.Value = Model.PushDate;
            //Tab message
            txtMessageTitle.Text = Model.Subject;
            txtMessage.Text = Model.Message?.ToNFPrettyMessage();
            txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
            txtMessageKH.Text = Model.SolrazoAppMessageKH?.ToNFPrettyMessage();
            txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
            txtMessageEN.Text = Model.SolrazoAppMessageEN?.ToNFPrettyMessage();
            _lblCountCharater.Text = string.Format(Properties.Resources.CountCharater, txtMessage.Text.Length);
            // The template is set after the texts. In Copy mode, any template load this causes is
            // followed by the one-time restore of the model's own texts.
            cboNotificationTemplate.SetValue(Model.Template);
            cboRule.SetValue(Model.Rule);
            //tab detail
            if ((Details?.Any() ?? false) && Flag == GeneralProcess.View || Flag == GeneralProcess.Copy)
            {
                //Tab notification recipient
                foreach (var tranId in Details.Select(x => x.TransformerId).Distinct())
                {
                    // The first detail for a cabin supplies its id and name, and all of its
                    // details become the cabin's consumer list. For example, TransformerIds 4, 4,
                    // 9 give two cabins: 4 with two consumers and 9 with one.
                    var tran = Details.FirstOrDefault(x => x.TransformerId == tranId);
                    var details = Details.Where(x => x.TransformerId == tranId).ToList();
                    var cabinConsumer = new CabinConsumerChannelModel
                    {
                        TransfromerId = tran.TransformerId,
                        Transformer = tran.Transformer,
                        ConsumerChannels = new List<AccountChannelModel>()
                    };
                    details.ForEach(line => { cabinConsumer.ConsumerChannels.Add(new AccountChannelModel 
                    { 
                        ConsumerId = line.ConsumerId, 
                        Consumer = line.Consumer, 
                        TransfromerId = tran.TransformerId,
                        Transformer = tran.Transformer,
                        ChannelIds = line.ChannelIds,
                        Channels = line.Channels,
                    }); });
                    _transformers.Add(cabinConsumer);
                    // The grid is rebound after each cabin, so at the end it shows all of them.
                    AddGridViewDatasource();

                    //Tab sending history
                    if (Flag == GeneralProcess.Copy)
                    {
                        // In Copy mode, the account-level rows of the source notification are
                        // carried over so Write can queue them again. The consumer name comes from
                        // the first Details row with the same ConsumerId.
                        foreach (var detail in Model.NotificationChannels.Where(x => x.TransformerId == tranId))
                        {
                            var consumer = Details.FirstOrDefault(x => x.ConsumerId == detail.ConsumerId);
                            _accountChannels.Add(new AccountChannelModel()
                            {
                                ConsumerId = consumer.ConsumerId,
                                Consumer = consumer.Consumer,
                                TransfromerId = detail.TransformerId,
                                ChannelId = detail.ChannelId,
                                AccountId = detail.AccountId,
                                AccountName = detail.AccountName,
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the view data to model property.
        /// </summary>
        public void Write()
        {
            // An Id of 0 makes the copy a new notification, and its note starts empty.
            if (Flag == GeneralProcess.Copy)
            {
                Model.Id = 0;
                Model.Note = string.Empty;
            }
            //Tab infomation
            Model.CreatedBy = txtSendBy.Text;
            //Tab message
            Model.Subject = txtMessageTitle.Text;
            Model.Message = txtMessage.Text;
            Model.SolrazoAppSubjectKH = txtSubjectKH.Text;
            Model.SolrazoAppMessageKH = txtMessageKH.Text;
            Model.SolrazoAppSubjectEN = txtSubjectEN.Text;
            Model.SolrazoAppMessageEN = txtMessageEN.Text;
            Model.PushDate = dtpSendDate.Value;
            // Every notification saved from this dialog is marked Manual.
            Model.TriggerType = TriggerType.Manual;
            // When no template or rule is selected, 0 is written.
            Model.TemplateId = (int?)cboNotificationTemplate.SelectedValue ?? 0;
            Model.RuleId = (int?)cboRule.SelectedValue ?? 0;
            if (chkSaveGroupTemplate.Checked) Model.GroupTemplate = GroupTemplate;

            //Tab Notification Channel
            Model.NotificationChannels = new List<NotificationChannel>();
            // Model.Details gets one row per cabin and consumer pair from _transformers, and
            // NotificationChannels gets one Pending row per linked account from _accountChannels.
            // For example, a cabin with 3 consumers whose accounts total 5 gives 3 Details and 5
            // channels.
            Model.Details = new List<NotificationChannel>();
            foreach (var tran in _transformers)
            {
                tran.ConsumerChannels.ForEach(con =>
                {
                    Model.Details.Add(new NotificationChannel()
                    {
                        ConsumerId = con.ConsumerId,
                        TransformerId = con.TransfromerId,
                    });
                });
            }
            foreach (var account in _accountChannels)
            {
                Model.NotificationChannels.Add(new NotificationChannel()
                {
                    TransformerId = account.TransfromerId,
                    ConsumerId = account.ConsumerId,
                    ChannelId = account.ChannelId,
                    AccountId = account.AccountId,
                    AccountName = account.AccountName,
                    Status = NotificationChannelStatus.Pending,
                });
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await it; the dialog result is set only after
        /// the API call finishes.
        /// </summary>
        public async void Save()
        {
            // Prevent not to update data in Detail mode
            if (Flag == GeneralProcess.View)
            {
                // View mode saves nothing; the button only closes the dialog.
                Close();
                return;
            }
            if (InValid()) return;
            // save group template
            if (Flag == GeneralProcess.Add && chkSaveGroupTemplate.Checked)
            {
                // The group template is offered only in Add mode. Its details pair every cabin
                // with each of its consumers.
                var dialog = new SaveTemplateCCNTGroupDialog(new ConsumerChannelGroup(), GeneralProcess.Add);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    GroupTemplate = dialog.Model;
                    GroupTemplate.Details = new List<ConsumerChannelGroupDetail>();
                    _transformers.ForEach(t =>
                    {
                        t.ConsumerChannels.ForEach(c =>
                        {
                            GroupTemplate.Details.Add(new ConsumerChannelGroupDetail()
                            {
                                TransformerId = t.TransfromerId,
                                ConsumerId = c.ConsumerId,
                            });
                        });
                    });
                }
                else
                {
                    // Cancelling the naming dialog shows an information message and stops the
                    // whole save, not just the template step.
                    MsgBox.ShowInformation("សូមបំពេញឈ្មោះ គំរូក្រុមគណនីបណ្ដាញសង្គម!");
                    return;
                }
            }

            // Write runs after the template step, so Model.GroupTemplate receives the
            // GroupTemplate just built.
            Write();
            // Add and Copy post the model to the API. Any other mode that reaches here returns
            // Model itself, which is non-null, so the dialog closes with OK without a server call.
            if (await this.RunAsync(() => Flag == GeneralProcess.Add || Flag == GeneralProcess.Copy
                                        ? TBaseAPILogic<Notification, long, NotificationAPI>.Instance.Add(Model)
                                        : Model, false, false, null, null, null, btnSave) != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {

        }

        #endregion Implement of abstract method

        #endregion Action

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #region Tab Recipiron

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Aligns the menu's right edge with the link's right edge, one link height below it.
            // For example, a link 37 wide and a menu 170 wide give an x offset of -133.
            var point = btnAdd.PointToScreen(new Point(btnAdd.Width - menuStripAddTransfoBy.Width, 0))
                    + new Size(0, btnAdd.Height);
            menuStripAddTransfoBy.Show(point);
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, with row index -1, are ignored.
            if (e.RowIndex <= -1) return;
            if (e.ColumnIndex == _colRemove.Index)
            {
                // The hidden Id column holds the cabin id. A null cell becomes 0, which matches no
                // cabin.
                var id = (int?)dgv.Rows[e.RowIndex].Cells[colId.Name].Value ?? 0;
                _transformers.RemoveAll(x => x.TransfromerId == id);
                // Removing a cabin also drops its accounts, so Write does not queue them, and its
                // pick, so a later addition does not bring it back.
                _accountChannels.RemoveAll(x => x.TransfromerId == id);
                TransfoIds.Remove(id);
                SelectedItems.RemoveAll(x => x.Id?.ToString() == id.ToString());
                // Rebinds the grid from the shortened _transformers.
                AddGridViewDatasource();
            }
            if (e.ColumnIndex == _colConsumerLink.Index)
            {
                var id = (int?)dgv.Rows[e.RowIndex].Cells[colId.Name].Value ?? 0;
                // Opens the cabin's consumer view with the in-memory model of that cabin.
                var dialog = new TransformerConsumerChannelDialog(_transformers.FirstOrDefault(x => x.TransfromerId == id));
                dialog.ShowDialog();
            }
        }
        private void AddGridViewDatasource()
        {
            // The projected names Id, Code and ConsumerQuantity match the DataPropertyName of the
            // grid's three text columns.
            dgv.DataSource = DataGridViewExt._ToDataTable(_transformers
                .Select(x => new { Id = x.TransfromerId, Code = x.Transformer, x.ConsumerQuantity }), true);
        }
        #endregion

        #region Tab Notification history
        /// <summary>
        /// Tab notification sent [filter & view notification recipient]
        /// </summary>
        private async void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the history tab refreshes it; after the first load the cached rows are
            // reused instead of calling the API again.
            if (tabMain.SelectedTab == tabNotificationSent) await Search();
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }

        /// <summary>
        /// Loads the history once, then filters in memory. A row stays when its transformer name
        /// contains the search text, ignoring case, and, when a status is chosen, its status equals
        /// that status. For example, "ab" with no status keeps every row whose transformer contains
        /// "AB" or "ab".
        /// </summary>
        private async Task Search()
        {
            if (!NotificationDetails.Any()) NotificationDetails = await dgvDetail.RunAsync(() => TBaseAPILogic<Notification, long, NotificationAPI>.Instance.ListNotificationDetail(Model.Id));
            var search = txtSearch.Text.ToLower();
            var status = (NotificationChannelStatus?)cboStatus.SelectedValue;
            // Date shows "-" while the notification is still Pending. Channel is an image built
            // from the row's ChannelImage URL.
            dgvDetail.DataSource = await dgv.RunAsync(() => NotificationDetails.Where(x =>
            {
                if (x.Transformer.ToLower().Contains(search)) return status.HasValue ? x.Status == status : true;
                return false;
            }).Select(x => new
            {
                x.Id,
                Date = Model.Status == NotificationStatus.Pending ? "-" : x.RowDate.ToString(),
                Subject = x.Subject,
                Transformer = x.Transformer,
                Consumer = x.Consumer,
                Channel = x.ChannelImage.GetImageFromUrl(),
                AccountName = x.AccountName,
                Status = x.Status,
            }).ToList());
        }

        /// <summary>
        /// A click on the message-body image loads that detail from the API and shows it in View
        /// mode.
        /// </summary>
        private async void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDetail.Rows.Count == 0 || e.RowIndex < 0) return;
            if (e.ColumnIndex == _colMessageBody.Index)
            {
                var id = (long)dgvDetail.SelectedRows[0].Cells[colDetailId.Name].Value;
                var dialog = new NotificationDetailDialog(await dgvDetail.RunAsync(() => TBaseAPILogic<Notification, long, NotificationAPI>.Instance.FindNotificationDetail(id))
                , GeneralProcess.View);
                dialog.ShowDialog();
            }
        }

        #region Notification Detail message action
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Opens the general placeholder menu at a screen point below btnAdd's right edge.
        /// </summary>
        private void lblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var point = btnAdd.PointToScreen(new Point(btnAdd.Width, 0))
                    + new Size(0, btnAdd.Height);
            MenuGeneral.Show(point);
        }
        /// <summary>
        /// Opens the Khmer placeholder menu just below this link, starting at its right edge.
        /// </summary>
        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var point = btnAdd_1.PointToScreen(new Point(btnAdd_1.Width, 0))
                    + new Size(0, btnAdd_1.Height);
            MenuNFKH.Show(point);
        }
        /// <summary>
        /// Opens the English placeholder menu just below this link, starting at its right edge.
        /// </summary>
        private void btnAdd_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var point = btnAdd_2.PointToScreen(new Point(btnAdd_2.Width, 0))
                    + new Size(0, btnAdd_2.Height);
            MenuNFEN.Show(point);
        }
        /// <summary>
        /// Inserts the item's Tag at the caret and leaves the caret just after it. For example,
        /// caret 6 and a 5-character value leave the caret at 11. Assigning Text resets the
        /// selection, which is why Select follows.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            var value = (sender as ToolStripMenuItem).Tag?.ToString() ;
            var currPosition = txtMessage.SelectionStart;
            txtMessage.Text = txtMessage.Text.Insert(currPosition, value);
            txtMessage.Focus();
            txtMessage.Select(currPosition + value.Length, 0);
        }
        /// <summary>
        /// Same insertion into the Khmer app message.
        /// </summary>
        private void MenuItem_Kh_Click(object sender, EventArgs e)
        {
            var value = (sender as ToolStripMenuItem).Tag?.ToString();
            var currPosition = txtMessageKH.SelectionStart;
            txtMessageKH.Text = txtMessageKH.Text.Insert(currPosition, value);
            txtMessageKH.Focus();
            txtMessageKH.Select(currPosition + value.Length, 0);
        }
        /// <summary>
        /// Same insertion into the English app message.
        /// </summary>
        private void MenuItem_En_Click(object sender, EventArgs e)
        {
            var value = (sender as ToolStripMenuItem).Tag?.ToString();
            var currPosition = txtMessageEN.SelectionStart;
            txtMessageEN.Text = txtMessageEN.Text.Insert(currPosition, value);
            txtMessageEN.Focus();
            txtMessageEN.Select(currPosition + value.Length, 0);
        }
        #endregion Notification Detail message action
        /// <summary>
        /// After confirmation, resends the selected history row by sending only its id. On success
        /// the cache is dropped so Search reloads from the API, and the returned row is selected
        /// again by its id.
        /// </summary>
        private async void btnNotificationRetry_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Rows.Count == 0) return;
            if (MsgBox.ShowQuestion(Properties.Resources.ConfirmResentNotification, Text, true) == DialogResult.Yes)
            {
                var detailId = (long)dgvDetail.SelectedRows[0].Cells[colDetailId.Name].Value;
                var notificationChannel = new NotificationChannel { Id = detailId };
                var result = await dgvDetail.RunAsync(() => TBaseAPILogic<Notification, long, NotificationAPI>.Instance.Retry(notificationChannel));
                if (result != null)
                {
                    ToastManager.Instance.ShowToast(Properties.Resources.RetrySentNotification, "");
                    NotificationDetails = new List<NotificationChannelListModel>();
                    await Search();
                    dgvDetail.RowSelected(colDetailId.Name, result.Id);
                }
            }
        }
        /// <summary>
        /// Ctrl+R triggers a resend only while the history tab is selected, and the key still goes
        /// on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tabMain.SelectedTab == tabNotificationSent && keyData == (Keys.Control | Keys.R))
                btnNotificationRetry_Click(btnNotificationRetry, EventArgs.Empty);

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Tab Notification History

        #region add consumer channel method
        /// <summary>
        /// Cabins picked in the cabin list dialog. They are handed to the next such dialog and
        /// replaced by its picks on OK.
        /// </summary>
        public List<DropDownItemModel> SelectedItems { get; set; } = new List<DropDownItemModel>();
        /// <summary>
        /// Groups picked in the group list dialog, kept the same way.
        /// </summary>
        public List<DropDownItemModel> SelectedCCGItems { get; set; } = new List<DropDownItemModel>();
        /// <summary>
        /// Ordered ids of every cabin added so far, whether picked directly or through groups.
        /// DisplayTransfo builds the recipients from this list.
        /// </summary>
        public List<int> TransfoIds { get; set; } = new List<int>();
        /// <summary>
        /// Appends the ids not yet present and keeps their order. For example, TransfoIds [3, 5]
        /// with ids [5, 7] becomes [3, 5, 7].
        /// </summary>
        private void GetDistinctTransfoIds(List<int> ids)
        {
            foreach (var id in ids)
            {
                if (!TransfoIds.Contains(id))
                {
                    TransfoIds.Add(id);
                }
            }
        }
        /// <summary>
        /// Rebuilds both recipient lists from scratch for every id in TransfoIds, using one account
        /// query and one transformer query. Because this is async void, callers carry on before the
        /// grid is filled.
        /// </summary>
        private async void DisplayTransfo()
        {
            _transformers = new List<CabinConsumerChannelModel>();
            _accountChannels = new List<AccountChannelModel>();

            var search = new ConsumerAccountSearch { TransformerIds = TransfoIds };
            var accounts = await dgv.RunAsync(() => TBaseAPILogic<ConsumerChannel, int, ConsumerChannelAPI>.Instance.GetCabinConsumerChannel(search));
            var trans = await dgv.RunAsync(() => TBaseAPILogic<ConsumerChannelGroup, int, ConsumerChannelGroupAPI>.Instance.RetriveTransfomerAsync(new FilterConsumerChannelGroup { Ids = TransfoIds }));

            foreach (var transfoId in TransfoIds)
            {
                // The cabin code comes from the transformer list returned for the same ids.
                var tranfos = trans.FirstOrDefault(o => o.Id == transfoId);
                var tran = new CabinConsumerChannelModel
                {
                    TransfromerId = transfoId,
                    Transformer = tranfos.Code,
                    ConsumerChannels = new List<AccountChannelModel>()
                };
                var contel = accounts.Where(o => o.TransfromerId == transfoId).ToList();
                // A cabin with no linked consumers is not added to the grid, although its id stays
                // in TransfoIds.
                if (contel.Any())
                {
                    contel.ForEach(x => { tran.ConsumerChannels.Add(new AccountChannelModel
                    {
                        TransfromerId = x.TransfromerId,
                        ConsumerId = x.ConsumerId,
                        Consumer = x.Consumer,
                        ChannelIds = x.ChannelIds,
                    }); });

                    // get details content linking
                    foreach (var account in contel)
                    {
                        // Each consumer's Details supply the account-level rows that Write turns
                        // into Pending channels.
                        account.Details.ForEach(x =>
                        {
                            _accountChannels.Add(new AccountChannelModel()
                            {
                                TransfromerId = x.TransfromerId,
                                ConsumerId = x.ConsumerId,
                                ChannelId = x.ChannelId,
                                AccountId = x.AccountId,
                                AccountName = x.AccountName,
                            });
                        });
                    }

                    _transformers.Add(tran);

                    AddGridViewDatasource();
                }
            }
        }

        /// <summary>
        /// Replaces SelectedItems with the dialog's picks and checks that the picked cabins have
        /// linked accounts. Only then are their ids merged into TransfoIds and the recipients
        /// rebuilt.
        /// </summary>
        private async void btnAddByTransfo_Click(object sender, EventArgs e)
        {
            // construct pass data firstly
            var dialog = new TransformerSelectListSearchDialog(SelectedItems, multiSelection: true, onlyActive: false, showButton: true);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var trans = dialog.SelectedItems;
                SelectedItems = dialog.SelectedItems;
                var curIds = SelectedItems.Select(o => (int)o.Id).ToList();
                var search = new ConsumerAccountSearch { TransformerIds = curIds };
                var accounts = await dgv.RunAsync(() => TBaseAPILogic<ConsumerChannel, int, ConsumerChannelAPI>.Instance.GetCabinConsumerChannel(search));
                // If none of the picked cabins has a linked account, a warning lists their names
                // and nothing is added. If only some do, all ids are merged and DisplayTransfo
                // skips the rest.
                if (!accounts.Any())
                {
                    var cabs = trans.Select(x => x.Name).ToList();
                    MsgBox.ShowWarning(string.Format(Properties.Resources.CabinConsumerNotLink, string.Join(", ", cabs)), Text);
                    return;
                }

                GetDistinctTransfoIds(curIds);
                DisplayTransfo();
            }

        }

        /// <summary>
        /// Collects cabin ids from the details of every selected group, then applies the same
        /// account check and merge as the cabin picker. For example, groups holding cabins [1, 2]
        /// and [2, 4] give ids [1, 2, 4].
        /// </summary>
        private async void btnAddByGroupTransfo_Click(object sender, EventArgs e)
        {
            // construct pass data firstly
            var dialog = new CCGroupSelectListSearchDialog(SelectedCCGItems, multiSelection: true, onlyActive: false, showButton: true);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                SelectedCCGItems = dialog.SelectedItems;
                var param = new FilterConsumerChannelGroup
                {
                    Ids = SelectedCCGItems.Select(x => (int)x.Id).ToList()
                };

                var groups = await this.RunAsync(() => TBaseAPILogic<ConsumerChannelGroup, int, ConsumerChannelGroupAPI>.Instance.RetriveGroupAsync(param));
                if (groups != null && groups.Any())
                {
                    var traIdsList = new List<int>();
                    foreach (var group in groups)
                    {
                        var trans = group.Details.Select(r => r.TransformerId).ToList();
                        traIdsList.AddRange(trans);
                    }
                    if (traIdsList != null && traIdsList.Any())
                    {
                        // Duplicates across groups are removed before the account query.
                        var ids = traIdsList.Distinct().ToList();
                        var search = new ConsumerAccountSearch { TransformerIds = ids };
                        var accounts = await dgv.RunAsync(() => TBaseAPILogic<ConsumerChannel, int, ConsumerChannelAPI>.Instance.GetCabinConsumerChannel(search));
                        if (!accounts.Any())
                        {
                            // Unlike the cabin picker, this warning has an empty cabin list.
                            MsgBox.ShowWarning(string.Format(Properties.Resources.CabinConsumerNotLink, string.Join(", ", "")), Text);
                            return;
                        }

                        GetDistinctTransfoIds(ids);
                        DisplayTransfo();
                    }
                }
               
            }

        }
        #endregion

    }
}
