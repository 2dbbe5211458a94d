/*
 * List row for a tariff extra charge. It keeps the numeric TariffId beside the Tariff display
 * string, a parameter range read against ParamTariff, and both a fixed amount and a percentage.
 * The entity constructor relies on BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class TariffExtraChargeListModel : BaseListModel
    {
        /// <summary>
        /// Defaults to "" before the base constructor runs.
        /// </summary>
        public new string Note { set; get; } = "";

        public TariffExtraChargeListModel() : base()
        {

        }

        public TariffExtraChargeListModel(TariffExtraCharge extraCharge) : base(extraCharge)
        {

        }

        public int TariffId { get; set; }
        public ParamTariff ParamTariff { get; set; }
        public decimal ParamFrom { get; set; }
        public decimal ParamTo { get; set; }
        /// <summary>
        /// ChargeAmount and ChargePercentage both default to 0. This row keeps both and does not
        /// choose between them.
        /// </summary>
        public decimal ChargeAmount { get; set; }
        public decimal ChargePercentage { get; set; }
        public bool IsMaterNeed { get; set; }

        public string Tariff { set; get; }
        public string AccountItem { set; get; }


    }
}
