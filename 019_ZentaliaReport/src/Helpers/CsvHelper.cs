/*
 * Turns report data into CSV text or files and lets the user save them. JsonToCSV builds the whole
 * CSV in memory from JSON. It writes two preamble lines (exporter with timestamp, then report
 * name), optional "key: value" header lines with a blank separator, a column-name row, and one row
 * per record. WriteCsvToGZip feeds a header dictionary and data source through JsonToCSV and gzips
 * the text into a temp file; the string ExportToCsv extension decompresses such a gzip file to a
 * path the user picks. WriteCsv writes the same preamble straight to a TempFile, which
 * DownloadCsvAsync moves to the chosen path.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Newtonsoft.Json;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Process = System.Diagnostics.Process;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zentalia.Report.Helpers
{
    public static class CsvHelper
    {
        /// <summary>
        /// Every column, including the day-bucket amounts and Total, is a string property, so
        /// CsvHelper maps the cell text as it is and parses no numbers.
        /// </summary>
        public class AgeDebtDetailCsv
        {
            public string BranchCode { get; set; }
            public string ConnectionTypeCode { get; set; }
            public string CustomerTypeCode { get; set; }
            public string ConsumerCode { get; set; }
            public string Consumer { get; set; }
            public string InstallationTitle { get; set; }
            public string InstallationType { get; set; }
            public string Days365 { get; set; }
            public string Days90_365 { get; set; }
            public string Days60_90 { get; set; }
            public string Days30_60 { get; set; }
            public string Days30 { get; set; }
            public string Total { get; set; }
        }


        //------------------------------------------------------------------------------------------------------ Read
        public static List<T> CsvToObject<T>(string path, string delimiter = ";")
        {
            // Reads the file one record at a time and maps columns onto T by the header row,
            // returning the records in file order; a file with no data rows gives an empty list.
            var result = new List<T>();
            using (var reader = File.OpenText(path))
            {
                var csv = new CsvReader(reader);
                csv.Configuration.Delimiter = delimiter;
                // A null MissingFieldFound turns off CsvHelper's exception for a field of T that a
                // row lacks, so that property keeps its default value.
                csv.Configuration.MissingFieldFound = null;
                while (csv.Read())
                {
                    var record = csv.GetRecord<T>();
                    result.Add(record);
                }
            }
            return result;

        }

        /// <summary>
        /// Expects a JSON array of objects; Newtonsoft's DataTable converter turns each object into
        /// a row and its properties into columns.
        /// </summary>
        public static DataTable JsonStringToTable(string jsonContent)
        {
            return JsonConvert.DeserializeObject<DataTable>(jsonContent);
        }

        //------------------------------------------------------------------------------------------------------ Export
        public static string JsonToCSV(string jsonCsvHeader, string jsonContent, string delimiter, bool hasRowNo = true, string reportName = "")
        {
            // The output goes into this in-memory writer, so the whole report exists as one string
            // before anything is saved.
            var sw = new StringWriter();


            using (var csv = new CsvWriter(sw))        //สร้าง csv
            {
                // Each WriteField adds a field to the current row until NextRecord ends it, so the
                // preamble lines are one-field rows; the timestamp uses the local clock as
                // day/month/year with a 12-hour time and AM/PM.
                csv.Configuration.Delimiter = delimiter;

                //Export By / Report Name
                csv.WriteField(Resources.ExportBy + ": " + ShareAPI.Instance.User.FullName + "  " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm tt"));
                csv.NextRecord();
                csv.WriteField("Report Name: " + reportName);
                csv.NextRecord();

                //Header
                if (!string.IsNullOrEmpty(jsonCsvHeader))
                {
                    // The header JSON must be a single object. Each property becomes its own "key:
                    // value" row in the first column.
                    Dictionary<string, object> header = JsonConvert.DeserializeObject<Dictionary<string, object>>(jsonCsvHeader);
                    if (header.Any())
                    {
                        foreach (var item in header)
                        {
                            var itemKey = item.Key;
                            // Only D1 and D2 are relabelled, so {"D1":"x","Branch":"B"} yields the
                            // rows "Date From: x" and "Branch: B"; other keys are written as
                            // given.
                            if (itemKey == "D1") { itemKey = "Date From"; }
                            if (itemKey == "D2") { itemKey = "Date To"; }

                            csv.WriteField(string.Format("{0}: {1}", itemKey, item.Value));
                            csv.NextRecord();
                        }
                    }
                    //spacing line
                    csv.WriteField("");
                    // The blank separator row is written whenever a header string is given, even
                    // one that deserializes to an empty object; a null or empty jsonCsvHeader
                    // skips both the header rows and this blank row.
                    csv.NextRecord();
                }



                // The table is disposed once its rows are written. The CSV column order follows
                // dt.Columns.
                using (var dt = JsonStringToTable(jsonContent))
                {
                    // With hasRowNo, a RowNo column leads the header, and each data row starts
                    // with a 1-based counter; for example, the third row starts with 3.
                    if (hasRowNo) { csv.WriteField(Resources.RowNo); }
                    //Header
                    foreach (DataColumn column in dt.Columns)
                    {
                        csv.WriteField(column.ColumnName);
                    }
                    csv.NextRecord();
                    //Result
                    int RowNo = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        //Result
                        if (hasRowNo) { csv.WriteField(++RowNo); }

                        for (var i = 0; i < dt.Columns.Count; i++)
                        {
                            // Cells are written by column index, so they line up with the
                            // column-name row written above.
                            csv.WriteField(row[i]);
                        }
                        csv.NextRecord();
                    }
                }

            }
            // sw is read only after the CsvWriter's using block has disposed and flushed the
            // writer, so every row is in the returned text.
            return sw.ToString();

        }

        public static void ExportToCsv(string jsonCsvHeader, string jsonContent, string delimiter)
        {
            SaveFileDialog dig = new SaveFileDialog();
            dig.Filter = "csv files (*.csv)|";
            dig.Title = "Save csv File";

            // Only a Yes answer launches Explorer; any other answer ends the method.
            var digResult = MsgBox.ShowQuestion("ទាញយកជោគជ័យ។ តើលោកអ្នកចង់បើកទិន្នន័យដែររឺទេ?", "ទាញយក", true);
            if (digResult == DialogResult.Yes)
            {
                // Explorer's /select switch opens the containing folder with the named item
                // highlighted; the path is quoted so spaces in it do not split the argument.
                string argument = string.Format("/e, /select, \"{0}\"", dig.FileName);
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = "explorer";
                info.Arguments = argument;
                Process.Start(info);
            }

        }

        /// <summary>
        /// Treats the string as the path of a gzip file. It asks for a target name, defaulting to
        /// reportName.csv, then decompresses the source into that file inside task.RunAsync.
        /// </summary>
        public static async void ExportToCsv(this string sourceFile, IAsyncTask task, string reportName = "")
        {
            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = "csv files (*.csv)|";
            ofd.Title = "Save csv File";
            ofd.FileName = reportName + ".csv";

            // Cancelling the dialog skips the copy and the prompt, but GC.Collect still runs.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var dr = await task.RunAsync<bool>(() =>
                {
                    try
                    {
                        // File.Create overwrites an existing target. The source gzip file is left
                        // in place.
                        using (Stream destination = File.Create(ofd.FileName))
                        using (Stream source = File.OpenRead(sourceFile))
                        using (Stream decompressor = new GZipStream(source, CompressionMode.Decompress))
                        {
                            // Copies in 1 KB chunks until Read returns 0, which marks the end of
                            // the decompressed data.
                            byte[] buffer = new byte[1024];
                            int read;
                            while ((read = decompressor.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                destination.Write(buffer, 0, read);
                            }
                        }

                        return true;
                    }
                    catch (System.Exception ex)
                    {
                        throw ex;
                    }
                });

                // The lambda either returns true or throws, so the prompt follows every copy that
                // completes.
                if (dr)
                {
                    var digResult = MsgBox.ShowQuestion("ទាញយកជោគជ័យ។ តើលោកអ្នកចង់បើកទិន្នន័យដែររឺទេ?", "ទាញយក", true);
                    if (digResult == DialogResult.Yes)
                    {
                        string argument = string.Format("/e, /select, \"{0}\"", ofd.FileName);
                        ProcessStartInfo info = new ProcessStartInfo();
                        info.FileName = "explorer";
                        info.Arguments = argument;
                        Process.Start(info);
                    }
                }

            }
            // Forces a full garbage collection after the export, whether or not the user saved.
            System.GC.Collect();
        }


        //-------------------- start write csv
        public static string WriteCsvToGZip<T>(this Dictionary<string, object> header, IEnumerable<T> datasource, string reportname = "")
        {
            // The header and data are serialized to JSON so that JsonToCSV can build the text; the
            // comma delimiter and hasRowNo set to false mean no RowNo column.
            var jsonCsvHeader = JsonConvert.SerializeObject(header);
            var jsonContent = JsonConvert.SerializeObject(datasource);
            var delimiter = ",";

            string myData = JsonToCSV(jsonCsvHeader, jsonContent, delimiter, false, reportname);
            // GetTempFileName creates an empty file with a unique name, and File.Create below
            // overwrites it. Nothing in this method deletes the file; the path is returned to the
            // caller.
            var out1 = Path.GetTempFileName();

            using (var inputStream = new MemoryStream())
            {

                // The text is encoded as UTF-8 into memory; StreamWriter with Encoding.UTF8 writes
                // a byte-order mark first.
                using (var sw = new StreamWriter(inputStream, Encoding.UTF8))
                {
                    sw.Write(myData.ToString());
                    sw.Flush();
                    // The stream must be rewound after Flush. Without this, Read would start at
                    // the end and the gzip file would contain no data.
                    inputStream.Position = 0;
                    using (FileStream fs = File.Create(out1))
                    using (Stream csStream = new GZipStream(fs, CompressionMode.Compress))
                    {
                        // Copies in 64 KB chunks. The inner using disposes the GZipStream before
                        // the FileStream, so the gzip footer is written before the file closes.
                        byte[] buffer = new byte[65536];
                        int length;
                        while ((length = inputStream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            csStream.Write(buffer, 0, length);
                        }
                    }
                }
            }
            return out1;
        }

        public static Zentalia.Base.Helpers.TempFile WriteCsv<T>(Dictionary<string, object> header, IEnumerable<T> data, string reportName = "",string delimiter="")
        {
            // Writes directly to a new TempFile in UTF-8, with no JSON round trip; an empty or
            // null delimiter falls back to a comma.
            var tempFile = new Zentalia.Base.Helpers.TempFile();
            using (var writer = new StreamWriter(tempFile.Path, false, System.Text.Encoding.UTF8))
            {
                using (var csv = new CsvWriter(writer))
                {
                    csv.Configuration.Delimiter = string.IsNullOrEmpty(delimiter) ? "," : delimiter;
                    csv.WriteField(Resources.ExportBy + ": " + ShareAPI.Instance.User.FullName + "  " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm tt"));
                    csv.NextRecord();
                    csv.WriteField("Report Name: " + reportName);
                    csv.NextRecord();

                    // header must not be null, since Any() is called on it directly. Unlike in
                    // JsonToCSV, the blank separator row below is written even when header has no
                    // entries.
                    if (header.Any())
                    {
                        foreach (var item in header)
                        {
                            var itemKey = item.Key;
                            if (itemKey == "D1") { itemKey = "Date From"; }
                            if (itemKey == "D2") { itemKey = "Date To"; }

                            csv.WriteField(string.Format("{0}: {1}", itemKey, item.Value));
                            csv.NextRecord();
                        }
                    }
                    csv.WriteField("");
                    csv.NextRecord();

                    // WriteRecords writes a header row of T's member names and then one row per
                    // item, with no RowNo column.
                    csv.WriteRecords(data);
                }
            }
            data = null;
            return tempFile;
        }

        /// <summary>
        /// Disposes the TempFile and the dialog when it finishes. On OK, the temp file replaces any
        /// file at the chosen path and the user is offered to reveal it. After the using
        /// statements, any temp file still on disk is deleted, as happens when the dialog is
        /// cancelled.
        /// </summary>
        public static async void DownloadCsvAsync(this Zentalia.Base.Helpers.TempFile sourceFile, IAsyncTask task, string reportName = "")
        {
            using (sourceFile)
            using (SaveFileDialog dig = new SaveFileDialog())
            {
                dig.Filter = "csv files (*.csv)|";
                dig.Title = "Save csv File";
                dig.FileName = reportName + ".csv";

                if (dig.ShowDialog() == DialogResult.OK)
                {
                    var dr = await task.RunAsync<bool>(() =>
                    {
                        try
                        {
                            // File.Move throws when the destination already exists, so an existing
                            // file is deleted first.
                            if (File.Exists(dig.FileName))
                            {
                                File.Delete(dig.FileName);
                            }

                            // The file is moved, not copied, so after success the temp path is
                            // gone and the cleanup at the end finds nothing to delete.
                            File.Move(sourceFile.Path, dig.FileName);

                            return true;
                        }
                        catch (System.Exception ex)
                        {
                            throw ex;
                        }
                    });

                    if (dr)
                    {
                        var digResult = MsgBox.ShowQuestion("ទាញយកជោគជ័យ។ តើលោកអ្នកចង់បើកទិន្នន័យដែររឺទេ?", "ទាញយក", true);
                        if (digResult == DialogResult.Yes)
                        {
                            string argument = string.Format("/e, /select, \"{0}\"", dig.FileName);
                            ProcessStartInfo info = new ProcessStartInfo();
                            info.FileName = "explorer";
                            info.Arguments = argument;
                            Process.Start(info);
                        }
                    }
                }
                //clean file
                if (File.Exists(sourceFile.Path))
                    File.Delete(sourceFile.Path);
            }

        }

        //--------------------- end write csv

        /// <summary>
        /// The number as a CSV field: plain digits with a dot, whatever the current culture.
        /// </summary>
        public static string ToStringCsv(this decimal value)
        {
            // No group separators are added; for example, 1234567.89m becomes "1234567.89".
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Moves the value under oldKey to newKey (replacing a value newKey had); nothing happens
        /// when oldKey is absent.
        /// </summary>
        public static void RenameDictionaryKey(this Dictionary<string, object> dictionary, string oldKey, string newKey)
        {
            // If oldKey equals newKey, the entry is removed and then stored again under the same
            // key, so it stays present.
            if (dictionary.TryGetValue(oldKey, out var value))
            {
                dictionary.Remove(oldKey);
                dictionary[newKey] = value;
            }
        }
    }
}
