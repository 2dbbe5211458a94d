using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TinyCsvParser;
using TinyCsvParser.Mapping;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// Reading the files of the bulk operations.
    /// </summary>
    public static class BulkOperationExt
    {
        /// <summary>
        /// Reads a delimited text file into T's: each non-empty line is split by separators, its
        /// fields named by header in order (T's JSON names), and converted to T. With skipHeader
        /// the first line (the file's own header) is left out; defaults give the value of a
        /// column that is empty or missing.
        /// </summary>
        public static Task<List<T>> ReadTextAsync<T>(this string path, string[] header, char[] separators, bool skipHeader = false, Dictionary<string, string> defaults = null)
            => Task.Run(() =>
            {
                var serializer = JsonSerializer.Create(new JsonSerializerSettings { Culture = CultureInfo.CurrentCulture });
                var list = new List<T>();
                foreach (var line in File.ReadAllLines(path).Where(x => !string.IsNullOrWhiteSpace(x)).Skip(skipHeader ? 1 : 0))
                {
                    var values = line.Split(separators);
                    var row = new JObject();
                    for (int i = 0; i < header.Length && i < values.Length; i++) row[header[i]] = values[i].Trim();
                    if (defaults != null)
                        foreach (var item in defaults.Where(x => string.IsNullOrEmpty((string)row[x.Key]))) row[item.Key] = item.Value;
                    list.Add(row.ToObject<T>(serializer));
                }
                return list;
            });

        public static string ReadAllText(string path) => File.ReadAllText(path);

        /// <summary>
        /// Reads a bulk-operation file (a csv, or the first sheet of an Excel workbook: a header row, then one
        /// record a row) through the mapping, by column position; records the mapping cannot convert are left out.
        /// </summary>
        public static List<T> ToListModel<T>(this FileInfo fileInfo, CsvMapping<T> mapping) where T : class, new()
        {
            var ext = fileInfo.Extension.ToLowerInvariant();
            if (ext == ".xlsx" || ext == ".xls")
            {
                using (var book = new ClosedXML.Excel.XLWorkbook(fileInfo.FullName))
                {
                    var sheet = book.Worksheets.First();
                    var width = sheet.LastColumnUsed()?.ColumnNumber() ?? 0;
                    return sheet.RowsUsed().Skip(1)
                        .Select(row => mapping.Map(Enumerable.Range(1, width).Select(i => row.Cell(i).GetFormattedString()).ToArray(), row.RowNumber() - 1))
                        .Where(x => x.IsValid).Select(x => x.Result).ToList();
                }
            }
            return new CsvParser<T>(new CsvParserOptions(true, ','), mapping).ReadFromFile(fileInfo.FullName, Encoding.UTF8)
                .Where(x => x.IsValid).Select(x => x.Result).ToList();
        }

        /// <summary>
        /// Downloads the image at url (e.g. a notification channel's icon); null when there is no
        /// url or nothing readable is there.
        /// </summary>
        public static System.Drawing.Image GetImageFromUrl(this string url)
        {
            if (string.IsNullOrEmpty(url)) return null;
            try
            {
                using (var client = new System.Net.WebClient())
                using (var stream = new MemoryStream(client.DownloadData(url)))
                using (var image = System.Drawing.Image.FromStream(stream))
                    return new System.Drawing.Bitmap(image);
            }
            catch (System.Exception ex) when (ex is System.Net.WebException || ex is System.ArgumentException || ex is System.NotSupportedException)
            {
                return null;
            }
        }
    }
}
