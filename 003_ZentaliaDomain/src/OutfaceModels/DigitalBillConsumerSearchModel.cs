/*
 * Search filter for digital-bill consumers by company, branch, a D1 to D2 date pair and an
 * optional status that stays null when unset.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillConsumerSearchModel : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public DateTime D1 { get; set; }
        public DateTime D2 { get; set; }
        public DigitalBillConsumerStatus? Status { get; set; }
    }
}
