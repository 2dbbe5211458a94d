/*
 * Cash post export filter by company and a From–To span, with an InclueBankCounter flag; both
 * dates start at construction time.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class ExportCashPostSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public DateTime From { get; set; } = DateTime.Now;
        public DateTime To { get; set; } = DateTime.Now;
        public bool InclueBankCounter { get; set; }
    }
}
