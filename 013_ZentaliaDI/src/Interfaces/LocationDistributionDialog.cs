/*
 * Lists a company's distribution provinces and lets the user rebuild its location distribution.
 * The constructor lays out the list and buttons, and OnLoad fetches the company and fills the
 * list. Save calls the server reset for CompanyId and closes with OK when the call returns an
 * answer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Logics;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// Lays a company's location distribution out again from its licensee scope: the provinces
    /// the company dialog keeps are listed, and Save asks the server to rebuild the rows.
    /// </summary>
    public class LocationDistributionDialog : ExDialog
    {
        private readonly ListBox lstProvince = new ListBox { Dock = DockStyle.Fill };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };

        public LocationDistributionDialog(int companyId, GeneralProcess flag)
        {
            CompanyId = companyId;
            // Within this dialog, Flag is used for the title alone; the list and Save behave the
            // same in every mode.
            Flag = flag;
            Text = flag.GetTextDialog(Domain.DIResources.Distribution);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            container.Controls.Add(lstProvince);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(360, 300);
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public int CompanyId { get; }
        public GeneralProcess Flag { get; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null company, configuration or province dictionary leaves the list without a data
            // source rather than throwing.
            var company = await this.RunAsync(() => CompanyAPI.Instance.Find(CompanyId));
            // Each dictionary pair becomes one entry of key and value joined by a space.
            lstProvince.DataSource = company?.CompanyConfigure?.DistributionProvincesDict?.Select(x => $"{x.Key} {x.Value}").ToList();
        }

        private async void Save()
        {
            // Executing drops a second click while the reset is still running.
            if (btnSave.Executing) return;
            // Only a non-null answer closes with OK; otherwise the dialog stays open for another
            // try.
            if (await btnSave.RunAsync(() => CompanyAPI.Instance.ResetLocDistribution(CompanyId)) != null) DialogResult = DialogResult.OK;
        }
    }
}
