/*
 * A list of billings to run plus a trial-run flag. Each item has an id, a row date, and due and
 * pay-start dates that default to now; Items starts null.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingRunBillModel
    {
        public List<BillingRunBillItem> Items { get; set; }
        public bool IsTriallRun { get; set; } = false;
        public class BillingRunBillItem
        {
            public int Id { get; set; }
            public DateTime RowDate { get; set; }
            public DateTime DefaultDueDate { get; set; } = DateTime.Now;
            public DateTime StartPayDate { get; set; } = DateTime.Now;
        }
    }
}
