/*
 * Models one batch of automatically captured meter reads. A header counts total, successful and
 * failed records and holds the batch source, device and status. Per-meter detail rows carry meter,
 * register, billing and reading ids, the read value and date, a row status and the JSON submitted
 * for that row.
 */
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class AutomatedReading : BaseModel
    {
        #region Properties
        public DateTime ProcessDate { get; set; }
        public int RecordTotal { get; set; }
        public int RecordSuccess { get; set; }
        public int RecordFail { get; set; }
        public string SubmitBy { get; set; } = string.Empty;
        public AutomateReadingStatus Status { get; set; }
        public string ReadSource { get; set; } = string.Empty;
        public string Device { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        /// <summary>
        /// These three lists have no initializer and stay null until assigned, so code must check
        /// them before iterating.
        /// </summary>
        public List<AutomatedReadingDetail> Details { get; set; }
        public List<Branch> Branches { get; set; }
        public List<Billing> Billings { get; set; }
        #endregion Properties
    }

    public class AutomatedReadingDetail : LongBaseModel
    {
        public AutomatedReadingDetail()
        {

        }

        public AutomatedReadingDetail(AutomatedReadingDetail model)
        {
            // Builds the new detail from model through the CopyTo helper rather than by assigning
            // fields here.
            model.CopyTo(this);
        }

        #region Properties
        public int ParentId { get; set; }
        public string MeterSerial { get; set; } = string.Empty;
        public string RegisterCode { get; set; } = string.Empty;
        /// <summary>
        /// FormatedRead is text kept beside the decimal CurrentRead, and nothing in this class
        /// keeps the two in agreement.
        /// </summary>
        public string FormatedRead { get; set; } = string.Empty;
        public int BranchId { get; set; }
        public int BillingCycleId { get; set; }
        public int MeterId { get; set; }
        public int BillingId { get; set; }
        public long ReadingId { get; set; }
        public decimal CurrentRead { get; set; }
        public DateTime ReadDate { get; set; }
        public AutomatedReadingDetailStatus Status { get; set; }
        public string Note { get; set; } = string.Empty;
        public string ExternalSubmitJson { get; set; } = string.Empty;
        #endregion Properties
    }
}
