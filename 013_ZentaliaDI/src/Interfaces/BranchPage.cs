/*
 * Setup page that lists branches through BranchAPI in view-only mode, with columns for code, name
 * and address. Add, update and remove are all tied to the branch view permission. Every dialog
 * request opens the read-only BranchDialog.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The branches of the companies, as the billing system syncs them: listed and viewed only.
    /// </summary>
    public class BranchPage : SetupPage<Domain.Entities.Branch, BranchAPI, BranchDto, BranchViewDto, BranchListModel>
    {
        public BranchPage()
        {
            Text = Zentalia.Domain.Resources.Branch;
        }

        protected override bool ViewOnly => true;

        /// <summary>
        /// Each pair binds a BranchListModel property to its column header.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(BranchListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(BranchListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(BranchListModel.AddressText), Zentalia.Domain.Resources.Address)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Setting_Branch_View;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Setting_Branch_View;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Setting_Branch_View;

        /// <summary>
        /// The flag is not used, so every open is a read-only view.
        /// </summary>
        protected override Form CreateDialog(BranchViewDto model, GeneralProcess flag) => new BranchDialog(model);
    }
}
