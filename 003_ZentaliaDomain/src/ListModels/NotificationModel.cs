using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Newtonsoft.Json;

namespace Zentalia.Domain.ListModels
{
    /// <summary>
    /// Credentials for requesting a notification service token.
    /// </summary>
    public class NotificationTokenModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Compact shape for stored reading history; the one-letter JSON names keep serialized lists
    /// short, so renaming the attributes breaks reading of existing data.
    /// </summary>
    public class NotificationReadingInstallationHistoryJsonModel
    {
        public NotificationReadingInstallationHistoryJsonModel() : base()
        {
        }
        /// <summary>
        /// Ngày ghi
        /// </summary>
        [JsonProperty("d")]
        public DateTime ReadDate { get; set; }
        /// <summary>
        /// So ngày với chỉ số trước đó
        /// </summary>
        [JsonProperty("x")]
        public int TotalDay { get; set; }
        /// <summary>
        /// Tiêu thụ
        /// </summary>
        [JsonProperty("t")]
        public decimal Total { get; set; }
    }
    public class NotificationProfileInstallationModel : NotificationInstallationModel
    {

        public List<NotificationReadingInstallationHistoryModel> ReadingHistories { get; set; }
        public NotificationProfileConsumerModel Consumer { get; set; }

        public NotificationProfileInstallationModel() : base()
        {
        }
    }
    public class NotificationProfileConsumerModel : NotificationConsumerModel
    {
        public NotificationProfileConsumerModel() : base()
        {
        }
    }

    public class NotificationReadingInstallationHistoryModel
    {
        public NotificationReadingInstallationHistoryModel()
        {
        }

