/*
 * Row for one installation status change, copied from an InstallationStatusChange through
 * BaseListModel. It holds the old and new status, when and by whom the change was made, a
 * reference number, a note and RowDate.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InstallationStatusListModel : BaseListModel
    {
        public InstallationStatusListModel() : base() { }
        public InstallationStatusListModel(InstallationStatusChange installationStatusChange) : base(installationStatusChange) { }
        public string RefNo { get; set; }
        public InstallationStatus OldStatus { get; set; }
        public InstallationStatus NewStatus { get; set; }
        public DateTime ChangeDate { get; set; }
        public string ChangeBy { get; set; }
        public string Note { get; set; }
        public DateTime RowDate{ get; set; }
    }
}
