/*
 * Two xUnit tests each write or export a temporary file, read it back, and delete it before any
 * assertion runs, checking report export and CSV import from end to end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;
using TinyCsvParser;
using Xunit;
using Zentalia.Company.Helper;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Models.Customer;

namespace Zentalia.Tests
{
    public class StubTests
    {
        // MeterAgeReportPage's path: the report found by name, its records bound, exported and read back.
        [Fact]
        public void ReportClassRendersItsRecordsToTheExportedFile()
        {
            // The second record sets only its code, so the export must also handle a row with
            // other fields left unset.
            var rows = new List<MeterAgeReoprtModel> { new MeterAgeReoprtModel { MeterCode = "M-001", CurrentRead = 12.5m }, new MeterAgeReoprtModel { MeterCode = "M-002" } };
            var report = ReportHelper.Instance.Load("MeterByAgeReport", rows, null, new Dictionary<string, object> { { "Title", "Meter by age" } });
            // Checking the runtime type name proves that Load resolved the report class from the
            // string it was given.
            Assert.Equal("MeterByAgeReport", report.GetType().Name);
            var file = Path.GetTempFileName();
            report.ExportToDisk(ExportFormatType.PortableDocFormat, file);
            var lines = File.ReadAllLines(file);
            File.Delete(file);

            // The column is found by its header name, so the check still holds if the export
            // reorders columns.
            var column = Array.IndexOf(lines[0].Split('\t'), nameof(MeterAgeReoprtModel.MeterCode));
            // Skip(1) drops the header, and the rows must come out in the same order as the list.
            Assert.Equal(new[] { "M-001", "M-002" }, lines.Skip(1).Select(x => x.Split('\t')[column]));
        }

        // The bulk transaction entry import: columns by position, Amount parsed, a bad amount reported.
        [Fact]
        public void BulkTransactionEntryCsvParsesThroughItsMapping()
        {
            var file = Path.GetTempFileName();
            // The quoted note holds a comma, so it must stay one field, while "abc" gives the
            // second record a bad amount.
            File.WriteAllText(file, "Account,Consumer,Amount,Ref,Note\nA1,C1,25.5,R1,\"paid, late\"\nA2,C2,abc,R2,x\n");
            // The true argument skips the header row, leaving two data records.
            var results = new CsvParser<BulkTransactionEntryModel>(new CsvParserOptions(true, ','), new BulkTransactionEntryMappingModel())
                .ReadFromFile(file, Encoding.UTF8).ToList();
            File.Delete(file);

            Assert.Equal(2, results.Count);
            var entry = results[0].Result;
            Assert.Equal(new object[] { "A1", "C1", 25.5m, "R1", "paid, late" }, new object[] { entry.AccountCode, entry.ConsumerCode, entry.Amount, entry.RefNo, entry.Note });
            Assert.False(results[1].IsValid);
            // The index is zero-based: Account 0, Consumer 1, Amount 2.
            Assert.Equal(2, results[1].Error.ColumnIndex);
        }
    }
}
