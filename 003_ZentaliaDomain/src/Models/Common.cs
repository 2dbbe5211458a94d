/*
 * Search filter models and paging helpers. Every search class derives from BasicSearchModel and so
 * carries a Search text and a Paging object. A caller fills in the filters and the paging, then
 * the GetPaged extensions turn a query or a list into one page. The queryable GetPaged clamps the
 * page and page size, counts rows only if asked, and returns a PagedResult whose Results is still
 * a deferred query. BillingSearch and CustomerSearch change the inherited paging defaults in their
 * constructors.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Base of every search model below: a free-text Search and a Paging whose defaults turn paging
    /// off and set a page size of 50.
    /// </summary>
    public class BasicSearchModel: ISearchModel
    {
        public string Search { get; set; } = "";
        public Paging Paging { get; set; } = new Paging() { IsPaging = false, PageSize = 50 };
    }

    #region --> Paging

    public class Paging
    {
        /// <summary>
        /// Bounds used by the queryable GetPaged: a page size above MAX_RECORD is cut down to it,
        /// and a page size of zero becomes DEFAULT_PAGE_SIZE.
        /// </summary>
        public const int MAX_RECORD = 1000;
        public const int DEFAULT_PAGE_SIZE = 25;

        /// <summary>
        /// Defaults to true on a bare Paging, but BasicSearchModel sets it to false; none of the
        /// GetPaged methods here read it.
        /// </summary>
        public bool IsPaging {get; set;} = true;
        /// <summary>
        /// Internal, so only this assembly can switch it on. GetPaged(query, paging) passes it as
        /// rowCount, so with the default false, RowCount and PageCount stay 0.
        /// </summary>
        internal bool IncludeCount {get; set;} = false;
        public int CurrentPage {get; set;} 
        public int PageSize { get; set; } 
        /// <summary>
        /// Filled only when GetPaged counts rows; their setters are internal, so code outside this
        /// assembly can only read them.
        /// </summary>
        internal int PageCount {get; set;} 
        internal int RowCount {get; set;} 
    }

    /// <summary>
    /// Paging plus the page's query; Results is an IQueryable, so its rows are fetched only when it
    /// is enumerated.
    /// </summary>
    public class PagedResult<T> : Paging where T : class
    {
        public IQueryable<T> Results { get; set; }
    }

    public static class PageResultExt
    {
        // return included total rows
        public static PagedResult<T> GetPaged<T>(this IQueryable<T> query, int page, int pageSize, bool rowCount = true) where T : class
        {
            var paged = new PagedResult<T>();
            pageSize = pageSize == 0 ? Paging.DEFAULT_PAGE_SIZE : pageSize;
            paged.CurrentPage = Math.Max(1, page);
            paged.PageSize = Math.Min(pageSize, Paging.MAX_RECORD);

            if (rowCount)
            {
                // Count runs the query at once, separately from the later fetch of Results. With
                // 101 rows and page size 25, 101/25 = 4.04 rounds up to 5 pages; with 0 rows
                // PageCount is 0.
                paged.RowCount = query.Count();
                double pages = (double)paged.RowCount / paged.PageSize;
                paged.PageCount = (int)Math.Ceiling(pages);
            }

            // Pages start at 1: page 3 with size 25 skips 50 rows and takes the next 25, and a
            // page past the end gives an empty Results.
            int skipped = (paged.CurrentPage - 1) * paged.PageSize;
            paged.Results = query.Skip(skipped).Take(paged.PageSize);

            return paged;
        }

        /// <summary>
        /// Takes CurrentPage and PageSize from an existing Paging, which still pass through the
        /// clamping above, and counts rows only when IncludeCount is set.
        /// </summary>
        public static PagedResult<T> GetPaged<T>(this IQueryable<T> query, Paging paging) where T : class
        {
            return GetPaged(query, paging.CurrentPage, paging.PageSize, paging.IncludeCount);
        }

        /// <summary>
        /// In-memory variant with no clamping: only a page size of 0 is replaced, by
        /// defaultPageSize, and no counts are kept. A currentPage of 0 or less gives a skip of zero
        /// or below, which Skip treats as skipping nothing, so the first page comes back.
        /// </summary>
        public static IEnumerable<T> GetPaged<T>(this IEnumerable<T> list, int currentPage, int pageSize, int defaultPageSize = Paging.DEFAULT_PAGE_SIZE)
        {
            pageSize = pageSize == 0 ? defaultPageSize : pageSize;
            int skipped = (currentPage - 1) * pageSize;
            return list.Skip(skipped).Take(pageSize);
        }
    }
    #endregion


    /// <summary>
    /// Integer filters default to 0 and the id lists start as null; these classes do not show how
    /// the reader treats those values.
    /// </summary>
    public class CompanySearch : BasicSearchModel
    {
        public List<int> ContainIds { get; set; }
        public List<int> IgnoreIds { get; set; }
        public bool IsIgnoredUserAuthorizedCompany { get; set; } = false;
    }

    public class BranchSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public List <int> CompanyIds { get; set; }        
        public List <int> IgnoreCompanyIds { get; set; }
        public List<string> IgnoreBranchCodes { get; set; }
        /// <summary>
        /// IsCompanyLevel defaults to true and IgnoreUserGrantBranch to false, and all the list
        /// filters start as null.
        /// </summary>
        public bool IsCompanyLevel { get; set; } = true;
        public List<int> ContainIds { get; set; }
        public List<int> IgnoreIds { get; set; }
        public bool IgnoreUserGrantBranch { get; set; } = false;
    }
    #region --> Transmission/Distribution
    public class AreaSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
    }
    public class PoleSearch : BasicSearchModel
    {
        public int AreaId { get; set; }
    }
    public class BoxSearch : BasicSearchModel
    {
        public int AreaId { get; set; }
        public int PoleId { get; set; }
        public int BranchId { get; set; }
    }
    public class TransformerSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        /// <summary>
        /// Unlike the list filters above, BranchIds starts as an empty list rather than null, and
        /// CompanyId is nullable while the other ids default to 0.
        /// </summary>
        public List<int> BranchIds { get; set; } = new List<int>();
        public int PoleId { get; set; }
        public int AreaId { get; set; }
        public int CapacityId { get; set; }
        public bool IgnoreUserGrantBranch { get; set; } = false;
        public int? CompanyId { get; set; }
    }
    public class FeederSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public List<int> TransformerIds { get; set; } = new List<int>();
        public bool IsIgnoredAuthorizedBranch { get; set; } = false;
        public int? CompanyId { get; set; }
    }
    public class BillingCycleSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public List<int> BranchIds { get; set; } = new List<int>();
        public int BillingPeriodId { get; set; }
        /// <summary>
        /// Status and CompanyId are nullable, so a search can leave them unset; BranchIds starts
        /// empty.
        /// </summary>
        public BillingStatus? Status { get; set; }
        public int BillingCycleGroupId { get; set; }
        public int FeederId { get; set; }
        public int DueDateRuleId { get; set; }
        public int CreditControlId { get; set; }
        public int? CompanyId { get; set; }
        public bool IsIgnoreAuthorizedBranch { get; set; } = false;
    }
    public class BillingPeriodSearch: BasicSearchModel
    {
        public Period? Period { get; set; }
    }

    #endregion

    #region Meterreading and billing
    public class BillingSearch: BasicSearchModel
    {
        /// <summary>
        /// Raises the inherited page size from 50 to Paging.MAX_RECORD (1000). The base Paging
        /// object already exists when this body runs, and IsPaging stays false.
        /// </summary>
        public BillingSearch()
        {
            Paging.PageSize = Paging.MAX_RECORD;
        }
        public int BranchId { get; set; }
        /// <summary>
        /// DateRange has no initializer, so it is null until it is set.
        /// </summary>
        public DateRange DateRange { get; set; }
        public BillingStatus? Status { get; set; }
    }
    public class BillingCycleHistorySearch : BasicSearchModel
    {
        public int BillingCycleId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
    public class BillingRunSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public int BillingCycleId { get; set; }
        public int BillingCycleGroupId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
    public class ReadingHistorySearch: BasicSearchModel
    {
        public int InstallationMeterId { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime FromDate { get; set; }
        public int InstallationId { get; set; }
    }
    public class ReadingSumarrySearch : BasicSearchModel
    {
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
    public class ReadingLogSearch : BasicSearchModel
    {
        public int InstallationId { get; set; }
        public int InstallationMeterId { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime FromDate { get; set; }
    }
    #endregion

    #region Billing
    public class BillingHistorySearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public DateRange DateRange { get; set; }
        public int BillingId { get; set; }
    }
    public class BillingCycleGroupSearch: BasicSearchModel
    {
        public int BranchId { get; set; }
    }
    public class BillingPlanSearch: BasicSearchModel
    {
        public int BranchId { get; set; }
        public int Year { get; set; }
    }
    #endregion

    #region Tarrif and ratecard
    public class TariffSearch : BasicSearchModel
    {
        public int BaseAccountItemId { get; set; }
        public int TariffGroupId { get; set; }
        public int CurrencyId { get; set; }
        public int MinimumChargeAccountItemId { get; set; }
        public TariffCalculation? TariffCalculation { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// CreatingDate starts at Consts.MIN_DATE and IsShowAll at true; the enum filters
        /// TariffCalculation and MeterClass are nullable.
        /// </summary>
        public DateTime CreatingDate { get; set; } = Consts.MIN_DATE;
        public bool IsShowAll { get; set; } = true;
        public int CustomerClassId { get; set; }
        public MeterClass? MeterClass { get; set; }
        public int CustomerTypeId { get; set; }
    }
    /// <summary>
    /// Empty subclasses like this one add nothing to BasicSearchModel beyond a separate type.
    /// </summary>
    public class TariffGroupSearch : BasicSearchModel
    {
    }
    public class EditRuleSearch : BasicSearchModel
    {
    }
    public class DueDateRuleSearch : BasicSearchModel
    {
    }
    #endregion

    #region Consumer

    public class CurrencySearch : BasicSearchModel
    {
    }

    public class CustomerTypeSearch : BasicSearchModel
    {
        public int ConnectionTypeId { get; set; }
        public int CustomerClassId { get; set; }
        /// <summary>
        /// VisibleType defaults to Visible here, as it does in ConnectionTypeSearch and
        /// InstallationTypeSearch.
        /// </summary>
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    public class ConnectionTypeSearch : BasicSearchModel
    {
        public int CurrencyId { get; set; }
        public List<int> ContainIds { get; set; }
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    #endregion

    #region Meter
    public class MeterSearch : BasicSearchModel
    {
        public int MeterTypeId { get; set; }
        public MeterStatus? MeterStatus { get; set; }
        public int CompanyId { get; set; }
        public int InstallationId { get; set; } = 0;
        public int CurrentInstallationId { get; set; } = 0;
        public string InstallationCode { get; set; }
        public List<int> ContainIds { get; set; }
    }

    public class MeterHistorySearch : BasicSearchModel
    {
        public int InstallationId { get; set; }
        public int MeterId { get; set; }
        public int MeterRegisterId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
    #endregion

    #region Installation

    public class InstallationSearch: BasicSearchModel
    {
        public List<string> InstallationCodes { get; set; }
        public int CompanyId { get; set; }
        public int ConsumerId { get; set; }
        public int CustomerId { get; set; }
        public int BranchId { get; set; }
        public bool IsIgnoredAuthorizedBranch { get; set; } = false;
        public int BillingCycleId { get; set; }
        public int FeederId { get; set; }
        public int TransfromerId { get; set; }
        public string BoxCode { get; set; }
        public string FeederCode { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        /// <summary>
        /// IncludeAddress and IncludeDigitalBill default to false; Status is nullable, and
        /// InstallationCodes, BoxCode and FeederCode start as null.
        /// </summary>
        public bool IncludeAddress { get; set; } = false;
        public bool IncludeDigitalBill { get; set; } = false;
        public InstallationStatus? Status { get; set; }
    }

    public class InstallationByBillingCycleSearch : BasicSearchModel
    {
        public int BillingCycleId { get; set; }
    }


    public class InstallationTypeSearch : BasicSearchModel
    {
        public int AmpareId { get; set; }
        public int VoltageId { get; set; }
        public int PhaseId { get; set; }
        public int CurrencyId { get; set; }
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }

    #endregion


    #region Customer

    public class CustomerSearch: BasicSearchModel
    {
        public string SearchParam { get; set; } = "";
        public bool IsCompanyLevel { get; set; } = true;
        /// <summary>
        /// Turns paging back on after BasicSearchModel turned it off, and sets the page size to
        /// DEFAULT_PAGE_SIZE (25) instead of 50.
        /// </summary>
        public CustomerSearch() : base()
        {
            Paging.IsPaging = true;
            Paging.PageSize = Paging.DEFAULT_PAGE_SIZE;
        }

        public int CompanyId { get; set; }
        public int BranchId { get; set; }
    }

    public class ConsumerHistorySearch : BasicSearchModel
    {
        public int ConsumerId { get; set; }
        public int AccountDivisionId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

    public class PendingDebtSearch : BasicSearchModel
    {
        public int ConsumerId { get; set; }
        public int AccountDivisionId { get; set; }
        public int DebtTypeId { get; set; }
    }

    public class ConsumerSummaryHistorySearch : BasicSearchModel
    {
        public int ConsumerId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

    #endregion

}
