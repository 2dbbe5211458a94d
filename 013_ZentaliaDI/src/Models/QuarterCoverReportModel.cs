/*
 * Holds the fields of a quarterly report's cover page: licensee identity and contacts, the
 * reporting year and quarter, finish dates and signer details. A few read-only properties derive
 * display text from Year and Quarter.
 */
using Zentalia.Base.Domain.Helps;
using Zentalia.Component;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Helpers;
using System;
using System.Linq;

namespace Zentalia.DI.Models
{
    public class QuarterCoverReportModel
    {
        public int ReportRunId { get; set; }
        public int Year { get; set; }
        public string YearDisplay { get { return Year.ToKhmerDigit(); } }
        public Quarter Quarter { get; set; }
        public string QuarterName { get { return Zentalia.Base.Domain.Helps.ResourceHelper.Find((Enum)Quarter); } }
        public string LicenseeCodeKh { get; set; }
        public string LicenseeCodeEn { get; set; }
        public string LicenseeOwner { get; set; }
        public string LicenseeAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string Telegram { get; set; }
        public string Facebook { get; set; }
        public string Company { get; set; }
        public long AddressId { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// FromMonth and ToMonth name the first and last month that DateHelper.GetMonth returns for
        /// the quarter, as full month names in the current culture. Year must lie between 1 and
        /// 9999, so reading either property while Year is 0 throws.
        /// </summary>
        public string FromMonth { get { return new DateTime(Year, DateHelper.GetMonth(Quarter).Min(), 1).ToString("MMMM"); } }
        public string ToMonth { get { return new DateTime(Year, DateHelper.GetMonth(Quarter).Max(), 1).ToString("MMMM"); } }
        public DateTime FinishDate { get; set; }
        public string LunarFinishDate { get; set; }
        public string SolarFinishDate { get; set; }
        public string CreatedInProvince { get; set; }
        public string SignerRole { get; set; }
        public string SignatureMediaUrl { get; set; }
        public string OriginalSignatureMediaUrl { get; set; }
        public string SignerName { get; set; }
        public string SignerComment { get; set; }
    }
}
