/*
 * Parameters for one credit control run: rule, branch, who ran it and when, last run date, a
 * credit date window and a balance validation flag.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class RunCreditControlModel
    {
        public int Id { get; set; }
        public int CreditRuleId { get; set; }
        public string RunBy { get; set; } = string.Empty;
        public DateTime RunDate { get; set; } = Consts.MIN_DATE;
        public int BranchId { get; set; }
        public DateTime LastRunDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Unset, the window spans from Consts.MIN_DATE to Consts.MAX_DATE.
        /// </summary>
        public DateTime CreditFrom { get; set; } = Consts.MIN_DATE;
        public DateTime CreditTo { get; set; } = Consts.MAX_DATE;
        public bool IsValidateBalance { get; set; }
    }
}
