// Stand-in for the TinyCsvParser package (not served here): the parser that the bulk-import
// helpers run over a CsvMapping<T>. It reads the file itself: fields split on the separator,
// double-quoted fields may hold the separator, line breaks and doubled quotes.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TinyCsvParser.Mapping;

namespace TinyCsvParser
{
    public class CsvParserOptions
    {
        public CsvParserOptions(bool skipHeader, char fieldsSeparator)
        {
            SkipHeader = skipHeader;
            FieldsSeparator = fieldsSeparator;
        }

        public bool SkipHeader { get; }
        public char FieldsSeparator { get; }
    }

    public class CsvParser<TEntity>
    {
        private readonly CsvParserOptions _options;
        private readonly ICsvMapping<TEntity> _mapping;

        public CsvParser(CsvParserOptions options, ICsvMapping<TEntity> mapping)
        {
            _options = options;
            _mapping = mapping;
        }

        /// <summary>
        /// One result a record, in file order; blank lines are skipped.
        /// </summary>
        public ParallelQuery<CsvMappingResult<TEntity>> ReadFromFile(string fileName, Encoding encoding)
        {
            var text = File.ReadAllText(fileName, encoding);
            return Split(text)
                .Select((fields, index) => new { fields, index })
                .Skip(_options.SkipHeader ? 1 : 0)
                .Where(x => !(x.fields.Length == 1 && x.fields[0].Trim().Length == 0))
                .Select(x => _mapping.Map(x.fields, x.index))
                .ToList()
                .AsParallel()
                .AsOrdered();
        }

        private IEnumerable<string[]> Split(string text)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            // Quotes are honoured here, including separators, line breaks and doubled quotes
            // inside them. The real parser built with these options splits each line on the
            // separator alone.
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"') field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"') field.Append(text[++i]);
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == _options.FieldsSeparator)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(field.ToString());
                    field.Clear();
                    yield return fields.ToArray();
                    fields.Clear();
                }
                else field.Append(c);
            }
            if (field.Length > 0 || fields.Count > 0)
            {
                fields.Add(field.ToString());
                yield return fields.ToArray();
            }
        }
    }
}
