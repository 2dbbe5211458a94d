// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine), a report renderer that no
// registry serves here. Only the members the parts call: a report keeps its data sources,
// parameter values, formulas and title; export and print give a plain-text rendering of the
// records (a header line, then one line a record) whatever format is asked. No .rpt layout is
// read: Load only keeps the file name, so a missing layout never fails.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public virtual string FileName { get; set; }
        internal string SubreportName { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public SummaryInfo SummaryInfo { get; } = new SummaryInfo();
        public Database Database { get; } = new Database();
        public Subreports Subreports { get; } = new Subreports();

        /// <summary>
        /// Keeps the layout's file name; the file itself is not read (and need not exist).
        /// </summary>
        public virtual void Load(string filename)
        {
            FileName = filename;
        }

        /// <summary>
        /// A data set gives one table each of its tables; anything else becomes the first table.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            for (int i = 0; i < dataSet.Tables.Count; i++)
            {
                Database.Tables[i].SetDataSource(dataSet.Tables[i]);
            }
        }

        public void SetDataSource(DataTable dataTable) => Database.Tables[0].SetDataSource(dataTable);

        public void SetDataSource(IEnumerable enumerable) => Database.Tables[0].SetDataSource(enumerable);

        public void SetParameterValue(string name, object val)
        {
            DataDefinition.ParameterFields[name].CurrentValue = val;
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (var writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                WriteText(writer);
            }
        }

        public Stream ExportToStream(ExportFormatType formatType)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream, Encoding.UTF8);
            WriteText(writer);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Writes to the disk file the options name (the only destination kept here).
        /// </summary>
        public void Export(ExportOptions options)
        {
            ExportToDisk(options.ExportFormatType, ((DiskFileDestinationOptions)options.ExportDestinationOptions).DiskFileName);
        }

        /// <summary>
        /// Prints the plain-text rendering on the given printer, as many pages as it takes.
        /// </summary>
        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool reformatReport)
        {
            var writer = new StringWriter();
            WriteText(writer);
            var lines = writer.ToString().Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.None);
            int next = 0;
            using (var font = new Font(FontFamily.GenericMonospace, 9f))
            using (var document = new PrintDocument { PrinterSettings = printerSettings, DefaultPageSettings = pageSettings })
            {
                document.DocumentName = SummaryInfo.ReportTitle ?? FileName ?? "Report";
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }

        /// <summary>
        /// Lets go of the data, parameters and formulas the report was holding.
        /// </summary>
        public void Close()
        {
            Database.Tables.Clear();
            DataDefinition.ParameterFields.Clear();
            DataDefinition.FormulaFields.Clear();
            Subreports.Clear();
        }

        /// <summary>
        /// The records of every table with data, this report's first and then its subreports':
        /// a header line of the column names, then one line a record, fields split by tabs.
        /// </summary>
        internal void WriteText(TextWriter writer)
        {
            foreach (var records in AllRecords())
            {
                writer.WriteLine(string.Join("\t", records.Columns));
                foreach (var row in records.Rows)
                {
                    writer.WriteLine(string.Join("\t", row));
                }
            }
        }

        /// <summary>
        /// The records of every table with data, this report's first and then its subreports'.
        /// </summary>
        internal IEnumerable<Records> AllRecords()
        {
            foreach (Table table in Database.Tables)
            {
                if (table.DataSource != null) yield return Records.Read(table.DataSource);
            }
            foreach (ReportDocument subreport in Subreports)
            {
                foreach (var records in subreport.AllRecords()) yield return records;
            }
        }
    }

    /// <summary>
    /// The base of the typed report classes generated beside each .rpt file.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}
