/*
 * Holds only a FromDate–ToDate range as the criteria for a ledger query.
 */
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class DailyGeneralLedgerSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

}
