// Stand-in for Crystal Reports: reads the records of a data source the way the export and the
// viewer show them. A data set table or list of objects gives one column a property (a data
// table its columns), a list of plain values one column "Value".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal class Records
    {
        public string[] Columns { get; private set; }
        public List<string[]> Rows { get; } = new List<string[]>();

        public static Records Read(object source)
        {
            if (source is IListSource listSource)
            {
                source = listSource.GetList();
            }
            var items = source is IEnumerable enumerable && !(source is string) ? enumerable.Cast<object>().ToList() : new List<object> { source };
            var properties = source is ITypedList typed ? typed.GetItemProperties(null)
                : ItemType(source) is Type type && !IsPlain(type) ? TypeDescriptor.GetProperties(type)
                : items.FirstOrDefault(x => x != null && !IsPlain(x.GetType())) is object first ? TypeDescriptor.GetProperties(first)
                : null;
            var records = new Records();
            if (properties == null)
            {
                records.Columns = new[] { "Value" };
                records.Rows.AddRange(items.Select(x => new[] { Format(x) }));
                return records;
            }
            var columns = properties.Cast<PropertyDescriptor>().ToList();
            records.Columns = columns.Select(x => x.Name).ToArray();
            records.Rows.AddRange(items.Select(item => columns.Select(c => item == null ? "" : Format(c.GetValue(item))).ToArray()));
            return records;
        }

        /// <summary>
        /// A value on one line; a list of values (a multi-value parameter) joined by commas.
        /// </summary>
        public static string Format(object value)
        {
            if (value is IEnumerable list && !(value is string))
            {
                return string.Join(", ", list.Cast<object>().Select(Format));
            }
            return Convert.ToString(value)?.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ') ?? "";
        }

        private static Type ItemType(object source)
        {
            return source?.GetType().GetInterfaces()
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                ?.GetGenericArguments()[0];
        }

        private static bool IsPlain(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(object);
        }
    }
}
