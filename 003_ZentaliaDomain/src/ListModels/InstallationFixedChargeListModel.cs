/*
 * Row model for a fixed charge on an installation, copied from an InstallationFixedCharge through
 * BaseListModel. It gives the installation and charge names, quantity, effective and last charge
 * dates, status, charge value and currency sign.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InstallationFixedChargeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public InstallationFixedChargeListModel() : base() { }
        public InstallationFixedChargeListModel(InstallationFixedCharge installationFixedCharge) : base(installationFixedCharge) { }
        public string Installation { get; set; }
        public string FixedCharge { get; set; }
        public decimal Quantity { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime LastChargeDate { get; set; }
        public FixedChargeStatus Status { get; set; }
        public decimal FixedChargeValue { get; set; }
        public string CurrencySign { get; set; }
    }
}
