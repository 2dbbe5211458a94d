using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class InvoiceReceiptSearchModel : BasicSearchModel {
        ///<summary>
        /// 1. Paging: PageIndex is Current and PageSize > 0
        /// 2. BankId: if == -1: Total tab, if == 0: Cash only, if > 0: bank
        /// </summary>
		public readonly int DefaultBankId = -1;
        /// <summary>
        /// Defaults span the widest range, so an unset D1 or D2 does not narrow the search.
        /// </summary>
        public DateTime D1 { get; set; } = Consts.MIN_DATE;
        public DateTime D2 { get; set; } = Consts.MAX_DATE;
        /// <summary>
        /// Default -1 means the total tab, 0 cash only, above 0 one bank; it matches DefaultBankId.
        /// </summary>
        public int BankId { get; set; } = -1;
        /// <summary>
        /// Null means any invoice status.
        /// </summary>
        public InvoiceStatus? Status { get; set; }
    }
}
