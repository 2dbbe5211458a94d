/*
 * Attaches a fixed charge to a consumer's installation with a quantity and a status. ActivatedDate
 * and LastChargeDate default to construction time, while EndUseDate starts at Consts.MIN_DATE.
 * Only Status carries AuditData, under the key FixedChargeStatus.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class InstallationFixedCharge: ExtBaseModel
    {
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int FixedChargeId { get; set; }
        public FixedCharge FixedCharge { get; set; }
        public decimal Quantity { get; set; }
        [AuditData("FixedChargeStatus")]
        public FixedChargeStatus Status { get; set; }
        public DateTime ActivatedDate { get; set; } = DateTime.Now;
        public DateTime LastChargeDate { get; set; } = DateTime.Now;
        public DateTime EndUseDate { get; set; } = Consts.MIN_DATE;
        public string Note { get; set; } = "";
    }
}
