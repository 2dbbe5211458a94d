/*
 * Defines the filter parameter objects that callers fill in to search each kind of record, and the
 * paging helpers that cut a query into one page. Almost every search class inherits
 * BasicSearchModel, so each one carries a free-text Search, an optional ContainIds list and a
 * Paging. Paging converts to and from the base library's paging type, which lets these models be
 * passed where that library's ISearchModel is expected. The GetPaged extension methods work the
 * same way for queryables and for plain sequences: they clamp the page number and page size,
 * optionally count the rows, and then skip to the requested page. They return the slice together
 * with its paging figures in a PagedResult.
 */
using System;
using System.Linq;
using MelneDor.Domain.Enums;
using System.Collections.Generic;
using MelneDor.Domain.OutfaceModels;
using Newtonsoft.Json;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// Common base for the search models. Every subclass inherits this default of no paging with 50
    /// rows per page, and also gets the bridge to the base library's ISearchModel.
    /// </summary>
    public class BasicSearchModel : ISearchModel
    {
        public string Search { get; set; } = "";
        public List<Int32> ContainIds { get; set; }
        /// <summary>
        /// This default differs from a bare new Paging(), which has IsPaging true and PageSize 0. A
        /// model built by this class therefore starts unpaged.
        /// </summary>
        public Paging Paging { get; set; } = new Paging { IsPaging = false, PageSize = 50 };
        /// <summary>
        /// Explicit interface bridge. Each get builds a new base-library Paging through ToBase, so
        /// changing the returned object does not change this model; assign it back to apply the
        /// change. Setting null leaves Paging null, because FromBase returns null for null.
        /// </summary>
        Zentalia.Domain.Models.Paging Zentalia.Domain.Models.ISearchModel.Paging { get => SearchModels.Paging.ToBase(Paging); set => Paging = SearchModels.Paging.FromBase(value); }
    }

    /// <summary>
    /// Carries the paging request and, once a PagedResult has been produced, the outcome. RowCount,
    /// PageCount and IncludeCount are internal, so only code in this assembly can set them.
    /// </summary>
    public class Paging
    {
        public Int32 CurrentPage { get; set; }
        public Int32 PageSize { get; set; }
        /// <summary>
        /// Filled in by GetPaged only when counting is requested; otherwise it stays 0.
        /// </summary>
        internal Int32 PageCount { get; set; }
        internal Int32 RowCount { get; set; }
        public Boolean IsPaging { get; set; } = true;
        /// <summary>
        /// Read by the IQueryable GetPaged(query, paging) overload to decide whether to count rows.
        /// Because it defaults to false, that overload skips the count unless code in this assembly
        /// turns it on.
        /// </summary>
        internal Boolean IncludeCount { get; set; } = false;

        /// <summary>
        /// Upper bound that GetPaged places on PageSize; a request for 5000 rows yields pages of
        /// 1000.
        /// </summary>
        public const Int32 MAX_RECORD = 1000;
        /// <summary>
        /// GetPaged uses the literal 25 in place of a zero page size, which is the same value as
        /// this constant.
        /// </summary>
        public const Int32 DEFAULT_PAGE_SIZE = 25;

        /// <summary>
        /// The same paging in the base library's shape, and back.
        /// </summary>
        public static Zentalia.Domain.Models.Paging ToBase(Paging paging) => paging == null ? null : new Zentalia.Domain.Models.Paging { IsPaging = paging.IsPaging, CurrentPage = paging.CurrentPage, PageSize = paging.PageSize };
        /// <summary>
        /// Only IsPaging, CurrentPage and PageSize are carried across in either direction.
        /// RowCount, PageCount and IncludeCount are lost in a round trip through the base type.
        /// </summary>
        public static Paging FromBase(Zentalia.Domain.Models.Paging paging) => paging == null ? null : new Paging { IsPaging = paging.IsPaging, CurrentPage = paging.CurrentPage, PageSize = paging.PageSize };
    }

    /// <summary>
    /// A page of results plus the paging figures inherited from Paging. Exactly one of the two
    /// result properties is set, depending on which GetPaged overload built it.
    /// </summary>
    public class PagedResult<T> : Paging where T : class
    {
        /// <summary>
        /// Set by the IQueryable overloads. It stays deferred and is not executed until the caller
        /// enumerates it.
        /// </summary>
        public IQueryable<T> Results { get; set; }
        /// <summary>
        /// Set by the IEnumerable overloads. It is a lazy Skip/Take over the source, so the source
        /// is enumerated again when this is read.
        /// </summary>
        public IEnumerable<T> EnumerableResults { get; set; }
    }

    public static class PageResultExt
    {
        /// <summary>
        /// Pages a queryable. A page below 1 becomes page 1, a zero page size becomes 25, and the
        /// size is capped at MAX_RECORD. When rowCount is true, the total is counted first to fill
        /// RowCount and PageCount. For example, 101 rows at size 25 give ceil(4.04) = 5 pages, and
        /// page 3 skips 50 rows and takes 25. A page past the last one yields an empty slice.
        /// </summary>
        public static PagedResult<T> GetPaged<T>(this IQueryable<T> query, Int32 page, Int32 pageSize, Boolean rowCount = true) where T : class
        {
            var result = new PagedResult<T>();
            // Replacing zero here also keeps the division used for PageCount from dividing by
            // zero.
            pageSize = pageSize == 0 ? 25 : pageSize;
            result.CurrentPage = Math.Max(1, page);
            result.PageSize = Math.Min(pageSize, Paging.MAX_RECORD);
            if (rowCount)
            {
                // On a database-backed queryable this Count runs as its own query, separate from
                // the later query that fetches the page.
                result.RowCount = query.Count();
                var pageCount = (double)result.RowCount / result.PageSize;
                result.PageCount = (Int32)Math.Ceiling(pageCount);
            }

            // CurrentPage is at least 1 by this point, so the skip is never negative for a
            // positive page size.
            var skip = (result.CurrentPage - 1) * result.PageSize;
            result.Results = query.Skip(skip).Take(result.PageSize).AsQueryable();
            return result;
        }

        /// <summary>
        /// Passes IncludeCount rather than true, so no RowCount or PageCount is produced unless
        /// that internal flag was set. A null paging throws NullReferenceException.
        /// </summary>
        public static PagedResult<T> GetPaged<T>(this IQueryable<T> query, Paging paging) where T : class
        {
            return GetPaged<T>(query, paging.CurrentPage, paging.PageSize, paging.IncludeCount);
        }

        /// <summary>
        /// Same clamping, counting and slicing as the queryable version, but over an in-memory
        /// sequence. If the argument's static type is IQueryable&lt;T&gt;, C# chooses the
        /// IQueryable overload instead, because that type is more specific.
        /// </summary>
        public static PagedResult<T> GetPaged<T>(this IEnumerable<T> query, Int32 page, Int32 pageSize, Boolean rowCount = true) where T : class
        {
            var result = new PagedResult<T>();
            pageSize = pageSize == 0 ? 25 : pageSize;
            result.CurrentPage = Math.Max(1, page);
            result.PageSize = Math.Min(pageSize, Paging.MAX_RECORD);
            if (rowCount)
            {
                // Count enumerates the whole sequence once; the page itself is enumerated again
                // later, when EnumerableResults is read.
                result.RowCount = query.Count();
                var pageCount = (double)result.RowCount / result.PageSize;
                result.PageCount = (Int32)Math.Ceiling(pageCount);
            }

            var skip = (result.CurrentPage - 1) * result.PageSize;
            result.EnumerableResults = query.Skip(skip).Take(result.PageSize);
            return result;
        }

        /// <summary>
        /// Unlike the queryable overload, this one always counts and ignores paging.IncludeCount. A
        /// null paging throws NullReferenceException.
        /// </summary>
        public static PagedResult<T> GetPaged<T>(this IEnumerable<T> query, Paging paging) where T : class
        {
            return GetPaged<T>(query, paging.CurrentPage, paging.PageSize, true);
        }
    }

    /// <summary>
    /// Names a report, passes its parameters as one JSON string, and allows an optional timeout.
    /// When TimeOut is null, no timeout is given here.
    /// </summary>
    public class ReportDynamicParameter
    {
        public String Report { get; set; }
        public String JsonParam { get; set; }
        public Int32? TimeOut { get; set; }
    }

    /// <summary>
    /// FromDate and ToDate have no initializer, so they start at DateTime.MinValue. Several other
    /// models here default their dates to Consts.MIN_DATE instead.
    /// </summary>
    public class AuditTrailHistorySearch : BasicSearchModel
    {
        public String TableName { get; set; }
        public String Pk { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

    public class RequestAuditTrailHistorySearch : AuditTrailHistorySearch
    {
        /// <summary>
        /// The explicit zeros match the Int32 default, so an unset id is the same as 0.
        /// </summary>
        public Int32 StatusTransitionId { get; set; } = 0;
        public Int32 StationId { get; set; } = 0;
        public Int64 RequestTransitionLogId { get; set; } = 0;
    }

    public class AuditTrailSearch : BasicSearchModel
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public Int32 UserId { get; set; }
        public Guid SessionId { get; set; }
    }


    public class MainStatusSearch : BasicSearchModel
    {
        public MainStatusType? Type { get; set; }
        /// <summary>
        /// Like most models here, VisibleType starts as Visible. ControlTypeSearch is the exception
        /// and starts as All.
        /// </summary>
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    /// <summary>
    /// The condition setups of one visibility (VisibleType.Outface: those a form's condition can use).
    /// </summary>
    public class ConditionSetupSearch : BasicSearchModel
    {
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    public class WarningMessageSetupSearch : BasicSearchModel
    {
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    /// <summary>
    /// The staff-app notifications of a user in his branches, of the given types, in a period.
    /// </summary>
    public class MobileNotificationSearch : BasicSearchModel
    {
        public int UserId { get; set; }
        public List<int> BranchIds { get; set; } = new List<int>();
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public List<MobileNotificationType> MobileNotificationTypes { get; set; } = new List<MobileNotificationType>();
    }

    /// <summary>
    /// StationIds has no initializer and is null until set, whereas some other models start their
    /// id lists empty.
    /// </summary>
    public class ServiceSearch : BasicSearchModel
    {
        public Int32 CompanyId { get; set; }
        public Int32 DisplayFormId { get; set; }
        public List<Int32> StationIds { get; set; }
        public Boolean IgnoreUserStation { get; set; } = false;
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public Boolean IncludeAllCompanyWhenFilterSpecific { get; set; } = false;

    }

    public class ServiceStatusSearch : BasicSearchModel
    {
        public Int32 ServiceId { get; set; }
        public Int32 MainStatusId { get; set; }
        public Int32 StationId { get; set; }
        public MobileAppRequestStatus? MobileAppRequestStatus { get; set; }
        public List<Int32> ServiceIds { get; set; }
    }

    public class StationSearch : BasicSearchModel
    {
        public List<Int32> StationIds { get; set; }
        public Int32 BranchId { get; set; }
        public Int32 CompanyId { get; set; }
        public Int32 ParentId { get; set; }
        public List<Int32> ChildrenIds { get; set; }
        public List<Int32> IgnoreIds { get; set; }
        public Int32 InServiceId { get; set; }
        public Boolean OnlyParent { get; set; } = false;
        public Boolean OnlyChildern { get; set; } = false;
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public Boolean IncludeAllCompanyWhenFilterSpecific { get; set; } = false;
        public Boolean IsNotReportFilter { get; set; } = false;
    }

    public class StatusTransitionSearch : BasicSearchModel
    {
        public Int32 ServiceId { get; set; }
        public Int32 FromStationId { get; set; }
        public Int32 FromServiceStatusId { get; set; }
        public Int32 ToStationId { get; set; }
        public Int32 ToServiceStatusId { get; set; }
        public Int32 FormId { get; set; }
        public Int32 ParentId { get; set; }
        public List<Int32> ServiceIds { get; set; }
        public Boolean OnlyContainParallelTransitions { get; set; } = false;
        /// <summary>
        /// Has no initializer, so it is false by default, as the other flags in this class are.
        /// </summary>
        public Boolean IncludeSetting { get; set; }
        public Boolean OnlyPendingMainStatus { get; set; } = false;
    }

    public class ReportTransitionSearch : BasicSearchModel
    {
        public Int64 RequestId { get; set; }
        public Int32 ReportSourceId { get; set; }
    }

    public class StatusTransitionReportSearch : BasicSearchModel
    {
        public Int64 RequestId { get; set; }
        public List<Int32> StationIds { get; set; }
    }

    public class SpecificTransitionReportSearch : BasicSearchModel
    {
        public Int64 RequestId { get; set; }
        public List<Int64> RequestIds { get; set; }
        public Int32 StatusTransitionId { get; set; }
        public List<Int32> StationIds { get; set; }
        public List<Int32> ContainReportSourceIds { get; set; }
        public List<SubmitRequestDataOutface> ClientRequestDatas { get; set; }
        public Int32 FormId { get; set; }
    }

    /// <summary>
    /// The broadest filter model. Its list filters start as empty lists rather than null, and its
    /// dates start at Consts.MIN_DATE. The later block of scalar ids and lists has no initializers,
    /// so those ids are 0 and those lists are null until set.
    /// </summary>
    public class RequestSearch : BasicSearchModel
    {
        public Boolean GroupRequest { get; set; } = true;
        public List<Int64> RequestGroupIds { get; set; } = new List<Int64>();
        public List<Int32> RequestGroupRangeIds { get; set; } = new List<Int32>();
        public List<Int32> TagIds { get; set; } = new List<Int32>();
        public List<Int32> PriorityIds { get; set; } = new List<Int32>();
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
        public List<Int32> ConsumerIds { get; set; } = new List<Int32>();
        public Boolean InGroupOrGroupRange { get; set; } = false;
        public Boolean OrderPriorityFirst { get; set; } = true;
        /// <summary>
        /// The property is nullable but starts with a value. A caller must assign null explicitly
        /// to clear the ordering.
        /// </summary>
        public RequestSearchOrderBy? OrderBy { get; set; } = RequestSearchOrderBy.LastStatusTransitionDate;
        public Boolean CountComment { get; set; } = false;
        public Boolean CountChildRequest { get; set; } = false;
        public Boolean FinalizeModel { get; set; } = true;
        public List<Int32> AssignUserIds { get; set; } = new List<Int32>();
        public Boolean IgnoreParallelActionRequestInMainList { get; set; } = false;
        public FilterParallelActionRequest FilterParallelAction { get; set; } = FilterParallelActionRequest.Pending;
        public List<Int32> ParallelActionIds { get; set; } = new List<Int32>();
        public Boolean GetOnlyPendingRequest { get; set; } = false;

        /// <summary>
        /// JsonIgnore keeps Newtonsoft.Json from writing or reading this list. A deserialized
        /// instance therefore always starts with the empty list from the initializer, and values
        /// set in code are never sent out as JSON.
        /// </summary>
        [JsonIgnore]
        public List<Int64> RootRequestIds { get; set; } = new List<Int64>();

        public List<Int64> RequestIds { get; set; } = new List<Int64>();

        public Boolean OnlyRootRequest { get; set; } = false;
        public Boolean SearchFromGeneralRequest { get; set; } = false;

        public RequestSearch() { }

        /// <summary>
        /// Copy constructor; it hands the work to the CopyTo helper, with this new instance as the
        /// target.
        /// </summary>
        public RequestSearch(RequestSearch source)
        {
            source.CopyTo(this);
        }

        public Int32 StationId { get; set; }
        public Int32 PreviousStationId { get; set; }
        public Int32 ServiceId { get; set; }
        public Int32 CompanyId { get; set; }
        public Int32 BranchId { get; set; }
        public Int32 ServiceStatusId { get; set; }
        public Int32 MainStatusId { get; set; }
        public String QRCodeSearch { get; set; }
        public String SearchParams { get; set; }
        public List<Int32> GrantedStationIds { get; set; }
        public List<MobileAppRequestStatus> MobileStatuses { get; set; }
        public MobileAppStation? MobileAppStation { get; set; }
        public OrderType? OrderType { get; set; }
        public StaticServiceType? StaticServiceType { get; set; }
        public List<Int32> BranchIds { get; set; }
        public List<Int32> StationIds { get; set; }
        public List<Int32> ServiceIds { get; set; }
        public List<Int32> MainStatusIds { get; set; }
        public List<Int32> ClaimByIds { get; set; }
        public String Address { get; set; }
        public String LocationCode { get; set; }
        public RequestSource? SourceFilter { get; set; }
        public Boolean IncludeAllParallelActionRequest { get; set; }

        /// <summary>
        /// Merges the list filter and the single StationId filter into one list of positive, unique
        /// ids. StationIds [3, 0, 5] with StationId 3 gives [3, 5]; a null list with StationId 0
        /// gives an empty list.
        /// </summary>
        public List<Int32> GetFilterStationIds()
        {
            // A null StationIds is treated as empty, so the single StationId can still be used on
            // its own.
            var allStationIds = (StationIds ?? new List<Int32>()).Union(new List<Int32> { StationId });
            // The x > 0 test drops the default 0 of an unset StationId, along with any zero or
            // negative id in the list.
            return allStationIds.Where(x => x > 0).Distinct().ToList();
        }
    }

    public class FormSearch : BasicSearchModel
    {
        public FormType? FormType { get; set; }
        public bool? IsSystem { get; set; }
        public Boolean IncludeMetaData { get; set; } = false;
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    public class FieldSearch : BasicSearchModel
    {
    }

    public class ControlTypeSearch : BasicSearchModel
    {
        /// <summary>
        /// Defaults to All, unlike the other VisibleType filters in this file, so control types of
        /// every visibility match unless narrowed.
        /// </summary>
        public VisibleType VisibleType { get; set; } = VisibleType.All;
        public Enums.ValueType? ValueType { get; set; }
        public Boolean? UnUseable { get; set; }
        public List<StaticControlType> StaticControlTypes { get; set; }
        public List<Int32> IgnoreIds { get; set; }
    }

    public class StatusTransitionFormConfigSearch : BasicSearchModel
    {
        public Int32 StatusTransitionId { get; set; }
        public Int32 ServiceId { get; set; }
        public Int32 FormId { get; set; }
        public Int32 SpecificFieldId { get; set; }
        public Boolean DisplayForm { get; set; } = false;
        public Boolean ResetDefault { get; set; } = false;
    }

    public class SequenceSearch : BasicSearchModel
    {
    }

    public class StationServiceSearch : BasicSearchModel
    {
        public List<Int32> StationIds { get; set; }
        public List<Int32> ServiceIds { get; set; }
        public Int32 CompanyId { get; set; }
        public Int32 BranchId { get; set; }
        public List<Int32> AssigneeIds { get; set; }
    }

    public class RoleSearch : BasicSearchModel
    {
        public Int32 AppId { get; set; }
    }

    public class ExternalActionSearch : BasicSearchModel
    {
        public List<ExternalActionType> Types { get; set; } = new List<ExternalActionType>();
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public List<Int32> IgnoreIds { get; set; }
        public Boolean IncludeGridDatas { get; set; } = false;
    }

    public class StatusTransitionServiceStatusSearch : BasicSearchModel
    {
        public Int32 ServiceId { get; set; }
        public Int32 MainStatusId { get; set; }
        public Int32 CompanyId { get; set; }
        public List<Int32> StationIds { get; set; } = new List<Int32>();
        public List<Int32> BranchIds { get; set; } = new List<Int32>();
        public MobileAppRequestStatus? MobileStatus { get; set; }
        public Boolean CountPending { get; set; } = true;
        public List<Int32> AssigneeIds { get; set; }
    }

    public class ServiceUseExternalActionSearch : BasicSearchModel
    {
        public Int32 ExternalActionId { get; set; }
    }

    public class MeterSearch : BasicSearchModel
    {
        public Int32 InstallationId { get; set; } = 0;
        public Int32 CurrentInstallationId { get; set; } = 0;
        public Int32 MeterTypeId { get; set; }
        public MeterStatus? MeterStatus { get; set; }
        public Int32 CompanyId { get; set; }
        public String InstallationCode { get; set; }
    }

    /// <summary>
    /// Inherits ExSearchComboMetaData rather than BasicSearchModel. It therefore declares its own
    /// Search and Paging, with the same defaults and the same base-library bridge as
    /// BasicSearchModel.
    /// </summary>
    public class ExSearchComboSearch : ExSearchComboMetaData, ISearchModel
    {
        public String Search { get; set; } = "";
        public Paging Paging { get; set; } = new Paging { IsPaging = false, PageSize = 50 };
        Zentalia.Domain.Models.Paging Zentalia.Domain.Models.ISearchModel.Paging { get => SearchModels.Paging.ToBase(Paging); set => Paging = SearchModels.Paging.FromBase(value); }

        public ExSearchComboSearch() { }

        /// <summary>
        /// Starts from existing metadata by letting CopyTo fill this instance. The combo-specific
        /// fields keep their defaults.
        /// </summary>
        public ExSearchComboSearch(ExSearchComboMetaData metaData)
        {
            metaData.CopyTo(this);
        }

        public Int32 FindId { get; set; }
        public Int32 BranchId { get; set; }
        public Int32 CompanyId { get; set; }
    }
    public class ExSearchComboByControlTypeSearch : BasicSearchModel
    {
        public ExSearchComboByControlTypeSearch() { }
        /// <summary>
        /// The Search and Paging arguments overwrite the inherited defaults even when they are
        /// null. Calling this with only a control type id leaves Search and Paging null rather than
        /// "" and the unpaged default.
        /// </summary>
        public ExSearchComboByControlTypeSearch(Int32 controlTypeId, String search = null, Paging paging = null, params ExSearchParameterProperty[] searchParams)
            : this()
        {
            ControlTypeId = controlTypeId;
            Search = search;
            Paging = paging;
            // With params, omitting the search parameters gives an empty array and so an empty
            // list. An explicit null gives a null list.
            SearchParameter = searchParams != null ? searchParams.ToList() : null;
        }

        public Int32 ControlTypeId { get; set; }
        public List<ExSearchParameterProperty> SearchParameter { get; set; }
        public List<String> OverrideResultNames { get; set; }
        public List<String> OverrideResultCodes { get; set; }
    }

    public class DynamicComboBoxSearchParam : BasicSearchModel
    {
        public Int32 ControlTypeId { get; set; }
        public List<String> AllowedIds { get; set; }
    }

    public class UserStationServcieSearch : BasicSearchModel
    {
        public List<Int32> StationIds { get; set; }
        public Int32 CompanyId { get; set; }
        public Boolean Include { get; set; } = true;
        public Boolean OnlyCanAddRequest { get; set; } = false;
    }

    public class ReportSourceSearch : BasicSearchModel
    {
        public ReportSourceType? Type { get; set; }
        public List<String> ReportNames { get; set; }
        public Section Section { get; set; }
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public List<Int32> IgnoreIds { get; set; }
    }

    public class ReportSourceServiceSearch : BasicSearchModel
    {
        public List<Int32> ServiceIds { get; set; }
    }

    public class ReportSourceStationSearch : BasicSearchModel
    {
        public List<Int32> StationIds { get; set; }
    }

    public class ReportSourceInStatusTransitionSearch : BasicSearchModel
    {
        public Int32 ReportSourceId { get; set; }
    }

    public class ReportSourceInServiceSearch : BasicSearchModel
    {
        public Int32 ReportSourceId { get; set; }
    }

    public class ReportSoruceForRequestByUserSearch : BasicSearchModel
    {
        public Boolean PrintAllSubRequest { get; set; }
        public List<Int64> RequestIds { get; set; }
        public List<Int32> StationIds { get; set; }
    }

    public class ReportSourceInStationSearch : BasicSearchModel
    {
        public Int32 ReportSourceId { get; set; }
    }

    public class CustomerClassSearch : BasicSearchModel
    {
    }

    public class CuttingGroupSearch : BasicSearchModel
    {
    }

    public class CuttingAmountSearch : BasicSearchModel
    {
    }

    public class PrintLogSearch : BasicSearchModel
    {
        public Int32 BranchId { get; set; }
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
    }


    public class ReportObjectTitleSearch : BasicSearchModel
    {
        public ReportSourceType? RefType { get; set; }
    }

    public class StatusTransitionExternalActionSearch : BasicSearchModel
    {
        public Int32 StatusTransitionId { get; set; }
    }

    public class TemplateSearch : BasicSearchModel
    {
        public Int32 FormId { get; set; }
        public Int32 StatusTransitionId { get; set; }
        public TemplateType? Type { get; set; }
        public List<TemplateType> Types { get; set; }
        public MobileAppStation? MobileAppStation { get; set; }
        public StaticServiceType? MobileService { get; set; }
        public MobileForm? MobileForm { get; set; }
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    public class TagSearch : BasicSearchModel
    {
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public List<Int32> IgnoreIds { get; set; }
    }

    public class PrioritySearch : BasicSearchModel
    {
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public List<Int32> IgnoreIds { get; set; }
    }

    /// <summary>
    /// Not derived from BasicSearchModel, so it has no Search text or Paging.
    /// </summary>
    public class PreviewFormRequestDataSearch
    {
        public Int32 StatusTransitionId { get; set; }
        public Boolean NewRequest { get; set; } = false;
        public List<Int64> RequestIds { get; set; }
    }

    /// <summary>
    /// Also stands alone, holding only a list of group ids, with no text search or paging.
    /// </summary>
    public class RequestGroupSearch
    {
        public List<Int32> RequestGroupIds { get; set; }
    }

    public class ServiceInputFieldSearch : BasicSearchModel
    {
        public Int32 ServiceId { get; set; }
        public Int32 StatusTransitionId { get; set; }
    }
    public class BatchRequestAddingSearch : BasicSearchModel
    {
        public Int32 ServiceId { get; set; }
    }

    public class ExternalActionLogSearch : BasicSearchModel
    {
        public Int32 ExternalActionId { get; set; }
        public Int32 RequestId { get; set; }
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
        public RequestExternalActionStatus? Status { get; set; }
    }

    public class StationServiceStatusSearch : BasicSearchModel
    {
        public Int32 StationId { get; set; }
        public Int32 ServiceId { get; set; }
        public Int32 MainStatusId { get; set; }
        public Int32 CompanyId { get; set; }
        public Int32 BranchId { get; set; }
    }

    public class BranchSearch : BasicSearchModel
    {
        public Int32 CompanyId { get; set; }
        public List<Int32> CompanyIds { get; set; }
        public List<Int32> IgnoreCompanyIds { get; set; }
        public Boolean IsCompanyLevel { get; set; } = true;
        public Boolean IgnoreUserGrantBranch { get; set; } = false;
    }

    public class ServiceFormSearch : BasicSearchModel
    {
        public Int32 FormId { get; set; }
        public Int32 ServiceId { get; set; }
        public FormUsingType? FormUsingType { get; set; }
        public Boolean GroupByService { get; set; }
    }

    public class ControlTypeFormSearch : BasicSearchModel
    {
        public Int32 ControlTypeId { get; set; }
        public Int32 FormId { get; set; }
        public Boolean GroupByForm { get; set; }
    }

    public class ControlTypeControlTypeSearch : BasicSearchModel
    {
        public Int32 ControlTypeId { get; set; }
        public Int32 UsingControlTypeId { get; set; }
        public Boolean GroupByControlType { get; set; }
    }

    public class UserStationSearch : BasicSearchModel
    {
        public List<Int32> StationIds { get; set; }
        public List<Int32> UserIds { get; set; }
        public Boolean? TemporaryUser { get; set; }
        public Boolean? TemporaryBlock { get; set; }
        public Boolean CheckEverAssignTemporary { get; set; } = true;
    }

    /// <summary>
    /// Extends UserGrantSearch rather than BasicSearchModel and adds a station filter.
    /// </summary>
    public class UserGrantAndStationSearch : UserGrantSearch
    {
        public List<Int32> StationIds { get; set; }
    }

    public class RequestChangeBranchSearch : BasicSearchModel
    {
        public Int32 CompanyId { get; set; }
        public Int32 FromBranchId { get; set; }
        public Int32 ToBranchId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public RequestChangeBranchSearchType SearchType { get; set; } = RequestChangeBranchSearchType.Normal;
    }

    public class TransformerSearch : BasicSearchModel
    {
        public Int32 BranchId { get; set; }
        public Int32 PoleId { get; set; }
        public Int32 AreaId { get; set; }
        public Int32 CapacityId { get; set; }
        public List<Int32> BranchIds { get; set; } = new List<Int32>();
        /// <summary>
        /// Nullable here, while most other models use a plain Int32 CompanyId that defaults to 0.
        /// </summary>
        public Int32? CompanyId { get; set; }
        public Boolean IgnoreUserGrantBranch { get; set; } = false;
    }
}
