using System;
using System.Linq;
using ClosedXML.Excel;

namespace Zentalia.DI.Helpers
{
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
