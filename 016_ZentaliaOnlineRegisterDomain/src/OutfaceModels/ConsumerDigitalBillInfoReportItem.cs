/*
 * Report row linking a consumer to a bill model URL. DataDate starts at Consts.MIN_DATE rather
 * than the DateTime default, and the URL starts empty.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using System;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class ConsumerDigitalBillInfoReportItem
    {
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public DateTime DataDate { get; set; } = Consts.MIN_DATE;
        public string BillModelUrl { get; set; } = string.Empty;
    }
}
