/*
 * Logs one billing status change with who made it, when, and a note. UpdateBy has no default, so
 * it starts as null.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class BillingStatusLog : BaseModel
    {
        public int BillingId { get; set; }
        public string UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; } = DateTime.Now;
        public BillingStatus Status { get; set; }
        public string Note { get; set; } = "";
    }
}
