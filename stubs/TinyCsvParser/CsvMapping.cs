// Stand-in for the TinyCsvParser package (not served here): the mapping base class the
// *MappingModel classes derive from, and the per-record result. Values are converted with the
// property type's TypeConverter under the invariant culture; an empty field gives null for a
// nullable or reference property.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;

namespace TinyCsvParser.Mapping
{
    public interface ICsvMapping<TEntity>
    {
        CsvMappingResult<TEntity> Map(string[] values, int rowIndex);
    }

    public class CsvMappingError
    {
        public int ColumnIndex { get; set; }
        public string Value { get; set; }
        public override string ToString() => $"Column {ColumnIndex}: {Value}";
    }

    public class CsvMappingResult<TEntity>
    {
        public int RowIndex { get; set; }
        public TEntity Result { get; set; }
        public CsvMappingError Error { get; set; }
        public bool IsValid => Error == null;
    }

    public abstract class CsvMapping<TEntity> : ICsvMapping<TEntity> where TEntity : class, new()
    {
        private readonly List<KeyValuePair<int, PropertyInfo>> _columns = new List<KeyValuePair<int, PropertyInfo>>();

        protected CsvMapping()
        {
        }

        /// <summary>
        /// Returns nothing here, whereas the real MapProperty returns the property mapping it
        /// creates, so a converter can be chosen for it.
        /// </summary>
        protected void MapProperty<TProperty>(int columnIndex, Expression<Func<TEntity, TProperty>> property)
        {
            var member = property.Body as MemberExpression
                ?? (property.Body as UnaryExpression)?.Operand as MemberExpression;
            var info = member?.Member as PropertyInfo
                ?? throw new ArgumentException("Not a property: " + property, nameof(property));
            _columns.Add(new KeyValuePair<int, PropertyInfo>(columnIndex, info));
        }

        public CsvMappingResult<TEntity> Map(string[] values, int rowIndex)
        {
            var entity = new TEntity();
            foreach (var column in _columns)
            {
                if (column.Key >= values.Length)
                {
                    return new CsvMappingResult<TEntity> { RowIndex = rowIndex, Error = new CsvMappingError { ColumnIndex = column.Key, Value = "Column is out of range" } };
                }
                var text = values[column.Key];
                try
                {
                    var type = column.Value.PropertyType;
                    object value = type == typeof(string) ? text
                        : text.Length == 0 && (!type.IsValueType || Nullable.GetUnderlyingType(type) != null) ? null
                        : TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.InvariantCulture, text);
                    column.Value.SetValue(entity, value);
                }
                catch (Exception)
                {
                    return new CsvMappingResult<TEntity> { RowIndex = rowIndex, Error = new CsvMappingError { ColumnIndex = column.Key, Value = $"Column {column.Key} with Value '{text}' cannot be converted" } };
                }
            }
            return new CsvMappingResult<TEntity> { RowIndex = rowIndex, Result = entity };
        }
    }
}
