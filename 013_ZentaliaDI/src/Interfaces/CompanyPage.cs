/*
 * Shows the biller's companies in the shared setup grid and adds a Sync button that asks the
 * billing system to send its companies again. Add, update and remove all check the same company
 * update permission, and opening for View passes Approve to CompanyDialog.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The power companies of the biller, with their licence, report and e-mail settings, edited
    /// through CompanyDialog (its read-only form for View); Sync asks for the companies and
    /// branches of the billing system again.
    /// </summary>
    public class CompanyPage : SetupPage<Domain.Entities.Company, CompanyAPI, CompanyDto, CompanyViewDto, CompanyListModel>
    {
        private readonly ExButtonLoading btnSync = new ExButtonLoading { Text = Zentalia.Domain.Resources.Sync, Size = new System.Drawing.Size(90, 27), Margin = new Padding(0, 4, 2, 2) };

        public CompanyPage()
        {
            buttons.Controls.Add(btnSync);
            // The panel grows by the new button's width plus its horizontal margin, 90 + 0 + 2 =
            // 92 pixels, so Sync fits beside the existing buttons.
            buttons.Width += btnSync.Width + btnSync.Margin.Horizontal;
            // The permission is checked once, when the page is built, and a later change of rights
            // does not affect this page.
            btnSync.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_Setting_Company_Sync);
            btnSync.Click += (s, e) => Sync();
            Text = Zentalia.Domain.Resources.Company;
        }

        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(CompanyListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(CompanyListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(CompanyListModel.AddressText), Zentalia.Domain.Resources.Address)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Setting_Company_Update;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Setting_Company_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Setting_Company_Update;

        /// <summary>
        /// View is turned into Approve, and every other flag goes through unchanged.
        /// </summary>
        protected override Form CreateDialog(CompanyViewDto model, GeneralProcess flag) => new CompanyDialog(model, flag == GeneralProcess.View ? GeneralProcess.Approve : flag);

        private async void Sync()
        {
            // The request runs inside the button's RunAsync. On true the user is told the sync was
            // requested and the grid reloads through Search; on false a warning appears and the
            // grid is left as it was.
            if (await btnSync.RunAsync(() => RequestSyncDataAPI.Instance.RequestSyncBiller()))
            {
                MsgBox.ShowInformation(string.Format(DIResources.MsgSyncRequested_, Zentalia.Domain.Resources.Company), Text);
                await Search();
            }
            else MsgBox.ShowWarning(string.Format(DIResources.MsgSyncNotAccepted_, Zentalia.Domain.Resources.Company), Text);
        }
    }
}
