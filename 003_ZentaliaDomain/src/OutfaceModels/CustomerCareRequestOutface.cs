/*
 * Shapes the data passed in a customer-care flow. This covers a create payload pairing a
 * CustomerCCCreateModel with an InstallationCreateModel, its result ids and codes, bond and
 * connection-fee lines, lookups and submission, installation activation data, and batch find and
 * response sets. Request ids, root request ids and request numbers recur across the types, which
 * tie each step to the same request. Only the attributed classes use short Newtonsoft.Json keys;
 * the rest serialize under their C# names.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    #region CreateCustomerAndInstallation

    /// <summary>
    /// Adds nothing to ActiveBaseModel; the empty constructor leaves all state to the base class.
    /// </summary>
    public class MelneDorOutface : ActiveBaseModel
    {
        public MelneDorOutface()
        {

        }
    }
    /// <summary>
    /// Four service and station strings shared by submit models. Each starts as "", so derived
    /// submissions carry no nulls here unless one is set explicitly.
    /// </summary>
    public class CCBaseSubmitModel
    {
        public String ServiceCode { get; set; } = "";
        public String ServiceName { get; set; } = "";
        public String StationCode { get; set; } = "";
        public String StationName { get; set; } = "";
    }

    /// <summary>
    /// Create payload. RootRequestId and RequestId tie it to the originating request, and Customer
    /// and Installation stay null unless assigned.
    /// </summary>
    public class CreateCustomerAndInstallationOutface
    {
        public Int64 RootRequestId { get; set; }
        public Int64 RequestId { get; set; }
        public CustomerCCCreateModel Customer { get; set; }
        public InstallationCreateModel Installation { get; set; }
    }

    /// <summary>
    /// Result of the create step: an id and a code for each of the customer, installation and
    /// consumer.
    /// </summary>
    public class CreateCustomerAndInstallationResult
    {
        public Int32 CustomerId { get; set; }
        public String CustomerCode { get; set; }
        public Int32 InstallationId { get; set; }
        public String InstallationCode { get; set; }
        public Int32 ConsumerId { get; set; }
        public String ConsumerCode { get; set; }
    }

    /// <summary>
    /// Extends Models.Customer with request-time fields; all four start as String.Empty.
    /// </summary>
    public class CustomerCCCreateModel : Models.Customer
    {
        public String NameRequest { get; set; } = String.Empty;
        public String EnterpriseName { get; set; } = String.Empty;
        public String NameLatinRequest { get; set; } = String.Empty;
        public String Representative { get; set; } = String.Empty;
    }

    /// <summary>
    /// Installation part of the create payload. Creating an instance runs the property
    /// initializers, so RequestDate is stamped with local DateTime.Now at construction. A
    /// deserialized body that omits the date keeps that construction time.
    /// </summary>
    public class InstallationCreateModel : ActiveBaseModel
    {
        public InstallationCreateModel()
        {

        }
        /// <summary>
        /// Address stays null unless set. The id fields default to 0, which here cannot be told
        /// apart from a missing selection.
        /// </summary>
        public Address Address { get; set; }
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public Int32 TotalFamily { get; set; }
        public Int32 CustomerTypeId { get; set; }
        public Int32 InstallationTypeId { get; set; }
        public Int32 ConnectionTypeId { get; set; }
        public Int32 BranchId { get; set; }
        public Int32 TransformerId { get; set; }
        public Int32 FeederId { get; set; }
        public String BoxCode { get; set; } = "";
        public String RefNo { get; set; } = "";
        public String Attachments { get; set; } = "";
        public String Note { get; set; } = "";
    }

    #endregion CreateCustomerAndInstallation

    /// <summary>
    /// One fee line. Quantity and UnitPrice are text, while QuantityValue and Total are the Decimal
    /// amounts. IsBond separates bond lines from other fees. ConsumerCode and InvoiceNo start
    /// empty; the other strings start null.
    /// </summary>
    public class BondCharegeAndConnectionFee
    {
        [Newtonsoft.Json.JsonProperty("accId")]
        public Int32 AccountItemId { get; set; }
        [Newtonsoft.Json.JsonProperty("iname")]
        public String ItemName { get; set; }
        [Newtonsoft.Json.JsonProperty("inote")]
        public String ItemNote { get; set; }
        [Newtonsoft.Json.JsonProperty("qty")]
        public String Quantity { get; set; }
        [Newtonsoft.Json.JsonProperty("qtyVal")]
        public Decimal QuantityValue { get; set; }
        [Newtonsoft.Json.JsonProperty("un")]
        public String Unit { get; set; }
        [Newtonsoft.Json.JsonProperty("upr")]
        public String UnitPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("curId")]
        public Int32 CurrencyId { get; set; }
        [Newtonsoft.Json.JsonProperty("io")]
        public Boolean IsOld { get; set; }
        [Newtonsoft.Json.JsonProperty("consId")]
        public Int32 ConsumerId { get; set; }
        [Newtonsoft.Json.JsonProperty("consc")]
        public String ConsumerCode { get; set; } = String.Empty;
        [Newtonsoft.Json.JsonProperty("ib")]
        public Boolean IsBond { get; set; }
        [Newtonsoft.Json.JsonProperty("tol")]
        public Decimal Total { get; set; }
        [Newtonsoft.Json.JsonProperty("invNo")]
        public String InvoiceNo { get; set; } = String.Empty;
    }
    /// <summary>
    /// Lookup fields for bond and connection-fee lines. With no JsonProperty attributes, it
    /// serializes under the C# names, unlike GetBondChargeAndConnectionFeeForRequest.
    /// </summary>
    public class GetBondAndConnectionFeeOutfaceModel
    {
        public Int32 InstallationTypeId { get; set; }
        public Int32 CustomerTypeId { get; set; }
        public Int32 ConnectionTypeId { get; set; }
        public Int32 CurrencyId { get; set; }
        public Int32 InstallationId { get; set; }
        public Boolean IncludeOldBond { get; set; }
        public Int32 CompanyId { get; set; }
        public Int32 BranchId { get; set; }
    }

    /// <summary>
    /// Lookup variant keyed by CustomerClassId instead of customer and connection type, carrying
    /// ExBond and ExConnectionFee amounts alongside.
    /// </summary>
    public class GetSolrazoAppBondAndConnectionFeeOutfaceModel
    {
        public Int32 CompanyId { get; set; }
        public Int32 InstallationTypeId { get; set; }
        public Int32 CustomerClassId { get; set; }
        public Int32 CurrencyId { get; set; }
        public Decimal ExBond { get; set; }
        public Decimal ExConnectionFee { get; set; }
    }

    /// <summary>
    /// Bond and fee submission. It inherits the four service and station strings from
    /// CCBaseSubmitModel.
    /// </summary>
    public class SubmitBondAndConnectionFee : CCBaseSubmitModel
    {
        public Int64 RootRequestId { get; set; }
        public Int64 RequestId { get; set; }
        public String RequestNo { get; set; }
        public Int32 InstallationId { get; set; }
        public Int32 SelectedInstalltionTypeId { get; set; }
        public Int32 SelectedCustomerTypeId { get; set; }
        public Int32 SelectedConnectionTypeId { get; set; }
        public Decimal Bond { get; set; }
        public Decimal NoneBondFee { get; set; }
        public String BondDescription { get; set; }
        public String NoneBondFeeDescrtiption { get; set; }
        public String Note { get; set; }
        /// <summary>
        /// Only this property has a JSON key attribute, dueDate. It defaults to Consts.MIN_DATE
        /// instead of DateTime's own default, so an absent date reads as that constant.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dueDate")]
        public DateTime DueDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Null unless the submission also carries misc-income details.
        /// </summary>
        public RequireMiscIncome RequireMiscIncome {get; set; }
    }

    /// <summary>
    /// Misc-income block of a submission. It holds two figures, Total and TotalKHR, together with
    /// ExchangeRateId and two payment flags.
    /// </summary>
    public class RequireMiscIncome
    {
        public Int32 CurrencyId { get; set; }
        /// <summary>
        /// Written as paidMisc and fullPaidAll. The false initializers match Boolean's default and
        /// only make it explicit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("paidMisc")]
        public Boolean PaidMiscIncome { get; set; } = false;
        [Newtonsoft.Json.JsonProperty("fullPaidAll")]
        public Boolean FullyPaidBondAndMiscIncome { get; set; } = false;
        public Decimal Total { get; set; }
        public Decimal TotalKHR { get; set; }
        public Int32 ExchangeRateId { get; set; }
    }

    /// <summary>
    /// Reply to a bond submission. InvoieNo and BondInvoiceDate describe the invoice, and
    /// ConsumerId names the consumer it belongs to.
    /// </summary>
    public class BondAndConnectionFeeResponse
    {
        public Int64 RequestId { get; set; }
        public String RequestNo { get; set; }
        public String InvoieNo { get; set; }
        public DateTime BondInvoiceDate { get; set; }
        public Int32 ConsumerId { get; set; }
    }

    /// <summary>
    /// Reply to an activation: the request reference, InstallationNo and ActivateDate.
    /// </summary>
    public class ActivateInstallationResponse
    {
        public Int64 RequestId { get; set; }
        public String RequestNo { get; set; }
        public String InstallationNo { get; set; }
        public DateTime ActivateDate { get; set; }
    }
    /// <summary>
    /// Batch lookup in which each list gathers ids of one kind; most have a same-named list of
    /// records in CustomerCareResponseModel. Lists are null unless set, so callers must tell null
    /// from empty themselves.
    /// </summary>
    public class CustomerCareRequestFindModel
    {
        public List<Int32> CustomerIds { get; set; }
        public List<Int32> InstallationIds { get; set; }
        public List<Int32> ConsumerIds { get; set; }
        public List<Int32> MeterIds { get; set; }
        public List<Int32> ConnectionTypeIds { get; set; }
        public List<Int32> CustomerTypeIds { get; set; }
        public List<Int32> InstallationTypeIds { get; set; }
        public List<Int32> TransformerIds { get; set; }
        public List<Int32> FeederIds { get; set; }
        public List<Int32> BillingCycleIds { get; set; }
        public List<Int32> BranchIds { get; set; }
        public List<Int32> ComapnyIds { get; set; }
        public List<Int32> UserProfileByUserIds { get; set; }
        public List<Int32> UserInfoUserIds { get; set; }
        public List<Int32> CustomerClassIds { get; set; }
        public List<Int32> ExchangeRateIds { get; set; }
        public List<Int32> BranchIdsToGetUser { get; set; }
    }

    /// <summary>
    /// Records returned for a batch lookup, one list per entity kind; CustomerClass is a list
    /// despite its singular name.
    /// </summary>
    public class CustomerCareResponseModel
    {
        public List<Customer> Customers { get; set; }
        public List<Installation> Installations {get; set;}
        public List<Consumer> Consumers { get; set; }
        public List<Zentalia.Domain.ListModels.MeterListModel> MeterListModels { get; set; }
        public List<ConnectionType> ConnectionTypes { get; set; }
        public List<CustomerType> CustomerTypes { get; set; }
        public List<InstallationType> InstallationTypes { get; set; }
        public List<Transformer> Transformers { get; set; }
        public List<Feeder> Feeders { get; set; }
        public List<BillingCycle> BillingCycles { get; set; }
        public List<Branch> Branches { get; set; }
        public List<Company> Companies { get; set; }
        public List<UserProfile> UserProfiles { get; set; }
        public List<CustomerClass> CustomerClass { get; set; }
        public List<ExchangeRate> ExchangeRates { get; set; }
        public List<BranchWithUser> BranchWithUsers { get; set; }
    }

    /// <summary>
    /// Installation awaiting activation, with its request reference, feeder link, meter position
    /// and meter ids; Meters is null unless set.
    /// </summary>
    public class PendingActivateInstallationData
    {
        public Int64 RequestId { get; set; }
        public Int64 RootRequestId { get; set; }
        public Int32 InstallationId { get; set; }
        public String RequestNo { get; set; }
        public Int32 FeederLinkId { get; set; }
        public Int32 MeterPositionId { get; set; }
        public List<PendingActivateInstallationMeters> Meters { get; set; }
    }

    public class PendingActivateInstallationMeters
    {
        public Int32 MeterId { get; set; }
    }

    /// <summary>
    /// JSON form of pending activation data with short keys. Meters starts as an empty list, so
    /// readers can enumerate it without a null check unless a body sets it to null. Its entries are
    /// InstallationMeterEditingModel values rather than bare ids.
    /// </summary>
    public class PendingActivateInstallationCCDatas
    {
        [Newtonsoft.Json.JsonProperty("rno")]
        public String RequestNo { get; set;}
        [Newtonsoft.Json.JsonProperty("rId")]
        public Int64 RequestId { get; set; }
        [Newtonsoft.Json.JsonProperty("rootId")]
        public Int64 RootRequestId { get; set;}
        [Newtonsoft.Json.JsonProperty("fl")]
        public Int32 FeederLinkId { get; set;}
        [Newtonsoft.Json.JsonProperty("mp")]
        public Int32 MeterPositionId { get; set;}
        public List<InstallationMeterEditingModel> Meters { get; set; } = new List<InstallationMeterEditingModel>();
    }

    /// <summary>
    /// Generic key-value cell. RowIndex places it in a row and KeyName names the field, while Id,
    /// Value and DisplayText are all strings, serialized under one-letter keys.
    /// </summary>
    public class ValueObject
    {
        [Newtonsoft.Json.JsonProperty("r")]
        public Int32 RowIndex { get; set; }
        [Newtonsoft.Json.JsonProperty("k")]
        public String KeyName{ get; set; }
        [Newtonsoft.Json.JsonProperty("i")]
        public String Id { get; set; }
        [Newtonsoft.Json.JsonProperty("v")]
        public String Value { get; set; }
        /// <summary>
        /// Fully qualified because using System imports System.ValueType, which would make a bare
        /// ValueType ambiguous with the enum. By default Newtonsoft writes enums as their numeric
        /// value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("t")]
        public Zentalia.Domain.Enums.ValueType ValueType { get; set; }
        [Newtonsoft.Json.JsonProperty("d")]
        public String DisplayText { get; set; }
    }
}
