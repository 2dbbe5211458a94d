/*
 * File export history filter by template, optional type and company, with a date span starting as
 * Consts.MIN_DATE to Consts.MAX_DATE.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class FileExportHistorySearch : BasicSearchModel
    {
        public ConsumerListTemplate Template { get; set; }

        public FileExportType? Type { get; set; }

        public int CompanyId { get; set; }

        public DateTime FromDate { get; set; } = Consts.MIN_DATE;

        public DateTime ToDate { get; set; } = Consts.MAX_DATE;
    }
}
