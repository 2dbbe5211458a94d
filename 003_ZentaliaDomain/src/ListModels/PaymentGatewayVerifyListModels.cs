/*
 * Three row shapes: a verify batch and its detail lines, both on LongBaseListModel and built from
 * their entities, and a consumer row on BaseListModel that Newtonsoft writes under short JSON
 * keys. Detail rows hold a long PaymentGatewayOperationVerifyId, and both verify classes share the
 * PaymentGatewayOperationVerifyStatus enum.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class PaymentGatewayOperationVerifyListModel : LongBaseListModel
    {
        /// <summary>
        /// Title starts empty; FilesPath, Note, Record and CreatedBy start null.
        /// </summary>
        public string Title { get; set; } = string.Empty;
        public string FilesPath { get; set; }
        public string Note { get; set; }
        public PaymentGatewayOperationVerifyStatus Status { get; set; }
        /// <summary>
        /// TotalSuccess is stored on its own, not computed from TotalRecord.
        /// </summary>
        public int TotalRecord { get; set; }
        public int TotalSuccess { get; set; }
        public string Record { get; set; }
        public string CreatedBy { get; set; }
        public DateTime RowDate { get; set; }


        public PaymentGatewayOperationVerifyListModel()
        {
        }

        public PaymentGatewayOperationVerifyListModel(PaymentGatewayOperationVerify verify) : base(verify)
        {
        }
    }

    public class PaymentGatewayOperationVerifyDetailListModel : LongBaseListModel
    {
        public long PaymentGatewayOperationVerifyId { get; set; }
        public string RefNo { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        /// <summary>
        /// Source and Target each carry a date, amount and currency, side by side on one row with
        /// Status and Message.
        /// </summary>
        public DateTime SourceTransDate { get; set; }
        public decimal SourceAmount { get; set; }
        public string SourceCurrency { get; set; }
        public DateTime TargetTransDate { get; set; }
        public decimal TargetAmount { get; set; }
        public string TargetCurrency { get; set; }
        public DateTime SettleDate { get; set; }
        public PaymentGatewayOperationVerifyStatus Status { get; set; }
        public string Message { get; set; }

        public PaymentGatewayOperationVerifyDetailListModel()
        {
        }

        public PaymentGatewayOperationVerifyDetailListModel(PaymentGatewayOperationVerifyDetail detail) : base(detail)
        {
        }
    }

    /// <summary>
    /// Unlike the classes above it has no entity constructor, and its keys are short: Code
    /// serializes as "cod" and Name as "nam".
    /// </summary>
    public class UnSyncPaymentGatewayConsumer : BaseListModel
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("cod")]
        public string Code { get; set; }

        [JsonProperty("nam")]
        public string Name { get; set; }

        /// <summary>
        /// NameLatim is written under "latin".
        /// </summary>
        [JsonProperty("latin")]
        public string NameLatim { get; set; }

        [JsonProperty("pho")]
        public string Phone { get; set; }

        [JsonProperty("com")]
        public string Company { get; set; }

        [JsonProperty("insSts")]
        public InstallationStatus InstallationStatus { get; set; }

        /// <summary>
        /// CalculationDebt and Debt are two separate decimals, under "calDbt" and "dbt".
        /// </summary>
        [JsonProperty("calDbt")]
        public decimal CalculationDebt { get; set; }

        [JsonProperty("dbt")]
        public decimal Debt { get; set; }

        [JsonProperty("curCod")]
        public string CurrencyCode { get; set; }

        [JsonProperty("curFrm")]
        public string CurrencyFormat { get; set; }

        /// <summary>
        /// The four dates map to lTrnD, lPayD, lBillD and lDueD; an unset one serializes as
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("lTrnD")]
        public DateTime LastTransDate { get; set; }

        [JsonProperty("lPayD")]
        public DateTime LastPayDate { get; set; }

        [JsonProperty("lBillD")]
        public DateTime LastBillDate { get; set; }

        [JsonProperty("lDueD")]
        public DateTime LastDueDate { get; set; }
    }
}
