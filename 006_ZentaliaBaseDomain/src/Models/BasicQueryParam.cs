using System;
using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Domain.Constants;

namespace Zentalia.Base.Domain.Models
{
    /// <summary>
    /// The body of a "query" request: paging, a search keyword, the field filters and the sort
    /// expression ("Field+;Other-" sorts Field ascending, then Other descending).
    /// </summary>
    public class BasicQueryParam
    {
        public int CurrentPage { get; set; } = 1;
        public int PageSize { get; set; } = 25;
        public string Keyword { get; set; } = string.Empty;
        public List<BasicFilter> Filter { get; set; } = new List<BasicFilter>();
        public string Sorts { get; set; } = string.Empty;

        /// <summary>
        /// The same list as Filter, under the name collection initializers use.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public List<BasicFilter> Filters => Filter;

        public BasicQueryParam AddSearch(string search)
        {
            Keyword = search ?? string.Empty;
            return this;
        }

        /// <summary>
        /// Adds a filter on field; several values match any of them.
        /// </summary>
        public BasicQueryParam AddFilter<T>(string field, FilterOperator filterOperator, params T[] values)
        {
            Filter.Add(new BasicFilter(field, filterOperator, (values ?? new T[0]).Cast<object>().ToArray(), BasicFilter.DataTypeOf(typeof(T))));
            return this;
        }
    }

    public enum DataType
    {
        String = 1,
        Int = 2,
        Decimal = 3,
        Boolean = 4,
        DateTime = 5
    }

    /// <summary>
    /// One field filter of a query: the field, how it compares and the values it compares with.
    /// </summary>
    public class BasicFilter
    {
        public BasicFilter() { }

        /// <summary>
        /// value may be a single value or an object[] of values.
        /// </summary>
        public BasicFilter(string field, FilterOperator filterOperator, object value, DataType dataType)
        {
            Field = field;
            Operator = filterOperator;
            Values = value as object[] ?? new[] { value };
            DataType = dataType;
        }

        public string Field { get; set; } = string.Empty;
        public FilterOperator Operator { get; set; }
        public object[] Values { get; set; } = new object[0];
        public DataType DataType { get; set; }

        /// <summary>
        /// Enums and whole numbers travel as Int; types with no match as String.
        /// </summary>
        public static DataType DataTypeOf(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum || type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)) return DataType.Int;
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return DataType.Decimal;
            if (type == typeof(bool)) return DataType.Boolean;
            if (type == typeof(DateTime)) return DataType.DateTime;
            return DataType.String;
        }
    }

    /// <summary>
    /// Answer of an "IsExists" check.
    /// </summary>
    public class IsDuplicateOutface
    {
        public bool IsDuplicate { get; set; }
        /// <summary>
        /// The server's text saying which record it duplicates.
        /// </summary>
        public string Message { get; set; } = string.Empty;
    }

    /// <summary>
    /// Answer of a "CanRemove" check.
    /// </summary>
    public class CanRemoveOutface
    {
        public bool CanRemove { get; set; }
    }
}
