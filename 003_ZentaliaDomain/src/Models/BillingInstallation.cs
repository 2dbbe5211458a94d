using System;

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
}
