/*
 * Data shapes for installation requests and their responses: adding, activating, changing type,
 * location, meters and fixed charges, closing, suspending, disconnecting, recovering, reusing,
 * plus batch and bulk forms. Most classes only hold values; the two with logic are
 * InstallationAddingModel, which can be filled from an InstallationCreateModel, and
 * UpdateINStatusResponse, which is built from an UpdateINStatusModel. Many operation models share
 * one pattern: an InstallationId, RefNo, Note and Attachments, an actor name, an operation date
 * that defaults to local DateTime.Now at construction, and an InstallationRowDate the caller
 * passes in. Collection properties differ: some start as empty lists, others stay null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Can be built empty or from an InstallationCreateModel. Its properties are declared after
    /// both constructors, but their initializers still run before either constructor body.
    /// </summary>
    public class InstallationAddingModel : ActiveBaseModel
    {
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public string AddressText { get; set; } = "";
        public string LocationCode { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public string RefNo { get; set; } = "";
        public string BoxCode { get; set; } = "";
        public InstallationAddingModel() { }

        /// <summary>
        /// By the time Copier.CopyTo runs, the initializers have already set RequestDate to the
        /// current time and the six strings to empty. The call passes create first and this
        /// instance second, so any property it assigns replaces those defaults. A null create is
        /// handed on unchanged.
        /// </summary>
        public InstallationAddingModel(InstallationCreateModel create)
        {
            Copier.CopyTo(create, this);
        }

        /// <summary>
        /// Both the numeric AddressId and the Address object are present, and nothing in this class
        /// keeps them in step.
        /// </summary>
        public long AddressId { get; set; }
        public Address Address { get; set; }
        public int ConsumerId { get; set; }
        public int CustomerId { get; set; }
        public int TotalFamily { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public InstallationStatus Status { get; set; }
        public int BranchId { get; set; }
        public int FeederId { get; set; }
        public int TransformerId { get; set; }
        public int ConnectionTypeId { get; set; }
        /// <summary>
        /// These request ids are long, while the other ids on this model are int.
        /// </summary>
        public long RootRequestId { get; set; }
        public long RequestId { get; set; }
    }

    /// <summary>
    /// Groups an Installation with the meters and fixed charges that go with it. Both lists start
    /// empty; Installation is null until assigned.
    /// </summary>
    public class InstallationNewActivatingModel
    {
        public List<InstallationMeterEditingModel> Meters { get; set; } = new List<InstallationMeterEditingModel>();
        public List<InstallationFixedCharge> FixedCharges { get; set; } = new List<InstallationFixedCharge>();
        public Installation Installation { get; set; }
    }

    /// <summary>
    /// Meters has no initializer, so it is null unless assigned, while FixedCharges starts as an
    /// empty list. Code reading this model must handle a null Meters.
    /// </summary>
    public class InstallationActivatingModel : ActiveBaseModel
    {
        public int TimeOfUseId { get; set; }
        public int MeterPositionId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int FeederLinkId { get; set; }
        public int BillingCycleId { get; set; }
        public int ReadingPosition { get; set; }
        public int PrintingPosition { get; set; }
        public List<InstallationMeterEditingModel> Meters { get; set; }
        /// <summary>
        /// Evaluated once per instance, so an unset ActivateDate holds the local time the object
        /// was created, not the time the request is handled.
        /// </summary>
        public DateTime ActivateDate { get; set; } = DateTime.Now;
        public DateTime InstallationRowDate { get; set; }
        public string BoxCode { get; set; } = "";
        public string PoleCode { get; set; } = "";
        public string Attachments { get; set; } = "";
        public List<InstallationFixedCharge> FixedCharges { get; set; } = new List<InstallationFixedCharge>();
    }

    public class InstallationTypeUpdatingModel : ActiveBaseModel
    {
        public int ConsumerId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        /// <summary>
        /// Three separate row dates are carried, one each for the customer, consumer and
        /// installation records touched by a type change.
        /// </summary>
        public DateTime CustomerRowDate { get; set; }
        public DateTime ConsumerRowDate { get; set; }
        public DateTime InstallationRowDate { get; set; }
        public string Attachments { get; set; } = "";
        public string Note { get; set; } = "";
    }

    public class InstallationFixedChargeUpdatingModel : ActiveBaseModel
    {
        public DateTime InstallationRowDate { get; set; }
        public string Note { get; set; } = string.Empty;
        /// <summary>
        /// Starts empty, so a request that omits the list still yields an empty collection rather
        /// than null.
        /// </summary>
        public List<InstallationFixedCharge> FixedCharges { get; set; }
            = new List<InstallationFixedCharge>();
    }

    public class InstallationMeterUpdatingModel : ActiveBaseModel
    {
        public int TimeOfUseId { get; set; }
        public DateTime InstallationRowDate { get; set; }
        /// <summary>
        /// One request can both insert or update meters and remove meters. Both lists start empty,
        /// so either side can be left out without producing null.
        /// </summary>
        public List<InstallationMeterEditingModel> InsertOrUpdateMeters { get; set; }
            = new List<InstallationMeterEditingModel>();
        public List<InstallationMeterRemoveModel> RemoveMeters { get; set; }
            = new List<InstallationMeterRemoveModel>();
        public string Note { get; set; } = string.Empty;
    }

    public class InstallationMeterRemoveModel : ActiveBaseModel
    {
        public MeterStatus MeterStatus { get; set; }
        public DateTime EndUseDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Note and Readings have no initializer and stay null unless set. EndUseDate defaults to
        /// the construction time.
        /// </summary>
        public string Note { get; set; }
        public List<Reading> Readings { get; set; }
        public DateTime MeterRowDate { get; set; }
    }

    public class InstallationLocationUpdatingModel : ActiveBaseModel
    {
        public int MeterPositionId { get; set; }
        public int TransformerId { get; set; }
        public int PrintingPosition { get; set; }
        public int FeederId { get; set; }
        public int FeederLinkId { get; set; }
        public int BillingCycleId { get; set; }
        public int ReadingPosition { get; set; }
        /// <summary>
        /// IsActivated starts true. ActivateDate starts at Consts.MIN_DATE rather than the current
        /// time, unlike the activation model, so an unset date keeps that constant.
        /// </summary>
        public bool IsActivated { get; set; } = true;
        public string BoxCode { get; set; } = "";
        public string PoleCode { get; set; } = "";
        public string LocationCode { get; set; } = "";
        public string Note { get; set; } = "";
        public DateTime ActivateDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Address has no initializer and stays null unless assigned.
        /// </summary>
        public Address Address { get; set; }
        public string RefNo { get; set; }
        public DateTime RequestDate { get; set; }
        public DateTime CustomerRowDate { get; set; }
        public DateTime InstallationRowDate { get; set; }
        public DateTime ConsumerRowDate { get; set; }
    }

    /// <summary>
    /// This model and the other close, suspend, resume, disconnect, reconnect, recover and reuse
    /// models below do not derive from ActiveBaseModel; the installation is named only by
    /// InstallationId.
    /// </summary>
    public class InstallationRemoveModel
    {
        public int InstallationId { get; set; }
        public string RemoveBy { get; set; }
        public DateTime RemoveDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
    }

    public class InstallationCloseModel
    {
        public int InstallationId { get; set; }
        public string CloseBy { get; set; }
        public DateTime CloseDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Defaults to false, so a close request keeps the meter unless the caller sets this flag.
        /// </summary>
        public bool IsRemoveMeter { get; set; }
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public DateTime InstallationRowDate { get; set; }
    }

    /// <summary>
    /// Carries only the id, RefNo and Note, with no actor, date or InstallationRowDate.
    /// </summary>
    public class InstallationUndoCloseModel
    {
        public int InstallationId { get; set; }
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
    }

    public class InstallationSuspendModel
    {
        public int InstallationId { get; set; }
        public string SuspendBy { get; set; }
        public DateTime SuspendDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Both dates default to the same construction moment. Unless ExpectedResumeDate is set,
        /// the expected resume time equals the suspend time.
        /// </summary>
        public DateTime ExpectedResumeDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationResumeModel
    {
        public int InstallationId { get; set; }
        public string ResumeBy { get; set; }
        public DateTime ResumeDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationDisconnectModel
    {
        public int InstallationId { get; set; }
        public string DisconnectBy { get; set; }
        public DateTime DisconnectDate { get; set; } = DateTime.Now;
        /// <summary>
        /// A disconnect carries a CreditControlId that the reconnect model does not.
        /// </summary>
        public int CreditControlId { get; set; }
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationReconnectModel
    {
        public int InstallationId { get; set; }
        public string ReconnectBy { get; set; }
        public DateTime ReconnectDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationRecoverModel
    {
        public int InstallationId { get; set; }
        /// <summary>
        /// RecoverBy defaults to empty, while ResumeBy, CloseBy and similar actor fields on the
        /// other models have no initializer and start null.
        /// </summary>
        public string RecoverBy { get; set; } = "";
        public DateTime RecoverDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
    }

    public class InstallationReuseModel
    {
        public int InstallationId { get; set; }
        /// <summary>
        /// The type ids, CurrencyId and ConsumerId describe the installation's new setup when it is
        /// reused.
        /// </summary>
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int CurrencyId { get; set; }
        public int ConsumerId { get; set; }
        public string ReuseBy { get; set; } = "";
        public DateTime InstallationRowDate { get; set; }
        public DateTime ReuseDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
    }

    public class InstallationBatchDisconnectModel: ActiveBaseModel
    {
        /// <summary>
        /// Items has no initializer and is null unless assigned. Each item pairs an id with its own
        /// row date, while the batch reconnect takes a plain id list.
        /// </summary>
        public List<InstallationBatchDisconnectItemModel> Items { get; set; }
        public int CreditControlId { get; set; }
        public string DisconnectBy { get; set; } = "";
        public DateTime DisconnectDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
    }

    public class InstallationBatchDisconnectItemModel
    {
        public int InstallationId { get; set; }
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationBatchReconnectModel : ActiveBaseModel
    {
        /// <summary>
        /// Ids only, with no per-installation row date; the list is null unless assigned.
        /// </summary>
        public List<int> InstallationIds { get; set; }
        public string ReconnectBy { get; set; }
        public DateTime ReconnectDate { get; set; } = DateTime.Now;
        public int CreditControlId { get; set; }
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
    }

    public class InstallationBatchUpdateBillingCycle : ActiveBaseModel
    {
        public int FeederId { get; set; }
        /// <summary>
        /// The two start positions are single values for the whole batch. InstallationBoxUpdates
        /// has no initializer and stays null unless assigned.
        /// </summary>
        public int StartReadingPosition { get; set; }
        public int StartPrintingPosition { get; set; }
        public int TransformerId { get; set; }

        public List<InstallationBoxUpdate> InstallationBoxUpdates { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
    }

    public class InstallationBoxUpdate : ActiveBaseModel
    {
        public string BoxCode { get; set; } = "";
    }

    public class ReArrangeInstallationReadingPosition
    {
        public int InstallationId { get; set; }
        public int ReadingPosition { get; set; }
    }
    public class ReArrangeInstallationPrintingPosition
    {
        public int InstallationId { get; set; }
        public int PrintingPosition { get; set; }
    }
    public class BulkUpdateInstallationBoxCode
    {
        public int InstallationId { get; set; }
        public string BoxCode { get; set; }
    }
    /// <summary>
    /// Three independent lists, each starting empty, so a caller can send only reading positions,
    /// only printing positions or only box codes.
    /// </summary>
    public class InstallationUpdateReadingAndPrintingPosition
    {
        public List<ReArrangeInstallationReadingPosition> ReArrangeInstallationReadingPositions { get; set; }
            = new List<ReArrangeInstallationReadingPosition>();
        public List<ReArrangeInstallationPrintingPosition> ReArrangeInstallationPrintingPositions { get; set; }
            = new List<ReArrangeInstallationPrintingPosition>();
        public List<BulkUpdateInstallationBoxCode> BulkUpdateInstallationsBoxCode { get; set; }
            = new List<BulkUpdateInstallationBoxCode>();
    }

    /// <summary>
    /// The lock and unlock models share one shape and carry RowDate rather than
    /// InstallationRowDate.
    /// </summary>
    public class InstallationUnlockBillingModel
    {
        public int InstallationId { get; set; }
        public int BillingId { get; set; }
        public string Note { get; set; } = "";
        public DateTime RowDate { get; set; }
    }

    public class InstallationLockBillingModel
    {
        public int InstallationId { get; set; }
        public int BillingId { get; set; }
        public string Note { get; set; } = "";
        public DateTime RowDate { get; set; }
    }

    public class InstallationMeterPositionUpdateModel
    {
        public int InstallationId { get; set; }
        /// <summary>
        /// Each line pairs an InstallationMeterId with its new Position; the list starts empty.
        /// </summary>
        public List<InstallationMeterPositionUpdateLine> Lines { get; set; }
            = new List<InstallationMeterPositionUpdateLine>();
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationMeterPositionUpdateLine
    {
        public int Position { get; set; }
        public int InstallationMeterId { get; set; }
    }

    public class PendingActivateInstallationChangeBranch
    {
        public int InstallationId { get; set; }
        public int ToBranchId { get; set; }
        public int ToTransformerId { get; set; }
        public int ToFeederId { get; set; }
        public string BoxCode { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        public DateTime InstallationRowDate { get; set; }
    }

    public class InstallationsChangeFeeder
    {
        public string RefNo { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Each entry names its own NewFeederId, so installations in one request can move to
        /// different feeders; RefNo and Note apply to the whole batch.
        /// </summary>
        public List<InstallationChangeFeeder> Installations { get; set; }
            = new List<InstallationChangeFeeder>();
    }
    public class InstallationChangeFeeder
    {
        public int InstallationId { get; set; }
        public int NewFeederId { get; set; }
    }

    public class PublishActivateInstallation
    {
        public int InstallationId { get; set; }
    }

    public class InstallationUpdateAttachment
    {
        public int InstallationId { get; set; }
        public string Attachment { get; set; }
    }

    public class UpdateINStatusModel
    {
        public int InstallationId { get; set; }
        /// <summary>
        /// Nullable, so null means no target status was supplied rather than the enum's default
        /// value.
        /// </summary>
        public InstallationStatus? UpdateStatus { get; set; }
        public long RootRequestId { get; set; }
        public DateTime OperationDate { get; set; }
        public string RequestNo { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        public string Attachments { get; set; }
    }
    public class UpdateINStatusResponse
    {
        public UpdateINStatusResponse()
        { }

        /// <summary>
        /// Copies InstallationId, RootRequestId and RequestNo from the request, stamps UpdateDate
        /// with local DateTime.Now, and turns a null doBy into an empty string. Note is not copied
        /// and stays empty. A null RequestNo on the request is copied as null, replacing the empty
        /// default. A null requestModel throws NullReferenceException. For example, a request with
        /// InstallationId 7 and doBy null yields InstallationId 7 and DoBy "".
        /// </summary>
        public UpdateINStatusResponse(UpdateINStatusModel requestModel, string doBy)
        {
            InstallationId = requestModel.InstallationId;
            RootRequestId = requestModel.RootRequestId;
            RequestNo = requestModel.RequestNo;
            UpdateDate = DateTime.Now;
            DoBy = doBy ?? string.Empty;
        }

        public int InstallationId { get; set; }
        public long RootRequestId { get; set; }
        public DateTime UpdateDate { get; set; }
        public string RequestNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string DoBy { get; set; } = string.Empty;
    }

    public class ChangeInstallationAddressLine
    {
        public int InstallationId { get; set; }
        public long FromAddressId { get; set; }
        /// <summary>
        /// Marks whether the address change also applies to the installation's consumer.
        /// </summary>
        public bool IsApplyToConsumer { get; set; }
    }

    public class ChangeInstallationAddressOutface
    {
        public string RefNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        /// <summary>
        /// One Address is applied to every line, while each line keeps its own FromAddressId.
        /// </summary>
        public Address Address { get; set; }
        public List<ChangeInstallationAddressLine> Lines { get; set; }
            = new List<ChangeInstallationAddressLine>();
    }
}