        /// <summary>
        /// Copies matching properties from the compact JSON form; GroupNo has no counterpart there
        /// and stays 0 unless set afterwards.
        /// </summary>
        public NotificationReadingInstallationHistoryModel(NotificationReadingInstallationHistoryJsonModel tmp)
        {
            Copier.CopyTo(tmp, this);
        }
        /// <summary>
        /// Ngày ghi
        /// </summary>
        public DateTime ReadDate { get; set; }
        /// <summary>
        /// So ngày với chỉ số trước đó
        /// </summary>
        public int TotalDay { get; set; }
        /// <summary>
        /// Tiêu thụ
        /// </summary>
        public decimal Total { get; set; }
        public int GroupNo { get; set; }
    }
    public class NotificationInvoiceListModel
    {
        public string Id { get; set; }
        public long InvoiceDebtId { get; set; }
        public string InvoiceNo { get; set; }
        public string Title { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal Consumption1 { get; set; }
        public decimal Consumption2 { get; set; }
        public int CurrencyId { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public string CurrencyFormat { get; set; }
        public InvoiceStatus InvoiceStatus { get; set; }
        /// <summary>
        /// Shows Pending as "Unpaid" for customers; every other status uses its enum name, so
        /// renaming an enum member changes the displayed text.
        /// </summary>
        public string InvoiceStatusText
        {
            get
            {
                var s = this.InvoiceStatus.ToString();
                if (InvoiceStatus == InvoiceStatus.Pending)
                {
                    s = "Unpaid";
                }
                return s;
            }
        }
        public InvoiceType InvoiceType { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal UnpaidAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public NotificationInvoiceListModel() { }
    }

    /// <summary>
    /// Lookup by phone plus two invoice numbers.
    /// </summary>
    public class NotificationValidateInvoiceSearchModel
    {
        public string Phone { get; set; }
        public string InvoiceNo1 { get; set; }
        public string InvoiceNo2 { get; set; }
    }

    public class NotificationConsumerModel : ActiveBaseModel
    {
        /// <summary>
        /// Tên khách hàng
        /// </summary>
        public string CustomerName { get; set; }
        public string CustomerNameLatin { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        /// <summary>
        /// Phòng ban quản lý
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Ngày khơi dùng
        /// </summary>
        public DateTime ActivateDate { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Tổng Công nợ
        /// </summary>
        public decimal ConsumerDebt { get; set; }
        /// <summary>
        /// Tiền Đặt cọc
        /// </summary>
        public decimal ConsumerBond { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public string CurrencyFormat { get; set; }
        /// <summary>
        /// Names of the channels the consumer is linked to; left null unless filled by the caller.
        /// </summary>
        public List<string> Channels { get; set; }
    }

    public class NotificationInstallationModel : ActiveBaseModel
    {
        /// <summary>
        /// Mã điểm dùng điện
        /// </summary>
        public string InstallationCode { get; set; }
        /// <summary>
        /// Địa chỉ dùng điện
        /// </summary>
        public string InstallationAddress { get; set; }
        /// <summary>
        /// Ngày khơi dùng
        /// </summary>
        public DateTime ActivateDate { get; set; }
        /// <summary>
        /// Trạng thái sử dụng 
        /// </summary>
        public InstallationStatus Status { get; set; }
        /// <summary>
        /// Trạng thái sử dụng: chuoi
        /// </summary>
        public string StatusKey => this.Status.ToString();

        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public string CurrencyFormat { get; set; }
        /// <summary>
        /// Thang thap nhat
        /// </summary>
        public decimal Lowest { get; set; }
        /// <summary>
        /// Thang trung bình
        /// </summary>
        public decimal Estimated { get; set; }
        /// <summary>
        /// Thang cao nhat
        /// </summary>
        public decimal Highest { get; set; }
    }

    public class NotificationInstallationListModel : NotificationInstallationModel
    {
        public decimal AverageThisMonth { get; set; }
        public decimal AverageLastYear { get; set; }

        /// <summary>
        /// Unlike the profile model, an installation listing may carry several consumers.
        /// </summary>
        public List<NotificationReadingInstallationHistoryModel> ReadingHistories { get; set; }
        public List<NotificationConsumerModel> Consumers { get; set; }
    }

    public class NotificationInvoiceDetailSearchModel
    {
        public int CustomerId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public InvoiceStatus Status { get; set; }
    }

    public class NotificationInvoiceDetailModel
    {
        /// <summary>
        /// Ngày hóa đơn
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// Số tiêu thụ
        /// </summary>
        public int Consumtion { get; set; }
        /// <summary>
        /// Thành tiền
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// Trạng thái thanh toán
        /// </summary>
        public InvoiceStatus Status { get; set; }

    }

    public class NotificationReceiptSlipModel
    {
        /// <summary>
        /// Receipt id
        /// </summary>
        public string ReceiptId { get; set; }
        /// <summary>
        /// Tên công ty
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// Địa chỉ phòng dịch vụ khách hàng
        /// </summary>
        public string BranchAddress { get; set; }
        /// <summary>
        /// Số điện thoại phòng dịch vụ khách hàng
        /// </summary>
        public string BranchPhone { get; set; }
        /// <summary>
        /// Số bien lai
        /// </summary>
        public string ReceiptNo { get; set; }
        /// <summary>
        /// Tên khách hàng
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// Mã khách hàng
        /// </summary>
        public string ConsumerCode { get; set; }
        /// <summary>
        /// Ngày giao dịch
        /// </summary>
        public DateTime PayDate { get; set; }
        /// <summary>
        /// Business day of the cashier session, which can differ from PayDate when the payment is
        /// taken after midnight in a still-open session.
        /// </summary>
        public DateTime SessionDate { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Amount written out in words or formatted for print; set by the caller, not derived from
        /// Amount.
        /// </summary>
        public string AmountString { get; set; }
        /// <summary>
        /// Loại tiền
        /// </summary>
        public string CurrencySign { get; set; }

        /// <summary>
        /// Quay Thu ngan
        /// </summary>
        public string Counter { get; set; }
        /// <summary>
        /// Nhan vien thu ngan
        /// </summary>
        public string Cashier { get; set; }
        /// <summary>
        /// QR code Of Debit
        /// </summary>
        public string QRCode { get; set; }
        /// <summary>
        /// Bar code of debit
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// Mô tả chung
        /// </summary>
        public string Description { get; set; }
        public Branch Branch { get; set; }
    }



}
