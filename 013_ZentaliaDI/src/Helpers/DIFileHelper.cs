using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using TinyCsvParser;
using TinyCsvParser.Mapping;

namespace Zentalia.DI.Helpers
{
    /// <summary>
    /// Reading the rows of a bulk file (csv, or the first sheet of an Excel workbook) and merging
    /// exported Excel files into one workbook.
    /// </summary>
    public static class DIFileHelper
    {
        /// <summary>
        /// The file's rows after its header row, mapped by column position; rows the mapping
        /// cannot read are left out.
        /// </summary>
        public static List<T> ToListModel<T>(this FileInfo file, CsvMapping<T> mapping) where T : class, new()
        {
            var ext = file.Extension.ToLowerInvariant();
            if (ext == ".xlsx" || ext == ".xls")
            {
                using (var book = new XLWorkbook(file.FullName))
                {
                    var sheet = book.Worksheets.First();
                    var width = sheet.LastColumnUsed()?.ColumnNumber() ?? 0;
                    return sheet.RowsUsed().Skip(1)
                        .Select(row => mapping.Map(Enumerable.Range(1, width).Select(i => row.Cell(i).GetFormattedString()).ToArray(), row.RowNumber() - 1))
                        .Where(x => x.IsValid).Select(x => x.Result).ToList();
                }
            }
            return new CsvParser<T>(new CsvParserOptions(true, ','), mapping).ReadFromFile(file.FullName, Encoding.UTF8)
                .Where(x => x.IsValid).Select(x => x.Result).ToList();
        }
    }

    /// <summary>
    /// One file to merge: its first sheet goes into the merged workbook under SheetName.
    /// </summary>
    public class MergeExcelFileParam
    {
        public MergeExcelFileParam(string sheetName, string filePath)
        {
            SheetName = sheetName;
            FilePath = filePath;
        }

        public string SheetName { get; set; }
        public string FilePath { get; set; }
    }

    public static class ExcelHelper
    {
        /// <summary>
        /// Writes a workbook at targetPath holding the first sheet of each file, in order, named by
        /// its SheetName (cut to Excel's 31 characters).
        /// </summary>
        public static void MergeExcelWorkSheets(string targetPath, params MergeExcelFileParam[] files)
        {
            using (var target = new XLWorkbook())
            {
                foreach (var file in files)
                {
                    using (var source = new XLWorkbook(file.FilePath))
                    {
                        var name = file.SheetName.Trim();
                        source.Worksheets.First().CopyTo(target, name.Length > 31 ? name.Substring(0, 31) : name);
                    }
                }
                target.SaveAs(targetPath);
            }
        }
    }
}
