/*
 * Links one installation to one consumer on top of BaseModel, recording the link date (by default
 * the local time of construction), the bond, a non-bond fee and a note.
 */
using System;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class InstallationConsumer : BaseModel {
		public int	InstallationId { get; set; }
		public int	ConsumerId { get; set; }
        public DateTime LinkDate { get; set; } = DateTime.Now;
        public decimal Bond { get; set; }
        public decimal NonBondFee { get; set; }
        public string     Note { get; set; } = "";
    }
}
