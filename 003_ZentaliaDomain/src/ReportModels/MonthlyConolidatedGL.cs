/*
 * Holds one yearly report row for an account item type, account item and division in one currency.
 * Its values are pivoted into twelve monthly decimal columns plus four more columns, Q1 to Q4.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class MonthlyConolidatedGL : ReportBaseModel
    {
        public DateTime TransDate { get; set; }
        public int Year { get; set; }
        public int CurrencyId { get; set; }
        public int AccountItemTypeId { get; set; }
        public string AccountItemTypeCode { get; set; }
        public string AccountItemType { get; set; }
        public int AccountItemId { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        /// <summary>
        /// AccountDivisionID ends in an uppercase ID, unlike the other ids. Binding by exact name
        /// must match that spelling.
        /// </summary>
        public int AccountDivisionID { get; set; }
        public string AccountDivision { get; set; }
        /// <summary>
        /// The month columns and Q1 to Q4 are stored separately. Nothing here derives one set from
        /// the other, so any agreement between them rests on the producer.
        /// </summary>
        public decimal Jan { get; set; }
        public decimal Feb { get; set; }
        public decimal Mar { get; set; }
        public decimal Apr { get; set; }
        public decimal May { get; set; }
        public decimal Jun { get; set; }
        public decimal July { get; set; }
        public decimal Aug { get; set; }
        public decimal Sep { get; set; }
        public decimal Oct { get; set; }
        public decimal Nov { get; set; }
        public decimal Dec { get; set; }
        public decimal Q1 { get; set; }
        public decimal Q2 { get; set; }
        public decimal Q3 { get; set; }
        public decimal Q4 { get; set; }
    }
}
