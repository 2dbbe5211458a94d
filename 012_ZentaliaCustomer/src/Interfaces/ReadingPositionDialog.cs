/*
 * Single-select list of the reading or printing positions in the installation's billing cycle and
 * box. Position chooses which InstallationAPI search runs. Each item's Id is the position number,
 * and its text joins the position, installation and box. When the dialog closes with OK and a
 * pick, the chosen number is written into the installation passed in, so the caller sees the
 * change on that same object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Lists the reading (or printing) positions of the installations in the model's billing cycle
    /// and box; OK writes the picked position into the model.
    /// </summary>
    public class ReadingPositionDialog : ExtSelectListItemsDialog
    {
        public ReadingPositionDialog(Installation model, InstallationPosition position)
            : base(p => Load(model, position, p), new BasicSearchModel(),
                  title: position == InstallationPosition.Reading ? Resources.ReadingPosition : Resources.PrintingPosition, multiSelect: false)
        {
            Model = model;
            Position = position;
        }

        public Installation Model { get; }
        public InstallationPosition Position { get; }

        /// <summary>
        /// Both branches pass the installation's billing cycle id and box code with the current
        /// search text and paging, and both key each item by its position number.
        /// </summary>
        private static List<DropDownItemModel> Load(Installation model, InstallationPosition position, ISearchModel search)
        {
            if (position == InstallationPosition.Reading)
                return InstallationAPI.Instance.InstallationReadingPosition(new InstallationReadingPositionSearch { BillingCycleId = model.BillingCycleId, BoxCode = model.BoxCode, Search = search.Search, Paging = search.Paging })
                    .Select(x => new DropDownItemModel(x.ReadingPosition, $"{x.ReadingPosition}  {x.Installation}  {x.Box}") { ItemObject = x }).ToList();
            return InstallationAPI.Instance.InstallationPrintingPosition(new InstallationPrintingPositionSearch { BillingCycleId = model.BillingCycleId, BoxCode = model.BoxCode, Search = search.Search, Paging = search.Paging })
                .Select(x => new DropDownItemModel(x.PrintingPosition, $"{x.PrintingPosition}  {x.Installation}  {x.Box}") { ItemObject = x }).ToList();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base runs first, then the pick is copied into the model.
            base.OnFormClosing(e);
            var picked = SelectedItems.FirstOrDefault();
            // Cancel, or closing without a pick, leaves the installation unchanged.
            if (DialogResult != DialogResult.OK || picked == null) return;
            if (Position == InstallationPosition.Reading) Model.ReadingPosition = (int)picked.Id;
            else Model.PrintingPosition = (int)picked.Id;
        }
    }
}
