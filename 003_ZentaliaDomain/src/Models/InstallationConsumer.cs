/*
 * Links a consumer to an installation with a link status, a bond and a non-bond fee. LinkDate
 * defaults to construction time.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class InstallationConsumer: BaseModel
    {
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public DateTime LinkDate { get; set; } = DateTime.Now;
        public InstallationConsumerStatus Status { get; set; }
        public decimal Bond { get; set; }
        public decimal NonBondFee { get; set; }
        public string Note { get; set; } = "";
    }
}
