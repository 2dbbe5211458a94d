/*
 * Displays one issue ticket read-only. The constructor sets the model, takes the title from the
 * flag and calls Read, which adds one label and one read-only text box for each field. The
 * IDialogObject members for binding, events, writing, saving and the change log have empty bodies,
 * and InValid is always false, so nothing is ever written back to the model.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.AdminOnlineRegister.Interface
{
    /// <summary>
    /// An issue ticket of the app, shown read-only: its code, contact, issue date, status, group
    /// and note.
    /// </summary>
    public class IssueTicketDialog : ExDialog, IDialogObject<IssueTicket>
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel };

        public IssueTicketDialog(IssueTicket model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            // Here Flag only picks the title; the fields stay read-only whatever its value.
            Text = flag.GetTextDialog(OnlineRegister.Domain.Resources.TicketStatus);
            Read();
        }

        public GeneralProcess Flag { get; set; }

        public IssueTicket Model { get; set; }

        private void InitializeComponent()
        {
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnClose);
            container.Controls.Add(table);
            container.Controls.Add(buttons);
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(480, 300);
        }

        /// <summary>
        /// With two columns, each call fills one table row; a null value shows as empty text.
        /// </summary>
        private void AddLine(string label, object value)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(new TextBox { Text = value?.ToString() ?? string.Empty, ReadOnly = true, Dock = DockStyle.Fill });
        }

        public void Bind()
        {
        }

        public void InitEvent()
        {
        }

        /// <summary>
        /// Adds six new rows on every call, so a second call would list the fields twice.
        /// </summary>
        public void Read()
        {
            AddLine(OnlineRegister.Domain.Resources.Code, Model.Code);
            AddLine(OnlineRegister.Domain.Resources.Phone, Model.Contact);
            AddLine(OnlineRegister.Domain.Resources.IssueDate, Model.IssueDate);
            AddLine(OnlineRegister.Domain.Resources.TicketStatus, Model.TicketStatus);
            AddLine(OnlineRegister.Domain.Resources.Group, Model.GroupNo);
            AddLine(OnlineRegister.Domain.Resources.Note, Model.Note);
        }

        public void Write()
        {
        }

        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }
    }
}
