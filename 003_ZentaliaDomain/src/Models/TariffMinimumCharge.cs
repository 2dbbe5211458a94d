/*
 * A minimum-charge row of a tariff: a quantity and a value for a parameter range, an account item
 * and an effective date range.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class TariffMinimumCharge : ActiveBaseModel
    {
        public int TariffId { get; set; }
        public ParamTariff ParamTariff { get; set; }
        public decimal ParamFrom { get; set; }
        public decimal ParamTo { get; set; }
        [AuditData("Quantity", 0)]
        public decimal Qty { get; set; }
        public decimal Value { get; set; }
        public int AccountItemId { get; set; }
        public DateTime EffectiveFromDate { get; set; } = DateTime.Now;
        public DateTime EffectiveToDate { get; set; } = DateTime.Now;
        public AccountItem AccountItem { get; set; }

        public override string ToString()
        {
            // Shows the date range, replacing a start of exactly Consts.MIN_DATE or an end of
            // exactly Consts.MAX_DATE with the Unlimited resource text. Both dates default to the
            // time of construction, so a new row shows real dates until those constants are
            // assigned.
            return (EffectiveFromDate == Consts.MIN_DATE ? Resources.Unlimited : EffectiveFromDate.ToString(FormatConsts.ShortDate))
                + " " + Resources.To + " " + 
                (EffectiveToDate == Consts.MAX_DATE ? Resources.Unlimited : EffectiveToDate.ToString(FormatConsts.ShortDate));
        }
    }
}
