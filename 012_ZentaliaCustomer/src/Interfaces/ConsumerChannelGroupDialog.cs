/*
 * Edits one consumer channel group in a dialog: its name, type and note, plus a list of either
 * consumers or cabins, depending on the type. The constructor binds the combo boxes, then wires
 * events and removes the tab that doesn't fit the flag and type. The Load handler fetches every
 * channel and only then calls Read, which fills the local lists _GroupModel or _transformers from
 * Model.DetailsView. Adding or removing a row changes both the local list behind a grid and
 * Model.Details, which is part of the Model that Save sends. The grids are rebuilt from those
 * lists after each change rather than edited in place.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public class ConsumerChannelGroupDialog : ExDialog, IDialog<ConsumerChannelGroup>
    {
        /// <summary>
        /// All channels, fetched once in the Load handler, so a consumer found by search can show
        /// channel names instead of ids; it stays null until that fetch finishes.
        /// </summary>
        private List<Channel> _channels;
        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private TabControl tabMain;
        private TabPage tabConsumer;
        private FlowLayoutPanel filterPanel;
        private ExTextboxIconPattern txtSearchPattern;
        private ExDataGridView dgv;
        private FlowLayoutPanel flowLayoutPanel2;
        private ToolTip toolTipInstallationSearch;
        private TabPage tabConsumerChannelGroup;
        private ExLabel lblConsumerChannelGroup;
        private TextBox txtName;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExButtonLoading btnChangeLog;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colConsumerId;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewImageColumn _colRemove;
        private ComboBox cboStatus;
        private ExLabel lblType;
        private ComboBox cboType;
        private TabPage tabTransformer;
        private ExDataGridView dgvCabin;
        private FlowLayoutPanel flowLayoutPanel4;
        private LinkLabel btnAdd;
        private DataGridViewTextBoxColumn colCabinId;
        private DataGridViewTextBoxColumn colTransformer;
        private DataGridViewTextBoxColumn colConsumerQuantity;
        private DataGridViewImageColumn _colConsumerLink;
        private DataGridViewImageColumn _colRemoveCabin;

        /// <summary>
        /// Rows behind the consumer grid; also used for the duplicate check on search and the
        /// non-empty check in InValid.
        /// </summary>
        private List<ConsumerChannelGroupModel> _GroupModel { get; set; } = new List<ConsumerChannelGroupModel>();

        /// <summary>
        /// Cabins behind the cabin grid, each with its consumers and their channel ids; InValid
        /// checks that it is not empty.
        /// </summary>
        private List<CabinConsumerChannelModel> _transformers { get; set; } = new List<CabinConsumerChannelModel>();

        /// <summary>
        /// Cabins already picked; it is handed to the cabin selection dialog and replaced by that
        /// dialog's result, and Read fills it from existing details.
        /// </summary>
        public List<DropDownItemModel> SelectedItems { get; set; } = new List<DropDownItemModel>();

        /// <summary>
        /// Bind runs before InitEvent so that setting the status data source happens before the
        /// SelectedIndexChanged handler is attached and does not rebuild the grid yet; editing is
        /// switched off for View and Remove.
        /// </summary>
        public ConsumerChannelGroupDialog(ConsumerChannelGroup model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            Text = this.GetTextDialog(Flag, Resources.ConsumerChannelGroup);
            Bind();
            InitEvent();
        }
        public GeneralProcess Flag { get; set; }

        public ConsumerChannelGroup Model { get; set; }

        public IPage Page { get; set; }

        /// <summary>
        /// Fills the status and type combo boxes from their enums; the status list also gets a
        /// label from Domain.Resources.Status.
        /// </summary>
        public void Bind()
        {
            cboStatus.SetDataSource<ConsumerChannelStatus>(Domain.Resources.Status);
            cboType.SetDataSource<ConsumerChannelGroupType>();
            this.colStatus.ImageList = Conts.ConsumerChannelImageList;
        }

        /// <summary>
        /// Sets up both grids, attaches the combo handlers and the three search patterns, and
        /// chooses the tabs. A new group starts with the consumer tab only, and
        /// CboType_SelectedIndexChanged swaps tabs as the type changes; an existing group keeps
        /// only the tab that matches Model.Type, and its type can't be changed.
        /// </summary>
        public void InitEvent()
        {
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            dgv.ShowRowNotFound();
            dgv.ReadOnly = true;
            dgv.ChangeCursor(Cursors.Hand, _colRemove);
            dgvCabin.ReadOnly = true;
            dgvCabin.AllowRowNotFound = true;
            dgvCabin.AllowRowNumber = true;
            dgvCabin.ShowRowNotFound();
            dgvCabin.ChangeCursor(Cursors.Hand, _colRemoveCabin, _colConsumerLink);
            this.cboStatus.SelectedIndexChanged += CboStatus_SelectedIndexChanged;
            this.cboType.SelectedIndexChanged += CboType_SelectedIndexChanged;
            // Each pattern's callback switches the keyboard input language: English for
            // installation and consumer numbers, the primary language for partner info.
            this.txtSearchPattern.AddMenuPattern(CustomerSearchKey.InstallationNumber.ToString(), CustomerSearchKey.InstallationNumber, Resources.house, Domain.Resources.CustomerSearchInstallationNumber, Conts.KeyShourtcut[CustomerSearchKey.InstallationNumber], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });
            this.txtSearchPattern.AddMenuPattern(CustomerSearchKey.ConsumerNo.ToString(), CustomerSearchKey.ConsumerNo, Resources.money, Domain.Resources.ConsumerNo, Conts.KeyShourtcut[CustomerSearchKey.ConsumerNo], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });
            this.txtSearchPattern.AddMenuPattern(CustomerSearchKey.PartnerInfo.ToString(), CustomerSearchKey.PartnerInfo, Resources.customer, Domain.Resources.CustomerInfo, Conts.KeyShourtcut[CustomerSearchKey.PartnerInfo], (s, e) => { InputLanguage.CurrentInputLanguage = UI.Primary; });
            this.txtSearchPattern.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
            this.txtSearchPattern.QuickSearch += TxtCustomerSearch_QuickSearch;
            // The search box and the remove column exist only when rows can be added or removed,
            // in Add or Update.
            _colRemove.Visible = txtSearchPattern.Visible = Flag == GeneralProcess.Add || Flag == GeneralProcess.Update;
            cboType.Enabled = Flag == GeneralProcess.Add;
            cboStatus.Enabled = true;
            if (Flag == GeneralProcess.Add)
            {
                tabMain.TabPages.Remove(tabTransformer);
            }
            else if (Model.Type == ConsumerChannelGroupType.Transformer)
            {
                tabMain.TabPages.Remove(tabConsumer);
            }
            else
            {
                tabMain.TabPages.Remove(tabTransformer);
            }
        }

        /// <summary>
        /// Changing the status filter only rebuilds the consumer grid from _GroupModel; it does not
        /// query the server.
        /// </summary>
        private void CboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            AddGridViewDatasource();
        }

        /// <summary>
        /// Shows the tab for the chosen type. Once the handle exists, only Add lets the type swap
        /// tabs, so when Read sets cboType during Load for an existing group this returns and the
        /// tabs chosen in InitEvent stay.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated && Flag != GeneralProcess.Add)
            {
                return;
            }

            var type = (ConsumerChannelGroupType?)cboType.SelectedValue;
            if (type is null)
            {
                return;
            }

            if (type == ConsumerChannelGroupType.Consumer)
            {
                tabMain.TabPages.Remove(tabTransformer);
                if (!tabMain.TabPages.Contains(tabConsumer))
                {
                    tabMain.TabPages.Add(tabConsumer);
                }
            }
            else
            {
                tabMain.TabPages.Remove(tabConsumer);
                if (!tabMain.TabPages.Contains(tabTransformer))
                {
                    tabMain.TabPages.Add(tabTransformer);
                }
            }
        }

        /// <summary>
        /// Read has to wait for the channel list, because searches after it need _channels to turn
        /// channel ids into names.
        /// </summary>
        private async void ConsumerChannelGroupDialog_Load(object sender, EventArgs e)
        {
            var channels = await this.RunAsync(() => ((TBaseAPILogic<Channel, int, ChannelAPI>)ChannelAPI.Instance).Search(new ChannelSearch()));
            _channels = channels;
            Read();
        }

        /// <summary>
        /// Adds one consumer to a consumer group. A consumer number or installation number is
        /// looked up first; if that finds nothing or another pattern is chosen, a customer search
        /// dialog opens with the typed text. The consumer is rejected if it is already listed or
        /// has no channel link, else it is added to both _GroupModel and Model.Details.
        /// </summary>
        private async void TxtCustomerSearch_QuickSearch(object sender, EventArgs e)
        {
            var patternKey = (CustomerSearchKey)txtSearchPattern.SelectedPattern;
            var patternValue = txtSearchPattern.Text;
            var _isSelected = false;
            var _consumer = new Consumer();
            if (patternKey == CustomerSearchKey.ConsumerNo && !string.IsNullOrEmpty(patternValue))
            {
                var consumer = await this.RunAsync(() => ConsumerAPI.Instance.FindByCode(patternValue));
                _consumer = consumer;
                // FindByCode may return no consumer; then _isSelected stays false and the search
                // dialog is shown instead.
                _isSelected = _consumer is not null;
            }
            if (patternKey == CustomerSearchKey.InstallationNumber && !string.IsNullOrEmpty(patternValue))
            {
                var installation = await this.RunAsync(() => InstallationAPI.Instance.FindByCode(patternValue));
                if (installation is not null)
                {
                    _consumer = installation.Consumer;
                    _isSelected = true;
                }
            }
            if (!_isSelected)
            {
                var dialog = new Payment.Interfaces.CustomerSearchDialog(txtSearchPattern.Text, CustomerSearchType.Active, (CustomerSearchKey)txtSearchPattern.SelectedPattern, false);
                // Cancelling the dialog, or closing it with no consumer, adds nothing.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (dialog.Consumer is not null)
                {
                    _consumer = dialog.Consumer;
                }
                else
                {
                    return;
                }
            }
            // One row per consumer: a consumer already in the grid is refused with a warning.
            if (_GroupModel.Any(x => x.ConsumerId == _consumer.Id))
            {
                MsgBox.ShowWarning(
                    string.Format(Resources.ConsumerAlreadySelected, _consumer.ToString()), Text, null);
                return;
            }
            var search = new ConsumerAccountSearch
            {
                ConsumerId = _consumer.Id
            };
            var model = await dgv.RunAsync(() => ConsumerChannelAPI.Instance.FindByConsumer(search));
            if (model is null)
            {
                MsgBox.ShowWarning(string.Format(Resources.ConsumerNotYetLinkWithChannel, _consumer.Code + " " + _consumer.Name), Text, null);
                return;
            }

            // Channel names are joined in _channels order, e.g. channel ids 3 and 1 whose names
            // are A and B give "A, B" if A comes first in _channels; ids not in _channels are
            // skipped.
            List<int> channelIds = model.Details.Select(x => x.ChannelId).Distinct().ToList();
            var names = _channels.Where(x => channelIds.Contains(x.Id)).Select(k => k.Name);
            _GroupModel.Add(new ConsumerChannelGroupModel
            {
                ConsumerId = _consumer.Id,
                Consumer = _consumer.Code + " " + _consumer.Name,
                Status = model.Status,
                Channels = string.Join(", ", names)
            });
            AddGridViewDatasource();
            // Id 0 marks a detail that doesn't exist yet on the server.
            Model.Details.Add(new ConsumerChannelGroupDetail { Id = 0, ConsumerId = _consumer.Id });
        }

        /// <summary>
        /// Rebuilds the consumer grid from _GroupModel, filtered by the chosen status; with no
        /// status selected every row shows. The anonymous property names match the columns'
        /// DataPropertyName values, so renaming one breaks that column's binding.
        /// </summary>
        private void AddGridViewDatasource()
        {
            var status = (ConsumerChannelStatus?)cboStatus.SelectedValue;
            dgv.DataSource = _GroupModel.Where(x => status.HasValue ? x.Status == status : true).Select(x => new
            {
                x.Id,
                x.ConsumerId,
                x.Consumer,
                x.Status,
                x.Channels
            })._ToDataTable(true);
        }

        /// <summary>
        /// Rebuilds the cabin grid from _transformers; Id and Code are the names colCabinId and
        /// colTransformer bind to.
        /// </summary>
        private void AddCabinGridViewDatasource()
        {
            dgvCabin.DataSource = _transformers.Select(x => new
            {
                Id = x.TransfromerId,
                Code = x.Transformer,
                x.ConsumerQuantity
            })._ToDataTable(true);
        }

        /// <summary>
        /// Returns true when the input is not valid, switching to the tab that holds the problem.
        /// The name is required, and depending on the type at least one consumer or one cabin must
        /// be listed.
        /// </summary>
        public bool InValid()
        {
            if (!Validator.IsValidRequired(txtName, lblConsumerChannelGroup.Text, TabAlignment.Right))
            {
                tabMain.SelectedTab = tabConsumerChannelGroup;
                return true;
            }

            //validate gridview
            var type = (ConsumerChannelGroupType)cboType.SelectedValue;
            if (type is ConsumerChannelGroupType.Consumer)
            {
                Validator.HideValidation(dgv);
                if (!_GroupModel.Any())
                {
                    tabMain.SelectedTab = tabConsumer;
                    Validator.ShowValidation(dgv, Resources.PleaseSelectConsumerNotification, TabAlignment.Right);
                    return true;
                }
            }
            else if (type is ConsumerChannelGroupType.Transformer)
            {
                Validator.HideValidation(dgvCabin);
                if (!_transformers.Any())
                {
                    tabMain.SelectedTab = tabTransformer;
                    Validator.ShowValidation(dgvCabin, Resources.PleaseSelectCabinToSendNotification, TabAlignment.Right);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies Model into the controls and the local lists. For a cabin group, DetailsView rows
        /// are grouped by TransformerId; e.g. rows (cabin 5, consumer 1), (cabin 5, consumer 2) and
        /// (cabin 7, consumer 3) give cabin 5 with two consumers and cabin 7 with one. The channel
        /// ids for those consumers come from a single server call made for every cabin. For a
        /// consumer group, each DetailsView row becomes one row of _GroupModel.
        /// </summary>
        public async void Read()
        {
            txtName.Text = Model.Name;
            // Any type other than Transformer is shown as Consumer.
            cboType.SelectedValue = Model.Type == ConsumerChannelGroupType.Transformer ? ConsumerChannelGroupType.Transformer : ConsumerChannelGroupType.Consumer;
            txtNote.Text = Model.Note;
            if (Model.Type == ConsumerChannelGroupType.Transformer)
            {
                List<int> tranIds = Model.DetailsView.Select(x => x.TransformerId).Distinct().ToList();
                var search = new ConsumerAccountSearch
                {
                    TransformerIds = tranIds
                };
                var channelByCabins = await dgv.RunAsync(() => ConsumerChannelAPI.Instance.GetCabinConsumerChannel(search));
                foreach (var item in tranIds)
                {
                    // tranIds come from DetailsView itself, so each id has at least one matching
                    // row; the first one gives the cabin's detail Id and name.
                    var first = Model.DetailsView.FirstOrDefault(o => o.TransformerId == item);
                    var tran = new CabinConsumerChannelModel
                    {
                        Id = first.Id,
                        TransfromerId = item,
                        Transformer = first.Transformer,
                        ConsumerChannels = new List<AccountChannelModel>()
                    };
                    var itemOfModels = Model.DetailsView.Where(o => o.TransformerId == item).ToList();
                    // Channel ids come from the server per consumer of that cabin. A consumer with
                    // no server row gets no channel ids.
                    var cabinModels = channelByCabins.Where(o => o.TransfromerId == item).ToList();
                    if (itemOfModels.Any())
                    {
                        itemOfModels.ForEach(o => tran.ConsumerChannels.Add(
                            new AccountChannelModel
                            {
                                Id = o.Id,
                                TransfromerId = o.TransformerId,
                                ConsumerId = o.ConsumerId,
                                Consumer = o.Consumer,
                                ChannelIds = cabinModels.FirstOrDefault(c => c.ConsumerId == o.ConsumerId)?.ChannelIds
                            }));
                    }
                    _transformers.Add(tran);
                    // Lets the cabin selection dialog open with the existing cabins already
                    // chosen.
                    SelectedItems.Add(new DropDownItemModel
                    {
                        Id = item,
                        Code = first.Transformer,
                        Name = first.Transformer,
                        DisplayText = first.Transformer
                    });
                }
                AddCabinGridViewDatasource();
            }
            else
            {
                if (Model.DetailsView?.Any() == true)
                {
                    Model.DetailsView.ForEach(group => 
                    {
                        _GroupModel.Add(new ConsumerChannelGroupModel
                        {
                            Id = group.Id,
                            ConsumerId = group.ConsumerId,
                            Consumer = group.Consumer,
                            Status = group.Status,
                            Channels = group.Channels
                        });
                        AddGridViewDatasource();
                    });
                }
            }
        }

        /// <summary>
        /// Copies the header fields back to Model; the detail rows are already kept in
        /// Model.Details by the add and remove handlers.
        /// </summary>
        public void Write()
        {
            Model.Name = txtName.Text;
            Model.Type = (ConsumerChannelGroupType)cboType.SelectedValue;
            Model.Note = txtNote.Text;
        }

        /// <summary>
        /// Validates, writes the fields, then calls Add, Update or Remove on the API according to
        /// Flag; any other flag returns Model unchanged. A non-null result closes the dialog with
        /// OK.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();
            var model = await this.RunAsync(() => Flag switch
            {
                GeneralProcess.Add => ((TBaseAPILogic<ConsumerChannelGroup, int, ConsumerChannelGroupAPI>)ConsumerChannelGroupAPI.Instance).Add(Model),
                GeneralProcess.Update => ((TBaseAPILogic<ConsumerChannelGroup, int, ConsumerChannelGroupAPI>)ConsumerChannelGroupAPI.Instance).Update(Model),
                GeneralProcess.Remove => ((TBaseAPILogic<ConsumerChannelGroup, int, ConsumerChannelGroupAPI>)ConsumerChannelGroupAPI.Instance).Remove(Model),
                _ => Model
            }, false, false, null, Page, null, btnSave);
            if (model is not null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// The search shortcut keys switch to English input, make the search box editable and
        /// select the matching pattern; returning true stops the key from going further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.InstallationNumber])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.InstallationNumber);
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.ConsumerNo])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.PartnerInfo])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearchPattern.ReadOnly = false;
                txtSearchPattern.ShowMenuPattern(CustomerSearchKey.PartnerInfo);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Replaces the cabin list with the selection made in the dialog. _transformers and
        /// Model.Details are cleared before the server call, so when no selected cabin has any
        /// linked consumer the warning is shown and both stay empty. For each returned pair of
        /// cabin and consumer, an old detail with the same pair is reused, keeping its Id;
        /// otherwise a new detail is added.
        /// </summary>
        private async void btnAdd_LinkClickedAsync(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dialog = new TransformerSelectListSearchDialog(SelectedItems, true, false, true, null, false);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                _transformers = new List<CabinConsumerChannelModel>();
                var oldDetails = Model.Details.ToList();
                Model.Details.Clear();
                AddCabinGridViewDatasource();
                SelectedItems = dialog.SelectedItems;
                var trans = dialog.SelectedItems;
                if (trans?.Any() == true)
                {
                    var tranIds = trans?.Select(x => (int)x.Id).ToList();
                    var search = new ConsumerAccountSearch
                    {
                        TransformerIds = tranIds
                    };
                    var channelByCabins = await this.RunAsync(() => ConsumerChannelAPI.Instance.GetCabinConsumerChannel(search));
                    if (!channelByCabins.Any())
                    {
                        var tranNames = trans.Select(x => x.Name).ToList();
                        MsgBox.ShowWarning(string.Format(Resources.CabinConsumerNotLink, string.Join(", ", tranNames)), Text, null);
                        return;
                    }
                    foreach (var item in trans)
                    {
                        var transfoId = (int)item.Id;
                        var tran = new CabinConsumerChannelModel
                        {
                            TransfromerId = transfoId,
                            Transformer = item.Code,
                            ConsumerChannels = new List<AccountChannelModel>()
                        };
                        var itemOfModels = channelByCabins.Where(o => o.TransfromerId == transfoId).ToList();
                        // A selected cabin with no consumers from the server is left out of
                        // _transformers and of the grid.
                        if (itemOfModels.Any())
                        {
                            itemOfModels.ForEach(o =>
                            {
                                tran.ConsumerChannels.Add(new AccountChannelModel
                                {
                                    TransfromerId = o.TransfromerId,
                                    ConsumerId = o.ConsumerId,
                                    Consumer = o.Consumer,
                                    ChannelIds = o.ChannelIds
                                });
                                Model.Details.Add(oldDetails.FirstOrDefault(d => d.TransformerId == o.TransfromerId && d.ConsumerId == o.ConsumerId) ?? new ConsumerChannelGroupDetail
                                {
                                    TransformerId = o.TransfromerId,
                                    ConsumerId = o.ConsumerId
                                });
                            });
                            _transformers.Add(tran);
                            AddCabinGridViewDatasource();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicks on the header row (index -1) are ignored. The remove column drops the cabin from
        /// _transformers, SelectedItems and Model.Details together, so the selection dialog and the
        /// saved details stay in step with the grid; the link column opens that cabin's consumer
        /// and channel list.
        /// </summary>
        private void dgvCabin_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1)
            {
                return;
            }
            // A row whose hidden Id cell is empty gives 0, which matches no cabin.
            var transfoId = (int)(dgvCabin.Rows[e.RowIndex].Cells[colCabinId.Name].Value ?? 0);
            if (e.ColumnIndex == _colRemoveCabin.Index)
            {
                _transformers.RemoveAll(x => x.TransfromerId == transfoId);
                SelectedItems.RemoveAll(x => (int)x.Id == transfoId);
                Model.Details.RemoveAll(o => o.TransformerId == transfoId);
                AddCabinGridViewDatasource();
            }
            if (e.ColumnIndex == _colConsumerLink.Index)
            {
                var model = _transformers.FirstOrDefault(x => x.TransfromerId == transfoId);
                var dialog = new TransformerConsumerChannelDialog(model);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Clicking the remove column drops that consumer from both _GroupModel and Model.Details,
        /// then rebuilds the grid with the current status filter.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1)
            {
                return;
            }
            var cid = (int)(dgv.Rows[e.RowIndex].Cells[colConsumerId.Name].Value ?? 0);
            if (e.ColumnIndex == _colRemove.Index)
            {
                _GroupModel.RemoveAll(o => o.ConsumerId == cid);
                Model.Details.RemoveAll(o => o.ConsumerId == cid);
                AddGridViewDatasource();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab control with the header, consumer and cabin tabs, the two grids with
        /// their columns, and the bottom bar with the change log, save and close buttons; InitEvent
        /// later removes the tab that isn't needed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.tabMain = new TabControl();
            this.tabConsumerChannelGroup = new TabPage();
            this.lblType = new ExLabel();
            this.cboType = new ComboBox();
            this.txtNote = new TextBox();
            this.lblNote = new ExLabel();
            this.lblConsumerChannelGroup = new ExLabel();
            this.txtName = new TextBox();
            this.tabConsumer = new TabPage();
            this.dgv = new ExDataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colConsumerId = new DataGridViewTextBoxColumn();
            this.colConsumer = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextImageColumn();
            this.colChannel = new DataGridViewTextBoxColumn();
            this._colRemove = new DataGridViewImageColumn();
            this.filterPanel = new FlowLayoutPanel();
            this.txtSearchPattern = new ExTextboxIconPattern();
            this.cboStatus = new ComboBox();
            this.tabTransformer = new TabPage();
            this.dgvCabin = new ExDataGridView();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.btnAdd = new LinkLabel();
            this.toolTipInstallationSearch = new ToolTip(this.components);
            this.colCabinId = new DataGridViewTextBoxColumn();
            this.colTransformer = new DataGridViewTextBoxColumn();
            this.colConsumerQuantity = new DataGridViewTextBoxColumn();
            this._colConsumerLink = new DataGridViewImageColumn();
            this._colRemoveCabin = new DataGridViewImageColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabConsumerChannelGroup.SuspendLayout();
            this.tabConsumer.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.filterPanel.SuspendLayout();
            this.tabTransformer.SuspendLayout();
            ((ISupportInitialize)this.dgvCabin).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(780, 535);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 498);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(778, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(638, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(561, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new Point(450, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new Size(107, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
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
            this.btnChangeLog.TabIndex = 1;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new EventHandler(this.BtnChangeLog_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabConsumerChannelGroup);
            this.tabMain.Controls.Add(this.tabConsumer);
            this.tabMain.Controls.Add(this.tabTransformer);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(1, 1);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(778, 497);
            this.tabMain.TabIndex = 0;
            // 
            // tabConsumerChannelGroup
            // 
            this.tabConsumerChannelGroup.Controls.Add(this.lblType);
            this.tabConsumerChannelGroup.Controls.Add(this.cboType);
            this.tabConsumerChannelGroup.Controls.Add(this.txtNote);
            this.tabConsumerChannelGroup.Controls.Add(this.lblNote);
            this.tabConsumerChannelGroup.Controls.Add(this.lblConsumerChannelGroup);
            this.tabConsumerChannelGroup.Controls.Add(this.txtName);
            this.tabConsumerChannelGroup.Location = new Point(4, 28);
            this.tabConsumerChannelGroup.Name = "tabConsumerChannelGroup";
            this.tabConsumerChannelGroup.Padding = new Padding(3);
            this.tabConsumerChannelGroup.Size = new Size(770, 465);
            this.tabConsumerChannelGroup.TabIndex = 2;
            this.tabConsumerChannelGroup.Text = "ក្រុមគណនីបណ្ដាញសង្គម";
            this.tabConsumerChannelGroup.UseVisualStyleBackColor = true;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = Color.Transparent;
            this.lblType.Location = new Point(14, 56);
            this.lblType.Margin = new Padding(2);
            this.lblType.Name = "lblType";
            this.lblType.Required = true;
            this.lblType.Size = new Size(44, 19);
            this.lblType.TabIndex = 30;
            this.lblType.Text = "ប្រភេទ";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new Point(163, 53);
            this.cboType.Margin = new Padding(0, 2, 0, 3);
            this.cboType.Name = "cboType";
            this.cboType.Size = new Size(211, 27);
            this.cboType.TabIndex = 29;
            // 
            // txtNote
            // 
            this.txtNote.Location = new Point(163, 86);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(594, 356);
            this.txtNote.TabIndex = 27;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = Color.Transparent;
            this.lblNote.Location = new Point(14, 89);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(41, 19);
            this.lblNote.TabIndex = 28;
            this.lblNote.Text = "ចំណាំ";
            // 
            // lblConsumerChannelGroup
            // 
            this.lblConsumerChannelGroup.AutoSize = true;
            this.lblConsumerChannelGroup.BackColor = Color.Transparent;
            this.lblConsumerChannelGroup.Location = new Point(14, 25);
            this.lblConsumerChannelGroup.Margin = new Padding(2);
            this.lblConsumerChannelGroup.Name = "lblConsumerChannelGroup";
            this.lblConsumerChannelGroup.Required = true;
            this.lblConsumerChannelGroup.Size = new Size(134, 19);
            this.lblConsumerChannelGroup.TabIndex = 26;
            this.lblConsumerChannelGroup.Text = "ក្រុមគណនីបណ្ដាញសង្គម";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(163, 22);
            this.txtName.Margin = new Padding(2);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(211, 27);
            this.txtName.TabIndex = 25;
            // 
            // tabConsumer
            // 
            this.tabConsumer.Controls.Add(this.dgv);
            this.tabConsumer.Controls.Add(this.filterPanel);
            this.tabConsumer.Location = new Point(4, 28);
            this.tabConsumer.Name = "tabConsumer";
            this.tabConsumer.Padding = new Padding(0, 2, 0, 0);
            this.tabConsumer.Size = new Size(770, 465);
            this.tabConsumer.TabIndex = 1;
            this.tabConsumer.Text = "គណនីប្រើប្រាស់ (ID)";
            this.tabConsumer.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colConsumerId,
            this.colConsumer,
            this.colStatus,
            this.colChannel,
            this._colRemove});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(770, 430);
            this.dgv.TabIndex = 2;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colConsumerId
            // 
            this.colConsumerId.DataPropertyName = "ConsumerId";
            this.colConsumerId.HeaderText = "ConsumerId";
            this.colConsumerId.Name = "colConsumerId";
            this.colConsumerId.ReadOnly = true;
            this.colConsumerId.Visible = false;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colConsumer.DataPropertyName = "Consumer";
            this.colConsumer.FillWeight = 70F;
            this.colConsumer.HeaderText = "គណនីប្រើប្រាស់";
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colChannel
            // 
            this.colChannel.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colChannel.DataPropertyName = "Channels";
            this.colChannel.HeaderText = "បណ្ដាញសង្គម";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Width = 103;
            // 
            // _colRemove
            // 
            this._colRemove.HeaderText = "";
            this._colRemove.Image = Resources.img_recycle_bin;
            this._colRemove.MinimumWidth = 25;
            this._colRemove.Name = "_colRemove";
            this._colRemove.ReadOnly = true;
            this._colRemove.Resizable = DataGridViewTriState.True;
            this._colRemove.SortMode = DataGridViewColumnSortMode.Automatic;
            this._colRemove.Width = 25;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.txtSearchPattern);
            this.filterPanel.Controls.Add(this.cboStatus);
            this.filterPanel.Dock = DockStyle.Top;
            this.filterPanel.Location = new Point(0, 2);
            this.filterPanel.Margin = new Padding(0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new Size(770, 33);
            this.filterPanel.TabIndex = 1;
            // 
            // txtSearchPattern
            // 
            this.txtSearchPattern.BackColor = Color.White;
            this.txtSearchPattern.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearchPattern.CanCancelSearch = true;
            this.txtSearchPattern.Location = new Point(0, 2);
            this.txtSearchPattern.Margin = new Padding(0, 2, 4, 3);
            this.txtSearchPattern.Name = "txtSearchPattern";
            this.txtSearchPattern.ReadOnly = false;
            this.txtSearchPattern.SearchMode = ExTextboxIconPattern.SearchModes.Quick;
            this.txtSearchPattern.SelectedMenuPattern = null;
            this.txtSearchPattern.Size = new Size(190, 27);
            this.txtSearchPattern.SizeIcon = new Size(16, 16);
            this.txtSearchPattern.TabIndex = 0;
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new Point(194, 2);
            this.cboStatus.Margin = new Padding(0, 2, 0, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(160, 27);
            this.cboStatus.TabIndex = 11;
            // 
            // tabTransformer
            // 
            this.tabTransformer.Controls.Add(this.dgvCabin);
            this.tabTransformer.Controls.Add(this.flowLayoutPanel4);
            this.tabTransformer.Location = new Point(4, 28);
            this.tabTransformer.Name = "tabTransformer";
            this.tabTransformer.Size = new Size(770, 465);
            this.tabTransformer.TabIndex = 3;
            this.tabTransformer.Text = "កាប៊ីន";
            this.tabTransformer.UseVisualStyleBackColor = true;
            // 
            // dgvCabin
            // 
            this.dgvCabin.AllowEnterToNextCell = false;
            this.dgvCabin.AllowRowNotFound = true;
            this.dgvCabin.AllowRowNumber = false;
            this.dgvCabin.AllowUserToAddRows = false;
            this.dgvCabin.AllowUserToDeleteRows = false;
            this.dgvCabin.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            this.dgvCabin.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCabin.BackgroundColor = Color.White;
            this.dgvCabin.BorderStyle = BorderStyle.None;
            this.dgvCabin.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvCabin.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCabin.Columns.AddRange(new DataGridViewColumn[] {
            this.colCabinId,
            this.colTransformer,
            this.colConsumerQuantity,
            this._colConsumerLink,
            this._colRemoveCabin});
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvCabin.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCabin.Dock = DockStyle.Fill;
            this.dgvCabin.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvCabin.EnableHeadersVisualStyles = false;
            this.dgvCabin.Executing = false;
            this.dgvCabin.IgnoreDoubleClickView = false;
            this.dgvCabin.Location = new Point(0, 28);
            this.dgvCabin.MultiSelect = false;
            this.dgvCabin.Name = "dgvCabin";
            this.dgvCabin.Paging = null;
            this.dgvCabin.ReadOnly = true;
            this.dgvCabin.RowHeadersVisible = false;
            this.dgvCabin.RowTemplate.Height = 28;
            this.dgvCabin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCabin.Size = new Size(770, 437);
            this.dgvCabin.TabIndex = 4;
            this.dgvCabin.CellClick += new DataGridViewCellEventHandler(this.dgvCabin_CellClick);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnAdd);
            this.flowLayoutPanel4.Dock = DockStyle.Top;
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new Point(0, 0);
            this.flowLayoutPanel4.Margin = new Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(770, 28);
            this.flowLayoutPanel4.TabIndex = 3;
            this.flowLayoutPanel4.TabStop = true;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new Point(730, 3);
            this.btnAdd.Margin = new Padding(3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClickedAsync);
            // 
            // toolTipInstallationSearch
            // 
            this.toolTipInstallationSearch.IsBalloon = true;
            // 
            // colCabinId
            // 
            this.colCabinId.DataPropertyName = "Id";
            this.colCabinId.HeaderText = "CabinId";
            this.colCabinId.Name = "colCabinId";
            this.colCabinId.ReadOnly = true;
            this.colCabinId.Visible = false;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTransformer.DataPropertyName = "Code";
            this.colTransformer.FillWeight = 70F;
            this.colTransformer.HeaderText = "កាប៊ីន";
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            this.colTransformer.Resizable = DataGridViewTriState.True;
            // 
            // colConsumerQuantity
            // 
            this.colConsumerQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerQuantity.DataPropertyName = "ConsumerQuantity";
            this.colConsumerQuantity.HeaderText = "ចំនួនគណនីប្រើប្រាស់";
            this.colConsumerQuantity.Name = "colConsumerQuantity";
            this.colConsumerQuantity.ReadOnly = true;
            this.colConsumerQuantity.Width = 135;
            // 
            // _colConsumerLink
            // 
            this._colConsumerLink.HeaderText = "";
            this._colConsumerLink.Image = Resources.img_social_link;
            this._colConsumerLink.Name = "_colConsumerLink";
            this._colConsumerLink.ReadOnly = true;
            this._colConsumerLink.Resizable = DataGridViewTriState.True;
            this._colConsumerLink.SortMode = DataGridViewColumnSortMode.Automatic;
            this._colConsumerLink.Width = 40;
            // 
            // _colRemoveCabin
            // 
            this._colRemoveCabin.HeaderText = "";
            this._colRemoveCabin.Image = Resources.img_recycle_bin;
            this._colRemoveCabin.Name = "_colRemoveCabin";
            this._colRemoveCabin.ReadOnly = true;
            this._colRemoveCabin.Width = 40;
            // 
            // ConsumerChannelGroupDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.ClientSize = new Size(780, 556);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ConsumerChannelGroupDialog";
            this.Text = "សារជូនដំណឹង";
            this.Load += new EventHandler(this.ConsumerChannelGroupDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabConsumerChannelGroup.ResumeLayout(false);
            this.tabConsumerChannelGroup.PerformLayout();
            this.tabConsumer.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.tabTransformer.ResumeLayout(false);
            ((ISupportInitialize)this.dgvCabin).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
