/*
 * Dialog that loads the current biller when shown, lets the user edit its code and name, and adds
 * or updates it on save. OnLoad sets Response and picks Flag from its id, then Read fills the
 * boxes. Save turns the boxes into Payload and sends it. It then keeps the returned biller as
 * Response and stores it as the session's biller in DIShareValue, where the bulk operation page
 * looks for it.
 */
using System;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The biller this client integrates (the owner of the billing system): its code and name,
    /// both required. The first save sets it up; afterwards it is edited. The saved biller is the
    /// one the bulk operations are requested for (DIShareValue.Biller).
    /// </summary>
    public class BillerDialog : ExDialog, IDialog
    {
        private readonly TextBox txtCode = new TextBox { Width = 260 };
        private readonly TextBox txtName = new TextBox { Width = 260 };
        private readonly ExLabel lblCode = new ExLabel { Text = Zentalia.Domain.Resources.Code, AutoSize = true, Required = true };
        private readonly ExLabel lblName = new ExLabel { Text = Zentalia.Domain.Resources.Name, AutoSize = true, Required = true };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };

        public BillerDialog()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true, Padding = new Padding(8) };
            table.Controls.Add(lblCode, 0, 0);
            table.Controls.Add(txtCode, 1, 0);
            table.Controls.Add(lblName, 0, 1);
            table.Controls.Add(txtName, 1, 1);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            container.Controls.Add(table);
            table.PlaceValidationsBeside(txtCode, txtName);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(420, 130);
            MaximizeBox = MinimizeBox = false;
            Text = DIResources.Biller;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public GeneralProcess Flag { get; set; }
        public BillerViewDto Response { get; set; }
        /// <summary>
        /// Built by Write just before sending. The id, company id and note come from Response; the
        /// code and name come from the boxes.
        /// </summary>
        private BillerDto Payload { get; set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When no biller exists yet the call gives null and an empty BillerViewDto is used,
            // whose id of 0 makes the save an Add.
            Response = await this.RunAsync(() => BillerAPI.Instance.Current()) ?? new BillerViewDto();
            Flag = Response.Id == 0 ? GeneralProcess.Add : GeneralProcess.Update;
            Bind();
            Read();
            InitEvent();
        }

        public void Bind()
        {
        }

        public void InitEvent()
        {
            txtCode.RegisterEnglishInput();
            txtName.RegisterPrimaryInput();
            txtCode.RegisterKeyEnterNextControlWith(txtName);
        }

        /// <summary>
        /// The non-short-circuit | makes both checks run, so both empty boxes get their message at
        /// once instead of only the first.
        /// </summary>
        public bool InValid() => !txtCode.IsValidRequired(lblCode.Text) | !txtName.IsValidRequired(lblName.Text);

        public void Read()
        {
            txtCode.Text = Response.Code ?? string.Empty;
            txtName.Text = Response.Name ?? string.Empty;
        }

        public void Write()
        {
            // A missing note is sent as empty text.
            Payload = new BillerDto { Id = Response.Id, CompanyId = Response.CompanyId, Code = txtCode.Text, Name = txtName.Text, Note = Response.Note ?? string.Empty };
        }

        public async void Save()
        {
            // Response is null until OnLoad's await finishes, so a save clicked before then does
            // nothing.
            if (Response == null || InValid()) return;
            Write();
            var response = await btnSave.RunAsync(() => Flag == GeneralProcess.Add ? BillerAPI.Instance.Add(Payload) : BillerAPI.Instance.Update(Response.Id, Payload));
            // A null response keeps the dialog open with the entered values and leaves the session
            // biller unchanged.
            if (response == null) return;
            Response = response;
            // Later bulk operations read this profile, so it is replaced only after the server has
            // accepted the biller.
            DIShareValue.Ins.Biller = new CurrentBillerProfile(response.Id, response.Code, response.Name);
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            // Shows the change log of the biller as last loaded or saved.
            DIAuditTrailDialog.ShowChangeLog(Response);
        }
    }
}
