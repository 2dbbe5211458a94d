// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms): the report viewer control. It
// shows the report's parameter values and formulas above a grid of the records of its first table
// with data; print and export go through the report's own plain-text rendering.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly Label _values = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
        };
        private object _reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(_grid);
            Controls.Add(_values);
        }

        /// <summary>
        /// The report to show (a ReportDocument); setting it shows it at once.
        /// </summary>
        public object ReportSource
        {
            get => _reportSource;
            set
            {
                _reportSource = value;
                RefreshReport();
            }
        }

        public void RefreshReport()
        {
            var report = _reportSource as ReportDocument;
            var lines = report == null ? Enumerable.Empty<string>()
                : new[] { report.SummaryInfo.ReportTitle }.Where(x => !string.IsNullOrEmpty(x))
                    .Concat(report.DataDefinition.ParameterFields.Cast<ParameterFieldDefinition>().Select(x => $"{x.Name}: {Records.Format(x.CurrentValue)}"))
                    .Concat(report.DataDefinition.FormulaFields.Cast<FormulaFieldDefinition>().Select(x => $"{x.Name}: {x.Text}"));
            _values.Text = string.Join("\n", lines);
            var source = report?.Database.Tables.Cast<Table>().FirstOrDefault(x => x.DataSource != null)?.DataSource;
            var table = new DataTable();
            if (source != null)
            {
                var records = Records.Read(source);
                foreach (var column in records.Columns)
                {
                    table.Columns.Add(column);
                }
                records.Rows.ForEach(row => table.Rows.Add(row));
            }
            _grid.DataSource = table;
        }

        public void PrintReport()
        {
            if (_reportSource is ReportDocument report)
            {
                using (var dialog = new PrintDialog { UseEXDialog = true })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        report.PrintToPrinter(dialog.PrinterSettings, dialog.PrinterSettings.DefaultPageSettings, false);
                    }
                }
            }
        }

        public void ExportReport()
        {
            if (_reportSource is ReportDocument report)
            {
                using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf|Excel (*.xls)|*.xls|Excel Workbook (*.xlsx)|*.xlsx" })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        var format = new[] { ExportFormatType.PortableDocFormat, ExportFormatType.Excel, ExportFormatType.ExcelWorkbook }[dialog.FilterIndex - 1];
                        report.ExportToDisk(format, dialog.FileName);
                    }
                }
            }
        }
    }
}
