using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class BillingInstallation : BaseModel
    {
        /// <summary>
        /// An invoice is not printed when it is a zero bill, or a digital bill that the bill
        /// gateway has not asked to print.
        /// </summary>
        public static bool NotPrintBillINs(bool isZeroBill, bool isDigitalBill, bool bgIsPrintBill)
        {
            return isZeroBill || (isDigitalBill && !bgIsPrintBill);
        }
    }

    public class HealthData
    {
    }

    /// <summary>
    /// The branches whose billings hanging in a status are run again.
    /// </summary>
    public class ReRunHangedStatusBilling
    {
        public List<int> BranchIds { get; set; } = new List<int>();
    }
}
