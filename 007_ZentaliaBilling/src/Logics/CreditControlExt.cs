/*
 * Exports a grid's visible columns to an Excel workbook and opens it. Rows 1 to 3 hold a merged
 * title, the current date and time, and the current user's name. Row 4 holds the headers, and each
 * grid row follows from row 5. The sheet is filled inside dgv.RunAsync; then the columns are
 * auto-sized, the file is saved in the temp folder and passed to Process.Start. Hidden columns and
 * the ignored column are left out. ignored must not be null, because its Name is read.
 */
using ClosedXML.Excel;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using P = Zentalia.Billing.Properties;
namespace Zentalia.Billing.Logics
{
    public static class CreditControlExt
    {
        public static async void ToExcelAsync(this ExDataGridView dgv, DataGridViewColumn ignored)
        {
            XLWorkbook wb = new XLWorkbook();
            IXLWorksheet ws = wb.Worksheets.Add(P.Resources.CreditControlDetail);
            // Count of exported columns, used as the width of the merged heading rows. Five
            // visible columns with one ignored give four.
            int cols = dgv.Columns.OfType<DataGridViewColumn>().Count(x => x.Visible && x.Name != ignored.Name);
            // GetTempFileName creates an empty .tmp file; the workbook is saved under the same
            // name with an .xlsx extension.
            string savePath = Path.GetTempFileName().Replace(".tmp", ".xlsx");

            await dgv.RunAsync(() =>
            {
                IXLRange titleRange = ws.Range(1, 1, 1, cols);
                titleRange.Value = P.Resources.CreditControlDetail;
                titleRange.Style.Font.FontName = "Khmer OS Muol Light";
                titleRange.Style.Font.FontSize = 10;
                titleRange.Style.Alignment.WrapText = true;
                titleRange.Merge(false);

                IXLRange dateRange = ws.Range(2, 1, 2, cols);
                dateRange.Style.Font.FontName = dgv.Font.Name;
                dateRange.Style.Font.FontSize = dgv.Font.Size;
                dateRange.Value = Resources.Dated + "៖ " + DateTime.Now.ToString("F");
                dateRange.Style.Font.Bold = false;
                dateRange.Merge(false);
                IXLRange createdByRange = ws.Range(3, 1, 3, cols);

                createdByRange.Style.Font.FontName = dgv.Font.Name;
                createdByRange.Style.Font.FontSize = dgv.Font.Size;
                createdByRange.Style.Font.Bold = false;
                createdByRange.Style.Font.Underline = XLFontUnderlineValues.Single;

                createdByRange.Value = Resources.CreateBy + "៖ " + ShareAPI.Instance.FormalUserName;

                createdByRange.Merge(false);
                // Data begins at row 5, leaving row 4 for the headers.
                int startRow = 5;
                bool isFillColor = false;
                var cols2 = dgv.Columns.OfType<DataGridViewColumn>().Count();
                foreach (DataGridViewRow item in dgv.Rows)
                {
                    // The header row is written once, while the first grid row is handled, so a
                    // grid with no rows gets no header line.
                    if (!isFillColor)
                    {
                        int col2 = 1;
                        // i walks every grid column, hidden ones included, so it can index
                        // item.Cells, while col2 and col count only exported columns. If the
                        // second of three columns is hidden, grid column 3 lands in sheet column
                        // 2.
                        for (int i = 0; i < cols2; i++)
                        {
                            DataGridViewColumn dgvColumn = dgv.Columns[i];
                            if (dgvColumn.Visible && dgvColumn.Name != ignored.Name)
                            {
                                IXLRange rangeHeader = ws.Range(4, col2, 4, col2);
                                rangeHeader.Value = dgvColumn.HeaderText;
                                rangeHeader.Style.Font.FontName = dgv.Font.Name;
                                rangeHeader.Style.Font.FontSize = dgv.Font.Size;
                                rangeHeader.Style.Font.Bold = true;
                                rangeHeader.Style.Fill.BackgroundColor = XLColor.FromName(Color.Silver.Name);
                                col2 += 1;
                            }
                        }
                        isFillColor = true;
                    }

                    int col = 1;
                    for (int i = 0; i < cols2; i++)
                    {
                        var dgvColumn = dgv.Columns[i];
                        if (dgvColumn.Visible && dgvColumn.Name != ignored.Name)
                        {
                            IXLRange rangeData = ws.Range(startRow, col, startRow, col);
                            // FormattedValue copies the text as the grid displays it, and the font
                            // colour comes from the row's default style.
                            rangeData.Value = item.Cells[i].FormattedValue;
                            rangeData.Style.Font.FontSize = dgv.Font.Size;
                            rangeData.Style.Font.FontName = dgv.Font.Name;
                            rangeData.Style.Font.FontColor = XLColor.FromColor(item.DefaultCellStyle.ForeColor);
                            // Only MiddleRight and MiddleCenter map to right and center; any other
                            // alignment, TopRight included, becomes left.
                            rangeData.Style.Alignment.Horizontal =
                                dgvColumn.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ?
                                XLAlignmentHorizontalValues.Right :
                                dgvColumn.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ?
                                XLAlignmentHorizontalValues.Center : XLAlignmentHorizontalValues.Left;
                            col += 1;
                        }
                    }

                    startRow += 1;
                }

                return true;
            });

            ws.Columns().AdjustToContents();
            wb.SaveAs(savePath);
            // The saved file is handed to Process.Start after the sheet is written and sized.
            System.Diagnostics.Process.Start(savePath);
        }
    }
}
