/*
 * Header row for an installation address change, copied from an InstallationAddressChange through
 * BaseListModel, with a BatchId Guid and a TotalInstallation count.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InstallationAddressChangeListModel : BaseListModel
    {
        public string RefNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string ChangedBy { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to Consts.MIN_DATE rather than the zero DateTime, and the default is set before
        /// the base copy runs.
        /// </summary>
        public DateTime ChangedDate { get; set; } = Consts.MIN_DATE;
        public InstallationAddressChangeListModel() : base() { }
        public InstallationAddressChangeListModel(InstallationAddressChange source) : base(source) { }
        public Guid BatchId { get; set; }
        public int TotalInstallation { get; set; }
    }
}
