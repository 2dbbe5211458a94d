/*
 * Carries the same filters as BondDetailByConsumerSearch, with the dates named FromDate and
 * ToDate; RefTypeId is nullable, so null stays apart from every BondRefType value.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class BondDetailSearch 
    {
        public  DateTime FromDate { get; set; }
        public  DateTime ToDate { get; set; }
        public  int BranchId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public bool UnpaidBond { get; set; }
        public BondRefType? RefTypeId { get; set; }
    }
}
