/*
 * Two search inputs: DigitalInvoiceSearchModel finds digital bills by biller, reference, consumer
 * code and one or several bill numbers; ConsumerDigitalBillConfigSearchParam finds a consumer's
 * digital bill setting by consumer code and invoice ID.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class DigitalInvoiceSearchModel {
        /// <summary>
        /// DIGITAL
        /// </summary>
        public string Biller { get; set; }
        public string RefId { get; set; }
        public string ConsumerCode { get; set; }
        public string BillNo { get; set; }

        public List<string> BillNos { get; set; }
    }

    public class ConsumerDigitalBillConfigSearchParam {
        public string ConsumerCode { get; set; }
        public string InvoiceId { get; set; }
    }
}
