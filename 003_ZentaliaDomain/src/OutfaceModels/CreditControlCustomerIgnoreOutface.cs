/*
 * Models for consumers excluded from credit control. A listing row carries branch, due date,
 * current debt and last bill figures. An existence check sends consumers, each with an id and a
 * From to To date range.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class CreditControlCustomerIgnoreOutface
    {
        public int ConsumerId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int CustomerBranchId { get; set; }
        public string CustomerBranch { get; set; }
        public DateTime DueDate { get; set; }
        public decimal Debt { get; set; }
        public decimal LastBillDebt { get; set; }
        public DateTime LastBillDate { get; set; }
        public int CurrencyId { get; set; }
    }

    public class CreditControlCustomerIgnoreExistsParam
    {
        public List<CreditControlCustomerIgnoreExistsOutface> Consumers { get; set; }
    }

    public class CreditControlCustomerIgnoreExistsOutface
    {
        public long Id { get; set; }
        public int ConsumerId { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
