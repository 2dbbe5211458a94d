/*
 * Flattens one invoice report row, together with its billing, currency and branch, into a bill
 * record for the sync payload that SyncBillingData.SyncBillDatas collects. The parameterless
 * constructor keeps only the initializers: BillerCode starts at Consts.BILLGATEWAY_BILLER_CODE,
 * and CompanyCode and BranchCode start empty. The mapping constructor copies the report fields one
 * by one. It also adjusts the invoice status for display, turns the history and detail collections
 * into strings, fills in the QR link text and sets the reference ids.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncBillData
    {
        public string BillerCode { get; set; } = Zentalia.Domain.Models.Consts.BILLGATEWAY_BILLER_CODE;
        public string CompanyCode { get; set; } = string.Empty;
        public string BranchCode { get; set; } = string.Empty;

        public SyncBillData()
        {
        }

        /// <summary>
        /// printInvoiceModel, currency and branch are read without null checks, so each of them
        /// must be non-null. Only billing may be null.
        /// </summary>
        public SyncBillData(InvoiceReportModel printInvoiceModel, Billing billing, Currency currency, Branch branch)
        {
            // The stored status is not the raw report value. It is cast to InvoiceStatus and
            // passed through Invoice.DisplayInvoiceStatus with the currency, the invoice amount
            // and the paid amount, and later lines store and translate that result.
            InvoiceStatus invoiceStatus = (InvoiceStatus)printInvoiceModel.InvoiceStatus;
            invoiceStatus = Invoice.DisplayInvoiceStatus(currency, invoiceStatus, printInvoiceModel.InvoiceAmount, printInvoiceModel.PaidAmount);
            InvoiceId = printInvoiceModel.InvoiceId;
            InvoiceStatus = (int)invoiceStatus;
            // Translating the adjusted status keeps InvoiceStatusText matched to the number kept
            // in InvoiceStatus.
            InvoiceStatusText = DomainResourceHelper.Translate(invoiceStatus);
            InvoiceTitle = printInvoiceModel.InvoiceTitle;
            InvoiceNo = printInvoiceModel.InvoiceNo;
            CustomerCode = printInvoiceModel.CustomerCode;
            ConsumerId = printInvoiceModel.ConsumerId;
            ConsumerCode = printInvoiceModel.ConsumerCode;
            CustomerName = printInvoiceModel.CustomerName;
            BillingAddress = printInvoiceModel.BillingAddress;
            CustomerType = printInvoiceModel.CustomerType;
            Location = printInvoiceModel.Location;
            InvoiceDate = printInvoiceModel.InvoiceDate;
            StartUseDate = printInvoiceModel.StartUseDate;
            EndUseDate = printInvoiceModel.EndUseDate;
            TotalDays = printInvoiceModel.TotalDays;
            TotalAmount = printInvoiceModel.TotalAmount;
            AmountToPay = printInvoiceModel.AmountToPay;
            // Currency holds the currency code and CurrencyId holds its id. Both come from the
            // currency argument, not from the report row.
            Currency = currency.Code;
            CurrencyId = currency.Id;
            DueDate = printInvoiceModel.DueDate;
            OpeningBalance = printInvoiceModel.OpeningBalance;
            OpeningBalance1 = printInvoiceModel.OpeningBalance1;
            OpeningBalance2 = printInvoiceModel.OpeningBalance2;
            LastPaymentDate = printInvoiceModel.LastPaymentDate;
            PaidAmount = printInvoiceModel.PaidAmount;
            PrintingPosition = printInvoiceModel.PrintingPosition;
            BranchId = printInvoiceModel.BranchId;
            BranchName = printInvoiceModel.BranchName;
            BranchAddress = printInvoiceModel.BranchAddress;
            BranchPhone = printInvoiceModel.BranchPhone;
            MeterConsumption = printInvoiceModel.MeterConsumption;
            // A null consumption history is stored as an empty string.
            ConsumptionHistory = printInvoiceModel.ConsumptionHistory ?? string.Empty;
            // Histories and Details hold serialized text, not the collections. When
            // SerializeObject returns null, the field becomes an empty string.
            Histories = printInvoiceModel.Histories.SerializeObject() ?? string.Empty;
            AverageThisMonth = printInvoiceModel.AverageThisMonth;
            AverageLastYear = printInvoiceModel.AverageLastYear;
            // If the branch has no company or no company setting, QR printing falls back to false.
            PrintQRCodeOnInvoice = branch.Company?.CompanySetting?.PrintQRCodeOnInvoice ?? default(bool);
            // Every "{key}" in the company's QR link template is replaced with the invoice's
            // encrypted id. With no template the result is an empty string, because replacing
            // inside an empty string gives an empty string.
            InvoiceQRCodeLinks = (branch.Company?.CompanySetting?.InvoiceQRCodeLinks ?? string.Empty).Replace("{key}", printInvoiceModel.GetEncryptedId());
            Details = printInvoiceModel.Details.SerializeObject() ?? string.Empty;
            // ParentRefId is the billing id as text. For example, a billing with Id 42 gives "42",
            // and a null billing gives "0".
            ParentRefId = (billing?.Id ?? 0).ToString();
            RefId = printInvoiceModel.InvoiceId.ToString();
            // CompanyCode falls back to empty when the branch has no company, but BranchCode is
            // read straight from the branch.
            CompanyCode = branch.Company?.Code ?? string.Empty;
            BranchCode = branch.Code;
        }
        
        /// <summary>
        /// Neither constructor sets Biller, so it stays 0 unless it is assigned later.
        /// </summary>
        public int Biller { get; set; }
        public string InvoiceId { get; set; }
        public int InvoiceStatus { get; set; }
        public string InvoiceStatusText { get; set; }
        public string InvoiceTitle { get; set; }
        public string InvoiceNo { get; set; }
        public string CustomerCode { get; set; }
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerName { get; set; }
        public string BillingAddress { get; set; }
        public string CustomerType { get; set; }
        public string Location { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime StartUseDate { get; set; }
        public DateTime EndUseDate { get; set; }
        public int TotalDays { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public string Currency { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DueDate { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal OpeningBalance1 { get; set; }
        public decimal OpeningBalance2 { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public decimal PaidAmount { get; set; }
        public int PrintingPosition { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public string BranchAddress { get; set; }
        public string BranchPhone { get; set; }
        public decimal MeterConsumption { get; set; }
        public string ConsumptionHistory { get; set; }
        public string Histories { get; set; }
        public decimal AverageThisMonth { get; set; }
        public decimal AverageLastYear { get; set; }
        public string Details { get; set; }
        public bool PrintQRCodeOnInvoice { get; set; }
        public string InvoiceQRCodeLinks { get; set; }
        public string ParentRefId { get; set; }
        public string RefId { get; set; }
    }
}
