/*
 * Cuts a query or sequence down to one page and records the page figures used. Paging holds the
 * request (page, size, on/off switch) plus count fields that only this assembly can set;
 * PagedResult adds the page's items as a deferred IQueryable or IEnumerable. Each GetPaged
 * normalizes page and size, counts rows if asked, then applies Skip and Take.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class Paging {
        public const int MAX_RECORD = 1000;
        public const int DEFAULT_PAGE_SIZE = 25;
        public bool IsPaging { get; set; } = true;
        public int CurrentPage { get; set; } = 0;
        public int PageSize { get; set; } = 0;
        internal int PageCount { get; set; } = 0;
        internal int RowCount { get; set; } = 0;
        internal bool IncludeCount { get; set; } = false;
    }
    public class PagedResult<T> : Paging where T : class {
        public IQueryable<T> Results { get; set; }
        public IEnumerable<T> EnumerableResults { get; set; }
    }
    public static class PageResultExt {
        public static PagedResult<T> GetPaged<T>(this IQueryable<T> query, int page, int pageSize, bool rowCount = true) where T : class {
            var result = new PagedResult<T>();
            // A size of 0 becomes 25, and the size is then capped at 1000, so 5000 becomes 1000.
            pageSize = pageSize == 0 ? Paging.DEFAULT_PAGE_SIZE : pageSize;

            // Pages are 1-based, so 0 or a negative page is read as page 1.
            result.CurrentPage = Math.Max(1, page);
            result.PageSize = Math.Min(pageSize, Paging.MAX_RECORD);

            if (rowCount) {
                result.RowCount = query.Count();
                // Counting runs the query once by itself; e.g. 95 rows at size 25 gives 3.8,
                // rounded up to 4 pages. With rowCount false, RowCount and PageCount stay 0.
                var pageCount = (double)result.RowCount / result.PageSize;
                result.PageCount = (int)Math.Ceiling(pageCount);
            }
            // Page 3 at size 25 skips 50 rows; Results is still an unexecuted query when returned.
            var skip = (result.CurrentPage - 1) * result.PageSize;
            result.Results = query.Skip(skip).Take(result.PageSize);

            return result;
        }

        public static PagedResult<T> GetPaged<T>(this IQueryable<T> query, Paging paging) where T : class {
            // Passes IncludeCount, which is internal and defaults to false, so no count is made
            // unless code in this assembly sets it.
            return GetPaged(query, paging.CurrentPage, paging.PageSize, paging.IncludeCount);
        }

        public static PagedResult<T> GetPaged<T>(this IEnumerable<T> query, int page, int pageSize, bool rowCount = true) where T : class {
            var result = new PagedResult<T>();
            pageSize = pageSize == 0 ? Paging.DEFAULT_PAGE_SIZE : pageSize;

            result.CurrentPage = Math.Max(1, page);
            result.PageSize = Math.Min(pageSize, Paging.MAX_RECORD);

            if (rowCount) {
                // Count enumerates the sequence, and reading EnumerableResults enumerates it
                // again, because Skip and Take are deferred.
                result.RowCount = query.Count();
                var pageCount = (double)result.RowCount / result.PageSize;
                result.PageCount = (int)Math.Ceiling(pageCount);
            }

            var skip = (result.CurrentPage - 1) * result.PageSize;
            result.EnumerableResults = query.Skip(skip).Take(result.PageSize);

            return result;
        }

        public static PagedResult<T> GetPaged<T>(this IEnumerable<T> query, Paging paging) where T : class {
            // Unlike the IQueryable overload, this one always counts rows.
            return GetPaged(query, paging.CurrentPage, paging.PageSize, true);
        }
    }
}
