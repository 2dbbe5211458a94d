/*
 * Drives a three-tab dialog that composes a manual notification, chooses the consumers who receive
 * it, and, in View mode, lists and retries what was sent to each account. Recipients are added
 * through the pattern search box and kept in two lists that share the ConsumerId key: one summary
 * row per consumer shown in the grid, and one row per consumer account channel. The constructor
 * runs Bind and then InitEvent; the Load handler fetches the channel list and only then calls
 * Read. Save checks input with InValid, copies the controls into Model with Write, and closes with
 * OK once the add call returns a result.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CustomerSearchDialog = Zentalia.Payment.Interfaces.CustomerSearchDialog;

namespace Zentalia.Customer.Interfaces
{
    public partial class NotificationByConsumerDialog : ExDialog, ILongDialog<Notification>
    {
        #region Properties

        /// <summary>
        /// Lets the Copy branch of the template handler restore the notification's own rule and
        /// texts once only; it is cleared after that first restore.
        /// </summary>
        private bool _firstReadRule { get; set; } = true;
        /// <summary>
        /// Cache of the sent-detail rows for the third tab. Search fetches it only while it is
        /// empty, and a successful retry resets it so the next Search reloads it.
        /// </summary>
        private List<NotificationChannelListModel> NotificationDetails { get; set; } = new List<NotificationChannelListModel>();

        /// <summary>
        /// One entry per selected consumer, holding the joined channel names shown in the
        /// recipients grid; Write turns each entry into one Model.Details row. ConsumerId is kept
        /// unique by the add paths.
        /// </summary>
        private List<AccountChannelModel> _notificationChannels { get; set; } = new List<AccountChannelModel>();
        /// <summary>
        /// One entry per consumer account on a channel; Write turns each entry into one
        /// Model.NotificationChannels row. Entries are removed together with their consumer's
        /// summary entry by ConsumerId.
        /// </summary>
        private List<AccountChannelModel> _accountChannels { get; set; } = new List<AccountChannelModel>();
        /// <summary>
        /// Full channel list loaded in the Load handler, used to turn channel ids into the names
        /// listed in the recipients grid.
        /// </summary>
        private List<Channel> _channels;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Model is the notification being shown or copied, details are its per-consumer rows, and
        /// flag picks the mode that every later step checks.
        /// </summary>
        public NotificationByConsumerDialog(Notification model, List<NotificationChannelModel> details, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Details = details;

            // The whole dialog is disabled in View and Remove mode; the controls re-enabled in
            // InitEvent stay usable so the sent list can still be searched.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = ControlExt.GetTextDialog(Flag, Resources.NotificationByConsumer);

            // Bind must run before InitEvent: it sets the combo data sources and builds the
            // placeholder menus that the handlers wired in InitEvent rely on.
            Bind();
            InitEvent();
        }

        #endregion Constructors

        #region Properties

        public GeneralProcess Flag { get; set; }

        public Notification Model { get; set; }

        private List<NotificationChannelModel> Details { get; set; }

        #endregion Properties

        /// <summary>
        /// Sets up the data sources and the initial placeholder menus, and drops the
        /// sent-notification tab for users who lack the matching permission.
        /// </summary>
        public void Bind()
        {
            IntiInstallationSearchToolTip();
            // The template combo only offers templates of the Default type, because SearchParamFn
            // is set to that filter.
            cboNotificationTemplate.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            cboNotificationTemplate.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.Default };
            cboRule.DataSourceFn = p => ShareAPI.Instance.Search<NotificationRule>(p).ToDropDownItemModelList();
            cboRule.SearchParamFn = () => new NotificationRuleSearch();

            cboStatus.SetDataSource<NotificationChannelStatus>(Domain.Resources.Status, NotificationChannelStatus.NotYetSend, NotificationChannelStatus.All);

            // Default matches none of the branches in BindParameterByTemplateType, so the menus
            // start with the base parameter set.
            BindParameterByTemplateType(NotificationTemplateType.Default);

            if (!ShareAPI.Instance.IsAuthorized(Domain.Enums.AuthKey.M20_04_02_005))
            {
                tabMain.TabPages.Remove(tabNotificationSent);
            }
        }

        /// <summary>
        /// Rebuilds the three placeholder menus for a template type. It reads the public properties
        /// of a parameter object and skips the int ones; for each remaining property it makes a
        /// menu item named after the property, labelled with its translated name, whose Tag holds
        /// the property's default value as text. Clicking the item inserts that Tag into a message
        /// box.
        /// </summary>
        private void BindParameterByTemplateType(NotificationTemplateType templateType)
        {
            // The menus are cleared first, so picking a second template replaces the items instead
            // of adding a duplicate set.
            MenuGeneral.Items.Clear();
            MenuNFKH.Items.Clear();
            MenuNFEN.Items.Clear();

            // The variable is typed as the base class, but GetType below returns the runtime type,
            // so the Invoice, Receipt and CreditControl cases also list the properties added by
            // their subclass.
            NotificationParamGeneral general = new NotificationParamGeneral();
            if (templateType == NotificationTemplateType.Invoice)
            {
                general = new NotificationParamInvoice();
            }
            else if (templateType == NotificationTemplateType.Receipt)
            {
                general = new NotificationParamReceipt();
            }
            else if (templateType == NotificationTemplateType.CreditControl)
            {
                general = new NotificationParamCreditControl();
            }

            var props = general.GetType().GetProperties();

            List<ToolStripItem> listToolStripItem = new List<ToolStripItem>();

            foreach (var item in props)
            {
                // Int-typed properties get no menu item; every other type gets one, with its
                // current value turned into text as the Tag, or null when that value is null.
                if (item.PropertyType != typeof(int))
                {
                    ToolStripMenuItem itemStripMenuItem = new ToolStripMenuItem
                    {
                        Name = item.Name,
                        Tag = item.GetValue(general, null)?.ToString(),
                        Text = ResourceHelper.Translate(item.Name),
                        BackColor = Color.White
                    };

                    itemStripMenuItem.Click += MenuItem_Click;

                    listToolStripItem.Add(itemStripMenuItem);
                }
            }
            MenuGeneral.Items.AddRange(listToolStripItem.ToArray());

            // Each menu gets its own set of items because a ToolStripItem belongs to only one
            // ToolStrip, and each set is wired to the handler for its own message box.
            List<ToolStripItem> listToolStripItemKH = new List<ToolStripItem>();
            foreach (var item in props)
            {
                if (item.PropertyType != typeof(int))
                {
                    ToolStripMenuItem itemStripMenuItem = new ToolStripMenuItem
                    {
                        Name = item.Name,
                        Tag = item.GetValue(general, null)?.ToString(),
                        Text = ResourceHelper.Translate(item.Name),
                        BackColor = Color.White
                    };

                    itemStripMenuItem.Click += MenuItem_Kh_Click;

                    listToolStripItemKH.Add(itemStripMenuItem);
                }
            }
            MenuNFKH.Items.AddRange(listToolStripItemKH.ToArray());

            List<ToolStripItem> listToolStripItemEN = new List<ToolStripItem>();
            foreach (var item in props)
            {
                if (item.PropertyType != typeof(int))
                {
                    ToolStripMenuItem itemStripMenuItem = new ToolStripMenuItem
                    {
                        Name = item.Name,
                        Tag = item.GetValue(general, null)?.ToString(),
                        Text = ResourceHelper.Translate(item.Name),
                        BackColor = Color.White
                    };

                    itemStripMenuItem.Click += MenuItem_En_Click;

                    listToolStripItemEN.Add(itemStripMenuItem);
                }
            }
            MenuNFEN.Items.AddRange(listToolStripItemEN.ToArray());
        }

        /// <summary>
        /// Sets control behaviour and wires the handlers. It also decides what the current mode may
        /// show: the recipient filter and remove column only in Add and Copy, the sent tab only in
        /// View, and the retry button only once the notification has left the Create status.
        /// </summary>
        public void InitEvent()
        {
            txtSendBy.ReadOnly = true;
            dtpSendDate.Enabled = false;
            dtpSendDate.Format = DateTimePickerFormat.Custom;
            // The send date is display-only; it shows Model.PushDate from Read and is written back
            // unchanged in Write.
            dtpSendDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.Full];
            txtMessageTitle.RegisterKeyEnterNextControlWith();

            this.dgv.AllowRowNotFound = true;
            DataGridViewExt.ShowRowNotFound(this.dgv);
            this.dgv.AllowRowNumber = true;
            this.dgvDetail.AllowRowNotFound = true;
            DataGridViewExt.ShowRowNotFound(this.dgvDetail);
            this.dgvDetail.AllowRowNumber = true;

            // The hand cursor marks the clickable image columns: the message body column opens a
            // detail view and the remove column deletes a recipient.
            DataGridViewExt.ChangeCursor(dgvDetail, Cursors.Hand, _colMessageBody);

            dgv.ReadOnly = true;
            DataGridViewExt.ChangeCursor(dgv, Cursors.Hand, _colRemove);

            colStatus.ImageList = Conts.NotificationChannelImageList;

            dgv.CellClick += dgv_CellClick;

            btnAdd.LinkClicked += btnAdd_LinkClicked;
            btnAdd_1.LinkClicked += btnAdd_1_LinkClicked;
            btnAdd_2.LinkClicked += btnAdd_2_LinkClicked;

            // Each search pattern gets a key, an icon, a label, a shortcut and a callback that
            // switches the keyboard input language when the pattern is chosen. Installation and
            // consumer number switch it to English; customer and channel group switch it to the
            // primary language.
            txtSearchPattern.AddMenuPattern(CustomerSearchKey.Installation.ToString(), CustomerSearchKey.Installation, Resources.house, Domain.Resources.CustomerSearchInstallationNumber, Conts.KeyShourtcut[CustomerSearchKey.Installation], (s, e) => InputLanguage.CurrentInputLanguage = UI.English);
            txtSearchPattern.AddMenuPattern(CustomerSearchKey.ConsumerNo.ToString(), CustomerSearchKey.ConsumerNo, Resources.money, Domain.Resources.ConsumerNo, Conts.KeyShourtcut[CustomerSearchKey.ConsumerNo], (s, e) => InputLanguage.CurrentInputLanguage = UI.English);
            txtSearchPattern.AddMenuPattern(CustomerSearchKey.Customer.ToString(), CustomerSearchKey.Customer, Resources.customer, Domain.Resources.CustomerInfo, Conts.KeyShourtcut[CustomerSearchKey.Customer], (s, e) => InputLanguage.CurrentInputLanguage = UI.Primary);
            txtSearchPattern.AddMenuPattern(CustomerSearchKey.ConsumerChannelGroup.ToString(), CustomerSearchKey.ConsumerChannelGroup, Resources.customer, Resources.ConsumerChannelGroup, Conts.KeyShourtcut[CustomerSearchKey.ConsumerChannelGroup], (s, e) => InputLanguage.CurrentInputLanguage = UI.Primary);

            // Consumer number is the pattern selected when the dialog opens.
            txtSearchPattern.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
            txtSearchPattern.QuickSearch += txtCustomerSearch_QuickSearch;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // Changing the status filter reruns the same search as pressing Enter in the sent-list
            // search box.
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
            cboNotificationTemplate.SelectedIndexChanged += cboNotificationTemplate_SelectedIndexChanged;
            txtMessage.TextChanged += txtMessage_TextChanged;
            txtMessageKH.TextChanged += txtMessage_KH_TextChanged;
            txtMessageEN.TextChanged += txtMessage_EN_TextChanged;

            dgv.Enabled = true;
            txtSearch.Enabled = cboStatus.Enabled = true;
            // Recipients can only be added or removed while a new notification is being made,
            // which is Add or Copy mode.
            filterPanel.Visible = _colRemove.Visible = (Flag == GeneralProcess.Add || Flag == GeneralProcess.Copy);

            if (Flag != GeneralProcess.View)
            {
                // Together with the permission check in Bind, this leaves the sent tab visible
                // only when the user has the permission and the dialog is in View mode.
                tabMain.TabPages.Remove(tabNotificationSent);
            }

            btnNotificationRetry.Visible = Model.Status != NotificationStatus.Create;
        }

        /// <summary>
        /// Loads the chosen template and fills the rule, the placeholder menus and all six subject
        /// and message boxes from it. It does nothing in View mode, so the saved texts shown by
        /// Read are not overwritten. The template is fetched by id from the combo value on the
        /// grid's RunAsync helper.
        /// </summary>
        private async void cboNotificationTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Flag == GeneralProcess.View)
            {
                return;
            }

            if (cboNotificationTemplate.SelectedValue != null)
            {
                int templateId = (int)cboNotificationTemplate.SelectedValue;
                NotificationTemplate template = await dgv.RunAsync(() => NotificationTemplateAPI.Instance.Find(templateId)).ConfigureAwait(true);
                if (template != null)
                {
                    // The menus are rebuilt for the template's type first, so the placeholders
                    // offered match the template that now fills the message boxes.
                    BindParameterByTemplateType(template.TemplateType);
                    cboRule.SetValue(template.Rule);
                    txtMessageTitle.Text = template.Subject;
                    txtMessage.Text = template.Message;
                    txtSubjectKH.Text = template.SolrazoAppSubjectKH;
                    txtMessageKH.Text = template.SolrazoAppMessageKH;
                    txtSubjectEN.Text = template.SolrazoAppSubjectEN;
                    txtMessageEN.Text = template.SolrazoAppMessageEN;
                }

                // Picking a template overwrites the rule and texts with the template's. In Remake
                // mode the rule, subjects and messages saved on the notification are put back, but
                // only on the first template load. Later template changes by the user keep the
                // template's.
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
        }

        /// <summary>
        /// Keeps the character count under the general message up to date. It also fires when code
        /// sets Text, such as a template load or a placeholder insert.
        /// </summary>
        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater.Text = string.Format(Resources.CountCharater, txtMessage.Text.Length);
        }

        private void txtMessage_KH_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater1.Text = string.Format(Resources.CountCharater, txtMessageKH.Text.Length);
        }

        private void txtMessage_EN_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater2.Text = string.Format(Resources.CountCharater, txtMessageEN.Text.Length);
        }

        /// <summary>
        /// Handles the remove image column of the recipients grid. Header clicks come in with a row
        /// index of -1 and are ignored.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1)
            {
                return;
            }

            if (e.ColumnIndex == _colRemove.Index)
            {
                // A missing id becomes 0, so RemoveAll then only removes entries whose ConsumerId
                // is 0.
                int id = (int)(dgv.Rows[e.RowIndex].Cells[this.colId.Name].Value ?? 0);
                // Both lists are cleared for the consumer so that Write does not send to accounts
                // whose consumer no longer shows as a recipient.
                _notificationChannels.RemoveAll(x => x.ConsumerId == id);
                _accountChannels.RemoveAll(x => x.ConsumerId == id);
                AddGridViewDatasource();
            }
        }

        /// <summary>
        /// Adds recipients from the pattern search box. Consumer number and installation are looked
        /// up directly by the typed code. Channel group opens a group picker. If none of these
        /// finds a consumer, the general customer search dialog opens with the typed text. A group
        /// adds every consumer in it; a single consumer is added with all of its linked account
        /// channels.
        /// </summary>
        private async void txtCustomerSearch_QuickSearch(object sender, EventArgs e)
        {
            var patternKey = (CustomerSearchKey)txtSearchPattern.SelectedPattern;
            var patternValue = txtSearchPattern.Text;
            var _isSelected = false;
            var _consumer = new Consumer();
            var search = new ConsumerAccountSearch();
            // An empty consumer number skips the lookup, so the search dialog below opens instead;
            // a code that is not found does the same, since _isSelected stays false.
            if (patternKey == CustomerSearchKey.ConsumerNo && string.IsNullOrEmpty(patternValue) == false)
            {
                var c = await this.RunAsync(() => ConsumerAPI.Instance.FindByCode(patternValue)).ConfigureAwait(true);
                _consumer = c;
                _isSelected = _consumer != null;
            }

            if (patternKey == CustomerSearchKey.Installation && string.IsNullOrEmpty(patternValue) == false)
            {
                // An installation search takes the consumer the installation belongs to; when the
                // code is not found, the flow falls through to the search dialog.
                var d = await this.RunAsync(() => InstallationAPI.Instance.FindByCode(patternValue)).ConfigureAwait(true);
                if (d != null)
                {
                    _consumer = d.Consumer;
                    _isSelected = true;
                }
            }

            // Choosing a group only records its id in the search object; its consumers are fetched
            // further down. Cancelling the picker, or closing it without a group, ends the search
            // with nothing added.
            if (patternKey == CustomerSearchKey.ConsumerChannelGroup)
            {
                var customerSearchDialog = new ConsumerChannelGroupSearchDialog(txtSearchPattern.Text);
                if (customerSearchDialog.ShowDialog() == DialogResult.OK)
                {
                    if (customerSearchDialog.ConsumerGroup == null)
                    {
                        return;
                    }

                    search.ConsumerGroupId = customerSearchDialog.ConsumerGroup.Id;
                    _isSelected = true;
                }
                else
                {
                    return;
                }
            }

            // Reached by the Customer pattern, by an empty text, or by a failed direct lookup;
            // cancelling the dialog or returning no consumer adds nothing.
            if (_isSelected == false)
            {
                var customerSearchDialog = new CustomerSearchDialog(txtSearchPattern.Text, CustomerSearchType.Consumer, (Zentalia.Domain.Enums.CustomerSearchKey)txtSearchPattern.SelectedPattern);
                if (customerSearchDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                else if (customerSearchDialog.Consumer != null)
                {
                    _consumer = customerSearchDialog.Consumer;
                }
                else
                {
                    return;
                }
            }

            if (patternKey == CustomerSearchKey.ConsumerChannelGroup)
            {
                // Returns one row per consumer account in the group; the rows are grouped below by
                // consumer.
                List<AccountChannelModel> consumerChannelGroup = await dgv.RunAsync(() => ConsumerChannelAPI.Instance.FindByConsumerChannelGroup(search)).ConfigureAwait(true);

                // Consumers already in the list are skipped without a warning, so adding a group
                // that overlaps earlier picks only adds the missing ones.
                foreach (var consumerId in consumerChannelGroup.Select(x => x.ConsumerId).Distinct())
                {
                    var channels = consumerChannelGroup.Where(x => x.ConsumerId == consumerId);
                    // Example: account rows on channels 1, 1 and 3 give ChannelIds [1, 3], one
                    // summary entry, and three account entries below.
                    var channelIds = channels.Select(x => x.ChannelId).Distinct().ToList();
                    // Names come out in the order of _channels, not the order of channelIds, and
                    // ids missing from _channels add no name.
                    var channelNames = _channels.Where(x => channelIds.Contains(x.Id)).Select(k => k.Name);

                    // The first row supplies the consumer's code and name for the summary and
                    // account entries, as every row in the group shares them.
                    AccountChannelModel consumerChannel = channels.FirstOrDefault();

                    if (_notificationChannels.Any(x => x.ConsumerId == consumerId) == false)
                    {
                        _notificationChannels.Add(new AccountChannelModel
                        {
                            ConsumerId = consumerChannel.ConsumerId,
                            ConsumerCode = consumerChannel.ConsumerCode,
                            Consumer = consumerChannel.Consumer,
                            ChannelIds = channelIds,
                            Channels = string.Join(", ", channelNames)
                        });
                        foreach (var detail in channels)
                        {
                            _accountChannels.Add(new AccountChannelModel
                            {
                                ConsumerId = consumerChannel.ConsumerId,
                                ConsumerCode = consumerChannel.ConsumerCode,
                                Consumer = consumerChannel.Consumer,
                                ChannelId = detail.ChannelId,
                                AccountId = detail.AccountId,
                                AccountName = detail.AccountName
                            });
                        }

                        AddGridViewDatasource();
                    }
                }
            }
            else
            {
                // A single consumer that is already listed is refused with a warning, unlike the
                // silent skip on the group path.
                if (_notificationChannels.Any(x => x.ConsumerId == _consumer.Id))
                {
                    MsgBox.ShowWarning(string.Format(Resources.ConsumerAlreadySelected, _consumer), Text, null);
                    return;
                }

                search.ConsumerId = _consumer.Id;
                var consumerChannel = await dgv.RunAsync(() => ConsumerChannelAPI.Instance.FindByConsumer(search)).ConfigureAwait(true);
                // A consumer with no channel link gets a warning and is not added to either list.
                if (consumerChannel == null)
                {
                    MsgBox.ShowWarning(string.Format(Resources.ConsumerNotYetLinkWithChannel, $"{_consumer.Code} {_consumer.Name}"), Text, null);
                    return;
                }

                var channelIds = consumerChannel.Details.Select(x => x.ChannelId).Distinct().ToList();
                var channelNames = _channels.Where(x => channelIds.Contains(x.Id)).Select(k => k.Name);

                _notificationChannels.Add(new AccountChannelModel
                {
                    ConsumerId = _consumer.Id,
                    ConsumerCode = _consumer.Code,
                    Consumer = _consumer.Name,
                    ChannelIds = channelIds,
                    Channels = string.Join(", ", channelNames)
                });

                // The grid shows only the summary list, so it can be refreshed before the account
                // entries are added.
                AddGridViewDatasource();

                foreach (var detail in consumerChannel.Details)
                {
                    _accountChannels.Add(new AccountChannelModel
                    {
                        ConsumerId = _consumer.Id,
                        ConsumerCode = _consumer.Code,
                        Consumer = _consumer.Name,
                        ChannelId = detail.ChannelId,
                        AccountId = detail.AccountId,
                        AccountName = detail.AccountName
                    });
                }
            }
        }

        /// <summary>
        /// Rebuilds the recipients grid from the summary list. The projected names Id, Consumer and
        /// Channels match the grid columns' DataPropertyName, and the shown consumer text is the
        /// code and name joined by a space.
        /// </summary>
        private void AddGridViewDatasource()
        {
            dgv.DataSource = DataGridViewExt._ToDataTable(_notificationChannels.Select(x => new { Id = x.ConsumerId, Consumer = $"{x.ConsumerCode} {x.Consumer}", x.Channels }), true);
        }

        /// <summary>
        /// Returns true when the input must not be saved. It checks in this order: recipients,
        /// general title and body, KH texts, EN texts. It stops at the first failing group and
        /// switches to the tab that holds it.
        /// </summary>
        public bool InValid()
        {
            // The mark from an earlier failed attempt is cleared first, so it does not stay once
            // recipients have been added.
            this.txtSearchPattern.HideValidation();
            var inValid = false;
            if (_notificationChannels.Any() == false)
            {
                tabMain.SelectedTab = tabReciepients;
                // The mark goes beside the search box the recipients are added from: the grid fills its tab, so a
                // mark beside the grid would fall outside it.
                this.txtSearchPattern.ShowValidation(Resources.PleaseSelectConsumerNotification);
                return inValid = true;
            }

            // The single | runs both checks, so the title and the body each get their own mark
            // when both are empty; || would skip the body check once the title failed.
            if (txtMessageTitle.IsValidRequired(lblMessageTitle.Text) == false | txtMessage.IsValidRequired(lblMessageBody.Text) == false)
            {
                tabMain.SelectedTab = tabMessage;
                return inValid = true;
            }

            if (txtSubjectKH.IsValidRequired(lblMessageTitle_1.Text) == false | txtMessageKH.IsValidRequired(lblMessageBody_1.Text) == false)
            {
                tabNF.SelectedTab = tabNFKH;
                return inValid = true;
            }

            if (txtSubjectEN.IsValidRequired(lblMessageTitle_2.Text) == false | txtMessageEN.IsValidRequired(lblMessageBody_2.Text) == false)
            {
                tabNF.SelectedTab = tabNFEN;
                return inValid = true;
            }

            return inValid;
        }

        /// <summary>
        /// Copies the notification into the controls. In View mode with detail rows, and in Copy
        /// mode, it also fills the recipients list. It runs from the Load handler after _channels
        /// has been loaded.
        /// </summary>
        public void Read()
        {
            txtSendBy.Text = Model.CreatedBy;
            dtpSendDate.Value = Model.PushDate;
            txtMessageTitle.Text = Model.Subject;
            // Saved messages pass through ToNFPrettyMessage before they are shown; Write stores
            // the box text as typed.
            txtMessage.Text = Model.Message?.ToNFPrettyMessage();
            txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
            txtMessageKH.Text = Model.SolrazoAppMessageKH?.ToNFPrettyMessage();
            txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
            txtMessageEN.Text = Model.SolrazoAppMessageEN?.ToNFPrettyMessage();
            _lblCountCharater.Text = string.Format(Resources.CountCharater, txtMessage.Text.Length);
            cboNotificationTemplate.SetValue(Model.Template);
            cboRule.SetValue(Model.Rule);
            // Detail rows fill the recipient grid when viewing a notification that has them, and
            // always when copying, where the recipients are carried into the new notification.
            if ((Details?.Any() == true && Flag == GeneralProcess.View) || Flag == GeneralProcess.Copy)
            {
                // Recipients are listed sorted by consumer name. These entries carry no
                // ConsumerCode, so the grid text is built from a missing code and the name.
                Details.OrderBy(x => x.Consumer).ToList().ForEach(line =>
                {
                    _notificationChannels.Add(new AccountChannelModel
                    {
                        ConsumerId = line.ConsumerId,
                        Consumer = line.Consumer,
                        Channels = line.Channels
                    });
                });
                AddGridViewDatasource();

                if (Flag == GeneralProcess.Copy)
                {
                    // For a copy, the account rows are rebuilt from the notification's saved
                    // channel rows so that Write sends to the same accounts. Rows whose consumer
                    // is not in Details are dropped.
                    foreach (var detail in Model.NotificationChannels)
                    {
                        var model = Details.FirstOrDefault(x => x.ConsumerId == detail.ConsumerId);
                        if (model != null)
                        {
                            _accountChannels.Add(new AccountChannelModel
                            {
                                ConsumerId = model.ConsumerId,
                                Consumer = model.Consumer,
                                ChannelId = detail.ChannelId,
                                AccountId = detail.AccountId,
                                AccountName = detail.AccountName
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the controls and both recipient lists into Model. Details gets one row per
        /// consumer, and NotificationChannels one row per consumer account marked as not yet sent.
        /// </summary>
        public void Write()
        {
            if (Flag == GeneralProcess.Copy)
            {
                // Clearing the id and note makes the add call in Save create a new notification
                // instead of reusing the copied one.
                Model.Id = 0;
                Model.Note = string.Empty;
            }

            // Notification
            Model.CreatedBy = txtSendBy.Text;
            Model.Subject = txtMessageTitle.Text;
            Model.Message = txtMessage.Text;
            Model.SolrazoAppSubjectKH = txtSubjectKH.Text;
            Model.SolrazoAppMessageKH = txtMessageKH.Text;
            Model.SolrazoAppSubjectEN = txtSubjectEN.Text;
            Model.SolrazoAppMessageEN = txtMessageEN.Text;
            Model.PushDate = dtpSendDate.Value;
            Model.TriggerType = TriggerType.Manual;
            // A combo with no selection gives an id of 0.
            Model.TemplateId = (int?)cboNotificationTemplate.SelectedValue ?? 0;
            Model.RuleId = (int?)cboRule.SelectedValue ?? 0;

            // Notification Channel
            Model.NotificationChannels = new List<NotificationChannel>();
            Model.Details = new List<NotificationChannel>();

            foreach (var consumer in _notificationChannels)
            {
                Model.Details.Add(new NotificationChannel
                {
                    ConsumerId = consumer.ConsumerId,
                });
            }

            foreach (var detail in _accountChannels)
            {
                Model.NotificationChannels.Add(new NotificationChannel
                {
                    ConsumerId = detail.ConsumerId,
                    ChannelId = detail.ChannelId,
                    AccountId = detail.AccountId,
                    AccountName = detail.AccountName,
                    Status = NotificationChannelStatus.NotYetSend,
                });
            }
        }

        /// <summary>
        /// Validates, writes the model, and closes with OK when the call returns a result. Only Add
        /// and Copy call the add service; every other mode returns Model itself, so the dialog
        /// closes without a service call. btnSave is passed to RunAsync so its loading state shows
        /// during the call.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();
            if (await this.RunAsync(() => Flag != GeneralProcess.Add && Flag != GeneralProcess.Copy
                    ? Model
                    : NotificationAPI.Instance.Add(Model), false, false, null, null, null, btnSave) != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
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
        /// Sets the title and text of the balloon tooltip on the help icon next to the recipient
        /// search box; the icon's click handler sets them again.
        /// </summary>
        private void IntiInstallationSearchToolTip()
        {
            toolTipInstallationSearch.ToolTipTitle = $"{Domain.Resources.Search} {Domain.Resources.Customer}";
            toolTipInstallationSearch.SetToolTip(imgTipSearchCustomer, Resources.SearchThenSelectCustomerForNotification);
        }

        private void ImgTipSearchCustomer_Click(object sender, EventArgs e)
        {
            IntiInstallationSearchToolTip();
        }

        /// <summary>
        /// The channel list must be loaded before Read and before any recipient search, because
        /// both build channel names from _channels.
        /// </summary>
        private async void NotificationByConsumerDialog_Load(object sender, EventArgs e)
        {
            this.ActiveControl = txtSearchPattern;
            btnSave.Text = Domain.Resources.SaveNotification;

            var channels = await this.RunAsync(() => ChannelAPI.Instance.Search(new ChannelSearch { }));
            _channels = channels;

            Read();
        }

        /// <summary>
        /// Handles the four search-pattern shortcut keys: each one switches the input language to
        /// English, makes the search box editable and opens that pattern, then returns true to
        /// consume the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.Installation])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.Installation);
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.ConsumerNo])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.Customer])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.Customer);
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.ConsumerChannelGroup])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.ConsumerChannelGroup);
                return true;
            }

            // On the sent tab, Ctrl+R runs the retry button's handler; the key is then still
            // passed on to the base handler.
            if (tabMain.SelectedTab == tabNotificationSent)
            {
                if (keyData == (Keys.R | Keys.Control))
                {
                    btnNotificationRetry_Click(btnNotificationRetry, EventArgs.Empty);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Entering the sent tab loads its list; the first visit fetches the rows and later visits
        /// reuse the cached ones.
        /// </summary>
        private async void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabNotificationSent)
            {
                await Search();
            }
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }

        /// <summary>
        /// Filters the cached sent-detail rows by consumer text and status and binds them to the
        /// detail grid. The rows are fetched for Model.Id only while the cache is empty.
        /// </summary>
        private async Task Search()
        {
            if (!NotificationDetails.Any())
            {
                NotificationDetails = await dgvDetail.RunAsync(() => NotificationAPI.Instance.ListNotificationDetail(Model.Id));
            }

            // The match is case-insensitive: both the search text and the consumer name are
            // lowered before Contains. An empty search text matches every row.
            var search = txtSearch.Text.ToLower();
            // A null status value skips the status filter, so every status is shown.
            var status = (NotificationChannelStatus?)cboStatus.SelectedValue;
            // The projection's property names match the detail columns' DataPropertyName values.
            // Each channel icon is loaded from its URL here, on the RunAsync call rather than in
            // the grid.
            var dataSource = await dgvDetail.RunAsync(() => NotificationDetails.Where(x => x.Consumer.ToLower().Contains(search) && (status.HasValue ? x.Status == status : true))
                .Select(x => new
                {
                    x,
                    x.Id,
                    Date = Model.Status == NotificationStatus.Create ? "-" : x.RowDate.ToString(),
                    x.Subject,
                    x.Consumer,
                    Channel = BulkOperationExt.GetImageFromUrl(x.ChannelImage),
                    x.AccountName,
                    x.Status,
                }).ToList()
            );

            dgvDetail.DataSource = dataSource;
        }

        /// <summary>
        /// Opens a read-only detail dialog for the row when its message body image is clicked;
        /// clicks on any other column, or on the header row, are ignored.
        /// </summary>
        private async void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDetail.Rows.Count == 0
                || e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == _colMessageBody.Index)
            {
                // The id is read from the selected row, which for a full-row, single-select grid
                // is the row that was clicked.
                var id = (long)dgvDetail.SelectedRows[0].Cells[this.colDetailId.Name].Value;
                var model = await dgvDetail.RunAsync(() => NotificationAPI.Instance.FindNotificationDetail(id));
                var remakeNotificationForm = new NotificationDetailDialog(model, GeneralProcess.View);
                remakeNotificationForm.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, then resends the selected sent row through the retry call. On
        /// success it shows a toast, clears the cache so Search fetches fresh statuses, and selects
        /// the retried row again by its id.
        /// </summary>
        private async void btnNotificationRetry_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Rows.Count == 0)
            {
                return;
            }

            var result = MsgBox.ShowQuestion(Resources.ConfirmResentNotification, this.Text, true);
            if (result == DialogResult.Yes)
            {
                long detailId = (long)dgvDetail.SelectedRows[0].Cells[this.colDetailId.Name].Value;

                var notificationChannel = new NotificationChannel { Id = detailId };
                NotificationChannel retryDetail = await dgvDetail.RunAsync(() => NotificationAPI.Instance.Retry(notificationChannel));

                if (retryDetail != null)
                {
                    ToastManager.Instance.ShowToast(Zentalia.Customer.Properties.Resources.RetrySentNotification);
                    NotificationDetails = new List<NotificationChannelListModel>();
                    await Search();
                    dgvDetail.RowSelected(colDetailId.Name, retryDetail.Id);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Opens the placeholder menu at the link's bottom-right corner: a link 37 wide and 19 high
        /// opens it at screen point of client (37, 0) plus 19 down, which is client (37, 19).
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Point p = Point.Add(btnAdd.PointToScreen(new Point(btnAdd.Width, 0)), new Size(0, btnAdd.Height));
            MenuGeneral.Show(p);
        }

        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Point p = Point.Add(btnAdd_1.PointToScreen(new Point(btnAdd_1.Width, 0)), new Size(0, btnAdd_1.Height));
            MenuNFKH.Show(p);
        }

        private void btnAdd_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Point p = Point.Add(btnAdd_2.PointToScreen(new Point(btnAdd_2.Width, 0)), new Size(0, btnAdd_2.Height));
            MenuNFEN.Show(p);
        }

        /// <summary>
        /// Inserts the clicked item's Tag at the caret of the general message box. It then puts the
        /// focus back and moves the caret just past the insert: with the caret at 1 and a
        /// 4-character tag, the caret ends at 5.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            string text = (sender as ToolStripMenuItem).Tag?.ToString();
            int selectionStart = txtMessage.SelectionStart;

            // Setting Text replaces the whole text, so the caret is placed again afterwards; this
            // also fires the count handler.
            txtMessage.Text = txtMessage.Text.Insert(selectionStart, text);
            txtMessage.Focus();
            txtMessage.Select(selectionStart + text.Length, 0);
        }

        /// <summary>
        /// Same insert as MenuItem_Click, but for the KH message box.
        /// </summary>
        private void MenuItem_Kh_Click(object sender, EventArgs e)
        {
            string text = (sender as ToolStripMenuItem).Tag?.ToString();
            int selectionStart = txtMessageKH.SelectionStart;

            txtMessageKH.Text = txtMessageKH.Text.Insert(selectionStart, text);
            txtMessageKH.Focus();
            txtMessageKH.Select(selectionStart + text.Length, 0);
        }

        /// <summary>
        /// Same insert as MenuItem_Click, but for the EN message box.
        /// </summary>
        private void MenuItem_En_Click(object sender, EventArgs e)
        {
            string text = (sender as ToolStripMenuItem).Tag?.ToString();
            int selectionStart = txtMessageEN.SelectionStart;

            txtMessageEN.Text = txtMessageEN.Text.Insert(selectionStart, text);
            txtMessageEN.Focus();
            txtMessageEN.Select(selectionStart + text.Length, 0);
        }
    }
}
