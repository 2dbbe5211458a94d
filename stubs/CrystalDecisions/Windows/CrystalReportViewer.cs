// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms): the report viewer control. Under
// its toolbar (Print, Export) it shows the report's parameter values and formulas above one grid a
// table with data (the report's and then its subreports'), the (last) table with the most records
// taking the room left; print and export go through the report's own plain-text rendering.
using System;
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
        private readonly TableLayoutPanel _tables = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
        private object _reportSource;

        public CrystalReportViewer()
        {
            var tools = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add("Print", null, (s, e) => PrintReport());
            tools.Items.Add("Export", null, (s, e) => ExportReport());
            Controls.Add(_tables);
            Controls.Add(_values);
            Controls.Add(tools);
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
            // Unlike the real viewer, which renders the report's laid-out pages, this one shows
            // the title, parameter values, formulas and raw record grids.
            var report = _reportSource as ReportDocument;
            var lines = report == null ? Enumerable.Empty<string>()
                : new[] { report.SummaryInfo.ReportTitle }.Where(x => !string.IsNullOrEmpty(x))
                    .Concat(report.DataDefinition.ParameterFields.Cast<ParameterFieldDefinition>().Select(x => $"{x.Name}: {Records.Format(x.CurrentValue)}"))
                    .Concat(report.DataDefinition.FormulaFields.Cast<FormulaFieldDefinition>().Select(x => $"{x.Name}: {x.Text}"));
            _values.Text = string.Join("\n", lines);
            var all = report?.AllRecords().ToList() ?? new System.Collections.Generic.List<Records>();
            var largest = all.FindLastIndex(x => x.Rows.Count == all.Max(y => y.Rows.Count));
            foreach (var shown in _tables.Controls.Cast<Control>().ToList())
            {
                shown.Dispose();
            }
            _tables.RowStyles.Clear();
            _tables.RowCount = Math.Max(1, all.Count);
            for (int i = 0; i < all.Count; i++)
            {
                var table = new DataTable();
                foreach (var column in all[i].Columns)
                {
                    table.Columns.Add(column);
                }
                all[i].Rows.ForEach(row => table.Rows.Add(row));
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                    DataSource = table,
                };
                // A smaller table is as high as its records (up to 200 px); the largest takes the room left.
                var height = Math.Min(200, grid.ColumnHeadersHeight + (table.Rows.Count + 1) * grid.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight);
                _tables.RowStyles.Add(i == largest ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.Absolute, height));
                _tables.Controls.Add(grid, 0, i);
            }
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
                // Only PDF, Excel and Excel Workbook are offered, where the real viewer's export
                // dialog lists more formats. FilterIndex is 1-based, so index 2 selects Excel.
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
