using System.Collections.Generic;
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Helpers;

namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// A model whose hash the server checks: the implementation decides how the arguments and
    /// its own values are joined before hashing.
    /// </summary>
    public interface IHashValidate
    {
        string CreateHash(params string[] arg);
    }

    /// <summary>
    /// The changes a modify-consumer-info request asks for, kept as JSON in its RequestData.
    /// </summary>
    public class ModifyConsumerInfoModel
    {
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Phone { get; set; }
        public Address OldAddress { get; set; }
        public Address NewAddress { get; set; }
    }

    /// <summary>
    /// Name change only: the address fields are left out of the stored JSON.
    /// </summary>
    public class ModifyNameModel
    {
        public ModifyNameModel() { }
        public ModifyNameModel(ModifyConsumerInfoModel model)
        {
            Name = model?.Name;
            NameLatin = model?.NameLatin;
            Phone = model?.Phone;
        }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// Address change only: the name fields are left out of the stored JSON.
    /// </summary>
    public class ModifyAddressModel
    {
        public ModifyAddressModel() { }
        public ModifyAddressModel(ModifyConsumerInfoModel model)
        {
            Phone = model?.Phone;
            OldAddress = model?.OldAddress;
            NewAddress = model?.NewAddress;
        }
        public string Phone { get; set; }
        public Address OldAddress { get; set; }
        public Address NewAddress { get; set; }
    }

    /// <summary>
    /// One change-history entry of a record.
    /// </summary>
    public class AuditTrail : LongBaseModel
    {
    }

    public class ModifyNameAndAddressModel : ModifyConsumerInfoModel
    {
        public ModifyNameAndAddressModel() { }
        public ModifyNameAndAddressModel(ModifyConsumerInfoModel model)
        {
            if (model != null)
                Copier.CopyTo(model, this);
        }
    }
}

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class CompanyListModel : BaseListModel
    {
        public CompanyListModel() { }
        public CompanyListModel(Models.Company source) : base(source) { }
    }

    public class BranchListModel : BaseListModel
    {
    }
}

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// The branch a consumer id is already connected at, as the server answers it.
    /// </summary>
    public class BranchInquiryModel
    {
    }

    /// <summary>
    /// One material line of a medium-voltage invoice.
    /// </summary>
    public class InvoiceMaterialDetailItemModel
    {
    }

    /// <summary>
    /// The applicant's data of a batch of new connections.
    /// </summary>
    public class NewConnectionModel
    {
    }

    /// <summary>
    /// A consumer for whom a digital bill (bill as model) is requested.
    /// </summary>
    public class RequestBillModelConsumerOutface
    {
    }

    /// <summary>
    /// Fixed OTP and phone number the app's sync security uses.
    /// </summary>
    public class SyncSecurirySettingModel
    {
        public string StaticOtpValue { get; set; } = "";
        public string DefaultPhoneNumber { get; set; } = "";
    }

    /// <summary>
    /// How often an operation may be tried: at most once per Interval within Period.
    /// </summary>
    public class OperationAttemptModel
    {
        public int Period { get; set; }
        public int Interval { get; set; }
    }

    /// <summary>
    /// Digital bill settings of the app: messages and the notification templates sent on each
    /// change of a consumer's digital bill.
    /// </summary>
    public class DigitalBillConfiguration
    {
        public bool AllowToChoosePrintingBill { get; set; }
        public bool DefaultDigitalBillTemplate { get; set; }
        public string DigitalBillAttentionMsg { get; set; } = "";
        public string DigitalBillDeactivateMessage { get; set; } = "";
        public bool IsEnableTermAndCondition { get; set; }
        public int EnableDigitalBillNFTemplateId { get; set; }
        public int DisableDigitalBillNFTemplateId { get; set; }
        public int BanDigitalBillNFTemplateId { get; set; }
        public int UnBanDigitalBillNFTemplateId { get; set; }
        public int DefaultEmailLimittedCount { get; set; }
        public int UnblockBillAsModelNFTemplateId { get; set; }
        public int BlockBillAsModelNFTemplateId { get; set; }
        public int ResetBillAsModelClientCredentialNFTemplateId { get; set; }
        public OperationAttemptModel ActivateDBillAttempt { get; set; } = new OperationAttemptModel();
        /// <summary>
        /// The chosen templates as a JSON list of NotificationTemplateSetting.
        /// </summary>
        public string NotificationTemplateData { get; set; } = "";
    }

    /// <summary>
    /// The invoice shown with an issue ticket.
    /// </summary>
    public class InvoiceReportModel
    {
    }
}

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// An invoice with its payment transactions, as the receipt report lists it.
    /// </summary>
    public class InvoiceReceiptReport
    {
    }

    /// <summary>
    /// One step in the payment history of an invoice.
    /// </summary>
    public class InvoiceReceiptHistoryModel
    {
    }

    /// <summary>
    /// The receipts to send to billing again.
    /// </summary>
    public class ResubmitInputPayload
    {
    }
}

namespace Zentalia.OnlineRegister.Domain.OutfaceModels.Banks
{
    /// <summary>
    /// JWT key settings of the AMK bank connection.
    /// </summary>
    public class AMKJwtKey
    {
    }

    /// <summary>
    /// OAuth settings of the AMK bank connection.
    /// </summary>
    public class AMKOauth
    {
    }
}
