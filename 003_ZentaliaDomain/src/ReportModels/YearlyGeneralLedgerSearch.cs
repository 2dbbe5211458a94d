/*
 * Holds a single DateTime, Yearly, as the criterion for a ledger query.
 */
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class YearlyGeneralLedgerSearch
    {
        public DateTime Yearly { get; set; }
    }
    
}
