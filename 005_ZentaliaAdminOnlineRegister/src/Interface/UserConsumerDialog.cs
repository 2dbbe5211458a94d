/*
 * Shows an app user's profile and linked consumers, and in Update mode saves a new status and lock
 * flag. The constructor runs InitializeComponent, Bind, Read and InitEvent in that order. It then
 * enables the status, lock and save controls only for GeneralProcess.Update. Save copies the two
 * edited values into Model through Write, calls UserProfileAPI, and replaces Model with what the
 * API returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using Consumer = Zentalia.OnlineRegister.Domain.Models.Consumer;
using UserProfile = Zentalia.OnlineRegister.Domain.Models.UserProfile;

namespace Zentalia.AdminOnlineRegister.Interface
{
    /// <summary>
    /// An app user with the consumers linked to it: Update saves the user's status and lock
    /// (UserProfileAPI), View shows it read-only; Channels shows the selected consumer's channels.
    /// </summary>
    public class UserConsumerDialog : ExDialog, IDialogObject<UserProfile>
    {
        private readonly TextBox txtLoginName = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly TextBox txtPhoneNumber = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly ComboBox cboStatus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly CheckBox chkIsLocked = new CheckBox { Text = Domain.Resources.IsLocked, Dock = DockStyle.Fill };
        private readonly DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = "OK" };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel };
        private readonly ExButtonLoading btnChannel = new ExButtonLoading { Text = OnlineRegister.Domain.Resources.ConsumerChannel, AutoSize = true };

        public UserConsumerDialog(UserProfile model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Text = flag.GetTextDialog(Properties.Resources.SolrazoAppUser);
            Bind();
            Read();
            InitEvent();
            // This chained assignment gives all three the same flag test, so View or any other
            // flag leaves the dialog read-only with no save button.
            cboStatus.Enabled = chkIsLocked.Enabled = btnSave.Visible = flag == GeneralProcess.Update;
        }

        public GeneralProcess Flag { get; set; }

        public UserProfile Model { get; set; }

        private void InitializeComponent()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, Height = 130, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new Label { Text = Properties.Resources.SolrazoAppUser, AutoSize = true });
            table.Controls.Add(txtLoginName);
            table.Controls.Add(new Label { Text = OnlineRegister.Domain.Resources.Phone, AutoSize = true });
            table.Controls.Add(txtPhoneNumber);
            table.Controls.Add(new Label { Text = OnlineRegister.Domain.Resources.Status, AutoSize = true });
            table.Controls.Add(cboStatus);
            table.Controls.Add(new Label());
            table.Controls.Add(chkIsLocked);
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colConsumerCode", DataPropertyName = nameof(UserConsumerOutfaceModel.ConsumerCode), HeaderText = Properties.Resources.BillingConsumer });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colConsumerName", DataPropertyName = nameof(UserConsumerOutfaceModel.ConsumerName), HeaderText = Domain.Resources.ConsumerName });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colStatus", DataPropertyName = nameof(UserConsumerOutfaceModel.Status), HeaderText = OnlineRegister.Domain.Resources.Status });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colLinkedDate", DataPropertyName = nameof(UserConsumerOutfaceModel.LinkedDate), HeaderText = Domain.Resources.LinkDate });
            dgv.AutoGenerateColumns = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave, btnChannel });
            container.Controls.Add(dgv);
            container.Controls.Add(table);
            container.Controls.Add(buttons);
            AcceptButton = btnSave;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(620, 420);
        }

        public void Bind()
        {
            // Must run before Read, which sets SelectedValue and needs the status items to be
            // present already.
            cboStatus.SetDataSource<UserConsumerStatus>();
        }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnChannel.Click += (s, e) => ShowChannels();
        }

        public void Read()
        {
            txtLoginName.Text = Model.LoginName;
            txtPhoneNumber.Text = Model.PhoneNumber;
            cboStatus.SelectedValue = Model.Status;
            chkIsLocked.Checked = Model.IsLocked;
            // AutoGenerateColumns was turned off before this binding, so only the four declared
            // columns show; a null consumer list binds as an empty grid.
            dgv.DataSource = Model.UserConsumers ?? new System.Collections.Generic.List<UserConsumerOutfaceModel>();
        }

        public void Write()
        {
            Model.Status = (UserConsumerStatus)cboStatus.SelectedValue;
            Model.IsLocked = chkIsLocked.Checked;
        }

        public bool InValid()
        {
            return !cboStatus.IsSelected();
        }

        public async void Save()
        {
            // Returns early unless the flag is Update and a status is selected, so Write's cast of
            // SelectedValue never sees null.
            if (Flag != GeneralProcess.Update || InValid()) return;
            Write();
            var saved = await btnSave.RunAsync(() => UserProfileAPI.Instance.Update(Model));
            // On a null result the dialog stays open, and Model keeps the values that Write copied
            // into it.
            if (saved == null) return;
            Model = saved;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, Properties.Resources.SolrazoAppUser);
        }

        private void ShowChannels()
        {
            // Does nothing when the grid has no current row or its item is not a linked-consumer
            // model.
            if (!(dgv.CurrentRow?.DataBoundItem is UserConsumerOutfaceModel linked)) return;
            // Only Id, Code and Name are set on the consumer handed to the channel dialog.
            new ConsumerChannelDialog(new Consumer { Id = linked.ConsumerId, Code = linked.ConsumerCode, Name = linked.ConsumerName }).ShowDialog(this);
        }
    }
}
