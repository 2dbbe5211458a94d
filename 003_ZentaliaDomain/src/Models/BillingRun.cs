/*
 * Records one billing run for a branch: who ran it, when, and a note.
 */
using System;

namespace Zentalia.Domain.Models
{
    //Run Billiing
    public class BillingRun : BaseModel
    {
        public int BranchId { get; set; }
        public string RunBy { get; set; } = "";
        public DateTime RunDate { get; set; } = DateTime.Now;
        public string Note { get; set; } = "";
    }
}
