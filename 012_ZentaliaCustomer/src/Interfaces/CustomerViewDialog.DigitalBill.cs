/*
 * Loads a consumer's digital-bill activity log from the bill gateway into a two-level tree grid,
 * builds a DigitalBillConsumer from stored gateway settings plus the loaded installation,
 * positions and opens menus and a channel dialog, toggles expansion, and exports the grid to an
 * Excel workbook. searchDigitalBillConsumer adds one parent row per activity and AddSubLevel adds
 * one child row per detail. The export later reads those rows back from
 * dgvConsumerActivities.Rows, so it reflects whatever the last search left. The search,
 * PrepareDigitalBillObject and the channel button all return early when InstallationModel is not
 * set.
 */
using ClosedXML.Excel;
using RestSharp;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        /// <summary>
        /// Clears the grid and reloads one page of activity logs for the current consumer. It
        /// returns before touching the grid when no installation is loaded or a previous load is
        /// still running, so repeated triggers do not interleave rows.
        /// </summary>
        private async Task searchDigitalBillConsumer()
        {
            if (InstallationModel == null || dgvConsumerActivities.Executing) return;

            dgvConsumerActivities.Nodes.Clear();

            // Search text is always empty, so filtering is only by consumer code, the From and To
            // dates of rdtpDigitalBill, and the current page from pagination. Consumer?.Code
            // passes null instead of throwing when no consumer is attached.
            var param = new ConsumerActivityLogSearch
            {
                Search = string.Empty,
                ConsumerCode = InstallationModel.Consumer?.Code,
                D1 = rdtpDigitalBill.FromDate,
                D2 = rdtpDigitalBill.ToDate,
                Paging = pagination.Paging
            };

            var rs = await dgvConsumerActivities.RunAsync(() => BillGateWayAPI.Instance.GetDigitalBillConsumerActivityLogs(param));
            // A null result is treated as an empty list, so the loop adds nothing and
            // ShowRowNotFound handles the empty grid.
            var digitalActivitis = rs.Result ?? new();
            #region Set Master data

            foreach (var changeLog in digitalActivitis)
            {
                var header = dgvConsumerActivities.DefaultCellStyle;
                var row = dgvConsumerActivities.Nodes.Add(new object[] { });

                row.Height = dgvConsumerActivities.RowTemplate.Height;

                // Picks one of the two colors in _alternative by the parity of the row index: even
                // indices take the first and odd ones the second. AddSubLevel copies the parent's
                // color, so an activity and its details share one band.
                var alternativeColor = _alternative[0 == row.Index % 2 ? 0 : 1];

                // The activity record is kept in Tag so later code can get the source object back
                // from a row.
                row.Tag = changeLog;
                row.Cells[colTransaction.Name].Style.Font = new Font(header.Font, FontStyle.Bold);
                row.DefaultCellStyle.BackColor = alternativeColor;
                row.Cells[colDate.Name].Value = changeLog.ActivityDate;
                row.Cells[colEditor.Name].Value = changeLog.UserName;
                row.Cells[colTransaction.Name].Value = changeLog.ActivityName;

                // Only activities that have details get child rows; the others stay as leaf rows.
                if (changeLog.ActivityLogDetails.Any())
                {
                    changeLog.ActivityLogDetails.ForEach(itm => AddSubLevel(row, itm));

                    // add dummy node to collapse
                    var dummyRow = (DataGridViewRow)row.Nodes.Add(new object[] { });
                    dummyRow.Visible = false;
                }
            }

            #endregion

            // Only the first activity is opened after a load. The rest stay collapsed until the
            // expand toggle is used.
            if (dgvConsumerActivities.Nodes.Count > 0) dgvConsumerActivities.Nodes[0].Expand();

            // Hands the loaded page to pagination only after the grid has been filled.
            pagination.ListModel = digitalActivitis;
            dgvConsumerActivities.ShowRowNotFound();
        }

        /// <summary>
        /// Adds one detail row under an activity row. The translated DisplayText goes in the
        /// transaction column, the old value in red and the new value in blue. Colors are set for
        /// both the normal and the selected state, so they stay visible when a row is highlighted.
        /// Cells are located by looking up each column's index by name.
        /// </summary>
        private void AddSubLevel(TreeGridNode node, DigitalBillConsumerActivityLogDetail changeLog)
        {

            var row = node.Nodes.Add(new object[] { });
            row.Height = dgvConsumerActivities.RowTemplate.Height;
            row.Tag = changeLog;

            row.DefaultCellStyle.BackColor = node.DefaultCellStyle.BackColor;

            row.Cells[dgvConsumerActivities.Columns[colTransaction.Name].Index].Value = changeLog.DisplayText.Translate();

            var oldCell = row.Cells[dgvConsumerActivities.Columns[colOldValue.Name].Index];
            var newCell = row.Cells[dgvConsumerActivities.Columns[colNewValue.Name].Index];

            oldCell.Value = changeLog.OldValue;
            newCell.Value = changeLog.NewValue;

            oldCell.Style.ForeColor = oldCell.Style.SelectionForeColor = Color.Red;
            newCell.Style.ForeColor = newCell.Style.SelectionForeColor = Color.Blue;
        }

        /// <summary>
        /// Gateway data found by consumer code supplies BaseUrl and SettingData. A consumer with no
        /// stored record gets empty SettingData, and on a gateway error both stay unset. All other
        /// fields come from InstallationModel and the shared company. It returns null only when no
        /// installation is loaded.
        /// </summary>
        private async Task<DigitalBillConsumer> PrepareDigitalBillObject()
        {
            if (InstallationModel == null) return null;

            var model = new DigitalBillConsumer();
            var ok = await dgvConsumerActivities.RunAsync(() =>
            {
                var rs = BillGateWayAPI.Instance.FindDigitalBillConsumerByCode(InstallationModel.Consumer.Code);
                if (rs != null && rs.IsError == false)
                {
                    if (rs.Result != null)
                    {
                        model.BaseUrl = rs.Result.BaseUrl;
                        model.SettingData = rs.Result.SettingData;
                    }
                    else
                    {
                        model.SettingData = new();
                    }
                }
                // The lambda returns true even after a gateway error, so an error alone does not
                // stop the fields below from being filled.
                return true;
            });

            // Consumer, CustomerType, Branch, Currency, Transformer, Feeder and InstallationType
            // are dereferenced without null checks, so each must be loaded on InstallationModel
            // before this runs.
            if (ok == true && model != null)
            {
                model.Id = ConsumerId;
                // RefId holds the same ConsumerId in string form.
                model.RefId = ConsumerId.ToString();
                model.Code = InstallationModel.Consumer.Code;
                model.Name = InstallationModel.Consumer.Name;
                model.CustomerType = InstallationModel.CustomerType.Code;
                model.AddressText = InstallationModel.Consumer.AddressText;
                model.Branch = InstallationModel.Branch.Code;
                model.Currency = InstallationModel.Consumer.Currency.Code;

                // The company code comes from the shared session, not from the installation.
                var cpn = ShareAPI.Instance.Company;

                model.Company = cpn.Code;

                model.LastDueDate = InstallationModel.Consumer.LastDueDate;
                model.LastPayDate = InstallationModel.Consumer.LastPayDate;

                model.Transformer = InstallationModel.Transformer.Code;
                model.FeederNo = InstallationModel.Feeder.FeederNo;
                model.BoxCode = InstallationModel.BoxCode;
                model.InstallationType = InstallationModel.InstallationType.Code;
            }

            return model;
        }

        /// <summary>
        /// Opens the settings menu just below btnSetting, shifted left by one pixel plus the width
        /// of whichever neighbouring button is in use. For example, with btnSetting 30 wide and a
        /// visible btnBillAsModel 80 wide, shiftX is 81. The menu's left edge then falls at x = 30
        /// − 81 = −51, which is 51 pixels left of btnSetting, and at y = btnSetting.Height.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            var shiftX = 1;
            if (btnBillAsModel.Visible)
            {
                shiftX += btnBillAsModel.Width;
            }
            else
            {
                shiftX += __btnDConsumerSetting.Width;
            }
            var pSetting = Point.Add(
                btnSetting.PointToScreen(new Point(-shiftX + btnSetting.Width, 0)), new Size(0, btnSetting.Height));
            cmsDigitalBillSetting.Show(pSetting);
        }

        private void btnConsumerChannel_Click(object sender, EventArgs e)
        {
            if (InstallationModel == null) return;

            // The dialog comes from the module manager under AuthKey.CustomerUsageChanel, with the
            // current consumer passed in the argument array. It is shown modally.
            var dialog = (Form)Base.BaseModules.ModuleManager.Instance.GetDialog(
                AuthKey.CustomerUsageChanel, typeof(ConsumerChannel), new object[] { InstallationModel.Consumer });
            dialog.ShowDialog();
        }

        /// <summary>
        /// Works as a toggle over the top-level nodes only. If any of them is expanded, all are
        /// collapsed; otherwise all are expanded. An empty grid does nothing.
        /// </summary>
        private void btnActivilyLogExpand__Click(object sender, EventArgs e)
        {
            var rows = dgvConsumerActivities.Nodes;
            if (rows.Any() && rows.Any(x => x.IsExpanded))
            {
                foreach (var node in rows)
                {
                    node.Collapse();
                }
            }
            else
            {
                foreach (var node in rows)
                {
                    node.Expand();
                }
            }
        }

        /// <summary>
        /// Layout of the sheet: row 1 is the title from the dialog's Text, row 2 the date, row 3
        /// the creator, row 4 the headers, and data rows start at row 5. The title, date and
        /// creator ranges are merged across as many columns as the grid has visible columns.
        /// </summary>
        private async void btnExportExcel__Click(object sender, EventArgs e)
        {
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(Domain.Resources.AuditTrail);
            var cols = dgvConsumerActivities.Columns.OfType<DataGridViewColumn>().Count(x => x.Visible);
            // The temporary file name has its .tmp extension swapped for .xlsx, and the workbook
            // is saved under that new path.
            var savePath = Path.GetTempFileName().Replace(".tmp", ".xlsx");

            await dgvConsumerActivities.RunAsync(() =>
            {
                var rngTitle = ws.Range(1, 1, 1, cols);
                rngTitle.Value = Text;
                rngTitle.Style.Font.FontName = "Khmer OS Muol Light";
                rngTitle.Style.Font.FontSize = 10;
                rngTitle.Style.Alignment.WrapText = true;
                rngTitle.Merge(false);

                var rngDate = ws.Range(2, 1, 2, cols);
                rngDate.Style.Font.FontName = dgvConsumerActivities.Font.Name;
                rngDate.Style.Font.FontSize = dgvConsumerActivities.Font.Size;
                // The "F" format gives the current culture's full date and long time pattern.
                rngDate.Value = Domain.Resources.Dated + "៖ " + DateTime.Now.ToString("F");
                rngDate.Style.Font.Bold = false;
                rngDate.Merge(false);

                var rgnCreateBy = ws.Range(3, 1, 3, cols);
                rgnCreateBy.Style.Font.FontName = dgvConsumerActivities.Font.Name;
                rgnCreateBy.Style.Font.FontSize = dgvConsumerActivities.Font.Size;
                rgnCreateBy.Style.Font.Bold = false;

                rgnCreateBy.Style.Font.Underline = XLFontUnderlineValues.Single;
                rgnCreateBy.Value = Domain.Resources.CreateBy + "៖ " + ShareAPI.Instance.FormalUserName;
                rgnCreateBy.Merge(false);

                var rowIndex = 5;
                // The header row is written once, just before the first data row. If the grid has
                // no rows, no header is written.
                var printHeader = false;
                var columnCount = dgvConsumerActivities.Columns.OfType<DataGridViewColumn>().Count();
                foreach (DataGridViewRow row in dgvConsumerActivities.Rows)
                {
                    #region PrintHeader
                    if (printHeader == false)
                    {
                        var col = 1;
                        for (int cellIndex = 0; cellIndex < columnCount; cellIndex++)
                        {
                            var header = dgvConsumerActivities.Columns[cellIndex];
                            if (header.Visible)
                            {
                                var rng = ws.Range(4, col, 4, col);
                                rng.Value = header.HeaderText;
                                rng.Style.Font.FontName = dgvConsumerActivities.Font.Name;
                                rng.Style.Font.FontSize = dgvConsumerActivities.Font.Size;
                                rng.Style.Font.Bold = true;
                                rng.Style.Fill.BackgroundColor = XLColor.FromName(Color.Silver.Name);

                                col++;
                            }
                        }
                        printHeader = true;
                    }
                    #endregion

                    // Hidden grid columns are skipped, and the Excel column advances only for
                    // visible ones. For example, grid columns 0 visible, 1 hidden and 2 visible
                    // land in Excel columns 1 and 2.
                    int cellValueStartColumn = 1;
                    for (int cellIndex = 0; cellIndex < columnCount; cellIndex++)
                    {
                        var cell = dgvConsumerActivities.Columns[cellIndex];
                        if (cell.Visible)
                        {
                            var r = ws.Range(rowIndex, cellValueStartColumn, rowIndex, cellValueStartColumn);
                            r.Value = row.Cells[cellIndex].FormattedValue;
                            r.Style.Font.FontSize = dgvConsumerActivities.Font.Size;
                            r.Style.Font.FontName = dgvConsumerActivities.Font.Name;
                            // Font colors mirror the grid: red for old values, blue for new
                            // values, and the row's fore color elsewhere.
                            r.Style.Font.FontColor = cellIndex switch
                            {
                                var nu when nu == colOldValue.Index => XLColor.Red,
                                var nu when nu == colNewValue.Index => XLColor.Blue,
                                _ => XLColor.FromColor(row.DefaultCellStyle.ForeColor),
                            };
                            // Bold is applied only in the transaction column of rows that have
                            // child nodes, that is, activities with details. Every row is cast to
                            // TreeGridNode.
                            var isBoldLevel1 = cellIndex == colTransaction.Index && ((TreeGridNode)row).Nodes.Any();
                            r.Style.Font.Bold = isBoldLevel1;
                            // Only MiddleRight and MiddleCenter are mapped; every other grid
                            // alignment becomes left in Excel.
                            r.Style.Alignment.Horizontal = cell.DefaultCellStyle.Alignment switch
                            {
                                DataGridViewContentAlignment.MiddleRight => XLAlignmentHorizontalValues.Right,
                                DataGridViewContentAlignment.MiddleCenter => XLAlignmentHorizontalValues.Center,
                                _ => XLAlignmentHorizontalValues.Left
                            };
                            cellValueStartColumn++;
                        }
                    }
                    rowIndex++;
                }
                ws.Columns().AdjustToContents();
                wb.SaveAs(savePath);
                // Launches the saved workbook path as a process right after saving.
                System.Diagnostics.Process.Start(savePath);
                return true;
            });
        }

        /// <summary>
        /// Releases the designer's components when disposing, then lets the base dialog dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
