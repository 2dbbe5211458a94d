/*
 * Request payload that names the billings, invoices and consumers to push. Its flags default to
 * pushing results, sending notifications and updating billings, but not to limiting the push to
 * synced billings.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BGPushBillingData
    {
        public List<int> BillingIds { get; set; } = new List<int>();
        public List<long> InvoiceIds { get; set; } = new List<long>();
        public List<int> ConsumerIds { get; set; } = new List<int>();
        public bool PushBackResult { get; set; } = true;
        public bool PushNotification { get; set; } = true;
        public bool UpdateBillings { get; set; } = true;
        public bool OnlySyncedBilling { get; set; } = false;
        /// <summary>
        /// Starts at Models.Consts.MIN_DATE rather than DateTime's own default.
        /// </summary>
        public DateTime PaymentDate { get; set; } = Models.Consts.MIN_DATE;
       
    }
}
