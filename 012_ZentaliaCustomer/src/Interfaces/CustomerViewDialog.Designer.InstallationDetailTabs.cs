/*
 * Sets up the customer dialog's installation tabs: usage-history grid and chart, meters, fixed
 * charges, attachments and activity log, and wires their buttons to click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Base;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces {
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer> {
        #region Constructors

        /// <summary>
        /// Only assigns properties, so every control it touches must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart3() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerViewDialog));
            // 
            // btnAddBond
            // 
            this.btnAddBond.Name = "btnAddBond";
            this.btnAddBond.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this.btnAddBond.ShortcutText = "N";
            this.btnAddBond.Size = new Size(96, 27);
            this.btnAddBond.TabIndex = 0;
            this.btnAddBond.Text = "បន្ថែមប្រាក់កក់";
            this.btnAddBond.UseVisualStyleBackColor = true;
            this.btnAddBond.Click += new EventHandler(this.btnAddBond_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.DefaultImage = null;
            this.btnRefund.Executing = false;
            this.btnRefund.Location = new System.Drawing.Point(52, 3);
            this.btnRefund.Margin = new Padding(0, 3, 2, 3);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this.btnRefund.ShortcutText = "R";
            this.btnRefund.Size = new Size(96, 27);
            this.btnRefund.TabIndex = 1;
            this.btnRefund.Text = "បង្វិលសង";
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new EventHandler(this.btnRefund_Click);
            // 
            // tabUsageHistory
            // 
            this.tabUsageHistory.Controls.Add(this.dgvReadingList);
            this.tabUsageHistory.Controls.Add(this.lblMsgRowNotFound);
            this.tabUsageHistory.Controls.Add(this.chtUsageHistory);
            this.tabUsageHistory.Controls.Add(this.panel4);
            this.tabUsageHistory.Location = new Point(4, 28);
            this.tabUsageHistory.Margin = new Padding(0, 3, 3, 3);
            this.tabUsageHistory.Name = "tabUsageHistory";
            this.tabUsageHistory.Padding = new Padding(1, 2, 2, 2);
            this.tabUsageHistory.Size = new Size(900, 363);
            this.tabUsageHistory.TabIndex = 6;
            this.tabUsageHistory.Text = "ប្រវត្តិការប្រើប្រាស់";
            this.tabUsageHistory.UseVisualStyleBackColor = true;

            // 
            // dgvReadingList
            // 
            this.dgvReadingList.AllowEnterToNextCell = false;
            this.dgvReadingList.AllowRowNotFound = true;
            this.dgvReadingList.AllowRowNumber = false;
            this.dgvReadingList.AllowUserToAddRows = false;
            this.dgvReadingList.AllowUserToDeleteRows = false;
            this.dgvReadingList.AllowUserToResizeRows = false;
            this.dgvReadingList.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke };
            this.dgvReadingList.BackgroundColor = Color.White;
            this.dgvReadingList.BorderStyle = BorderStyle.None;
            this.dgvReadingList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvReadingList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReadingList.Columns.AddRange(new DataGridViewColumn[] { this.colMeterClass_1, this.colFromDate, this.colToDate, this.colTotalDay, this.colTotalUsage, this.colAveragePerDay });
            this.dgvReadingList.DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = SystemColors.Window, Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = SystemColors.ControlText, SelectionBackColor = Color.FromArgb(173, 205, 239), SelectionForeColor = Color.Black, WrapMode = DataGridViewTriState.False };

            this.dgvReadingList.Dock = DockStyle.Fill;
            this.dgvReadingList.EnableHeadersVisualStyles = false;
            this.dgvReadingList.Executing = false;
            this.dgvReadingList.IgnoreDoubleClickView = false;
            this.dgvReadingList.Location = new System.Drawing.Point(1, 37);
            this.dgvReadingList.MultiSelect = false;
            this.dgvReadingList.Name = "dgvReadingList";
            this.dgvReadingList.Paging = null;

            this.dgvReadingList.ReadOnly = true;
            this.dgvReadingList.RowHeadersVisible = false;
            this.dgvReadingList.RowTemplate.Height = 28;
            this.dgvReadingList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReadingList.Size = new System.Drawing.Size(897, 324);
            this.dgvReadingList.TabIndex = 300;
            this.dgvReadingList.Visible = false;
            // 
            // colMeterClass
            // 
            this.colMeterClass_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMeterClass_1.DataPropertyName = "MeterClass";
            this.colMeterClass_1.FillWeight = 50F;
            this.colMeterClass_1.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass_1.MinimumWidth = 30;
            this.colMeterClass_1.Name = "colMeterClass_1";
            this.colMeterClass_1.ReadOnly = true;

            // 
            // colFromDate
            // 
            this.colFromDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromDate.DataPropertyName = "PreviousDate";
            this.colFromDate.HeaderText = "ចាប់ពី";
            this.colFromDate.MinimumWidth = 160;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.ReadOnly = true;
            this.colFromDate.Width = 160;
            // 
            // colToDate
            // 
            this.colToDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToDate.DataPropertyName = "CurrentDate";
            this.colToDate.HeaderText = "ដល់";
            this.colToDate.MinimumWidth = 160;
            this.colToDate.Name = "colToDate";
            this.colToDate.ReadOnly = true;
            this.colToDate.Width = 160;
            // 
            // colTotalDay
            // 
            this.colTotalDay.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTotalDay.DataPropertyName = "TotalDay";
            this.colTotalDay.HeaderText = "TotalDay";
            this.colTotalDay.MinimumWidth = 80;
            this.colTotalDay.Name = "colTotalDay";
            this.colTotalDay.ReadOnly = true;
            this.colTotalDay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalDay.Width = 80;

            // 
            // colTotalUsage
            // 
            this.colTotalUsage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalUsage.DataPropertyName = "TotalReading";
            this.colTotalUsage.HeaderText = "សរុបការប្រើប្រាស់";
            this.colTotalUsage.MinimumWidth = 160;
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.ReadOnly = true;
            this.colTotalUsage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalUsage.Width = 160;
            // 
            // colAveragePerDay
            // 
            this.colAveragePerDay.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAveragePerDay.DataPropertyName = "Average";
            this.colAveragePerDay.HeaderText = "Average";
            this.colAveragePerDay.MinimumWidth = 140;
            this.colAveragePerDay.Name = "colAveragePerDay";
            this.colAveragePerDay.ReadOnly = true;
            this.colAveragePerDay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAveragePerDay.Width = 140;
            // 
            // lblMsgRowNotFound
            // 
            this.lblMsgRowNotFound.Dock = DockStyle.Fill;
            this.lblMsgRowNotFound.ForeColor = Color.DimGray;
            this.lblMsgRowNotFound.Location = new System.Drawing.Point(1, 37);
            this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            this.lblMsgRowNotFound.Size = new System.Drawing.Size(897, 324);
            this.lblMsgRowNotFound.TabIndex = 299;
            this.lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            this.lblMsgRowNotFound.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chtUsageHistory
            // 
            this.chtUsageHistory.BackColor = Color.White;
            this.chtUsageHistory.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea() {
                AxisX = new System.Windows.Forms.DataVisualization.Charting.Axis() {
                    InterlacedColor = Color.White,
                    Interval = 1D,
                    IsInterlaced = true,
                    IsLabelAutoFit = false,
                    LabelStyle = new System.Windows.Forms.DataVisualization.Charting.LabelStyle() {
                        Angle = -45,
                        Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)))
                    },
                    MajorGrid = new System.Windows.Forms.DataVisualization.Charting.Grid() {
                        LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet
                    },
                    Title = "ទីតាំងប្រើប្រាស់ចរន្ត",
                    TitleFont = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    TitleForeColor = Color.FromArgb(135, 90, 123)
                },
                AxisY = new System.Windows.Forms.DataVisualization.Charting.Axis() {
                    IsLabelAutoFit = false,
                    LabelStyle = new System.Windows.Forms.DataVisualization.Charting.LabelStyle() {
                        Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)))
                    },
                    MajorGrid = new System.Windows.Forms.DataVisualization.Charting.Grid() {
                        LineColor = Color.LightGray,
                        LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot
                    }
                },
                InnerPlotPosition = new System.Windows.Forms.DataVisualization.Charting.ElementPosition() {
                    Auto = false,
                    Height = 80F,
                    Width = 95F,
                    X = 5F
                },
                Name = "summary",
                Position = new System.Windows.Forms.DataVisualization.Charting.ElementPosition() {
                    Auto = false,
                    Height = 80F,
                    Width = 96F,
                    X = 1F,
                    Y = 12F
                }
            });

            this.chtUsageHistory.Dock = DockStyle.Fill;
            this.chtUsageHistory.Executing = false;
            this.chtUsageHistory.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend() {
                Alignment = StringAlignment.Center,
                Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top,
                Font = new Font("Khmer OS System", 8F),
                ForeColor = Color.Blue,
                IsTextAutoFit = false,
                Name = "legend",
                Position = new System.Windows.Forms.DataVisualization.Charting.ElementPosition() {
                    Auto = false,
                    Height = 10F,
                    Width = 94F,
                    X = 6F,
                    Y = 1F
                },
                TitleAlignment = StringAlignment.Far,
                TitleFont = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)))
            });

            this.chtUsageHistory.Location = new System.Drawing.Point(1, 37);
            this.chtUsageHistory.Margin = new Padding(3, 0, 3, 0);
            this.chtUsageHistory.Name = "chtUsageHistory";
            this.chtUsageHistory.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() {
                BorderWidth = 2,
                ChartArea = "summary",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line,
                Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                IsValueShownAsLabel = true,
                LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet,
                LabelForeColor = Color.Blue,
                Legend = "legend",
                LegendText = "Kwh",
                MarkerBorderWidth = 2,
                MarkerSize = 11,
                MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle,
                Name = "Series",
                Points = {
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 100D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 50D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 70D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(4D, 30D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 80D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(6D, 76D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(7D, 34D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(8D, 54D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(9D, 37D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 758D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(11D, 65D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(12D, 89D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(13D, 54D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(14D, 87D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(15D, 87D)
                },
                SmartLabelStyle = new System.Windows.Forms.DataVisualization.Charting.SmartLabelStyle() {
                    CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None,
                    CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet
                }
            });
            this.chtUsageHistory.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() {
                BorderWidth = 2,
                ChartArea = "summary",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line,
                Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold),
                IsValueShownAsLabel = true,
                LabelForeColor = Color.Orange,
                Legend = "legend",
                LegendText = "KVar",
                MarkerSize = 10,
                MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle,
                Name = "Series2",
                Points = {
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 0D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 50D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 70D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(4D, 30D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 89D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(6D, 76D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(7D, 34D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(8D, 54D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(9D, 37D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 974D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 46D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(11D, 65D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(12D, 89D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(13D, 54D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(14D, 87D),
                    new System.Windows.Forms.DataVisualization.Charting.DataPoint(15D, 87D)
                }
            });
            this.chtUsageHistory.Size = new System.Drawing.Size(897, 324);
            this.chtUsageHistory.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.flowLayoutPanel8);
            this.panel4.Controls.Add(this.flowLayoutPanel6);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(897, 35);
            this.panel4.TabIndex = 298;


            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.rdtpReadingHistory);
            this.flowLayoutPanel8.Controls.Add(this.cboMeterClass);
            this.flowLayoutPanel8.Controls.Add(this._chkViewType);
            this.flowLayoutPanel8.Controls.Add(this.btnCopy1);
            this.flowLayoutPanel8.Controls.Add(this._btnExportHistory);
            this.flowLayoutPanel8.Dock = DockStyle.Fill;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new Size(595, 35);
            this.flowLayoutPanel8.TabIndex = 1;
            // 
            // rdtpReadingHistory
            // 
            this.rdtpReadingHistory.AutoSave = true;
            this.rdtpReadingHistory.BackgroundImageLayout = ImageLayout.None;
            this.rdtpReadingHistory.DateFilterTypes = ReportDatePicker.DateFilterType.None;
            this.rdtpReadingHistory.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdtpReadingHistory.FromDate = new DateTime(2025, 12, 28, 0, 0, 0, 0);
            this.rdtpReadingHistory.LastCustomDays = 30;
            this.rdtpReadingHistory.Location = new System.Drawing.Point(0, 3);
            this.rdtpReadingHistory.Margin = new Padding(0, 3, 0, 2);
            this.rdtpReadingHistory.Name = "rdtpReadingHistory";
            this.rdtpReadingHistory.Size = new Size(173, 27);
            this.rdtpReadingHistory.TabIndex = 7;
            this.rdtpReadingHistory.ToDate = new DateTime(2026, 1, 3, 23, 59, 59, 0);
            this.rdtpReadingHistory.Value = ReportDatePicker.DateRanges.LastCustom;
            // 
            // cboMeterClass
            // 
            this.cboMeterClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMeterClass.FormattingEnabled = true;
            this.cboMeterClass.Location = new System.Drawing.Point(176, 3);
            this.cboMeterClass.Margin = new Padding(3, 3, 0, 2);
            this.cboMeterClass.Name = "cboMeterClass";
            this.cboMeterClass.Size = new Size(173, 27);
            this.cboMeterClass.TabIndex = 10;
            // 
            // _chkViewType
            // 
            this._chkViewType.Appearance = Appearance.Button;
            this._chkViewType.BackColor = SystemColors.Window;
            this._chkViewType.Checked = true;
            this._chkViewType.CheckState = CheckState.Checked;
            this._chkViewType.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            this._chkViewType.FlatAppearance.CheckedBackColor = SystemColors.Window;
            this._chkViewType.FlatAppearance.MouseDownBackColor = SystemColors.Window;
            this._chkViewType.FlatAppearance.MouseOverBackColor = SystemColors.Window;
            this._chkViewType.FlatStyle = FlatStyle.Flat;
            this._chkViewType.Image = ((Image)(resources.GetObject("_chkViewType.Image")));
            this._chkViewType.Location = new System.Drawing.Point(352, 3);
            this._chkViewType.Margin = new Padding(3, 3, 2, 2);
            this._chkViewType.Name = "_chkViewType";
            this._chkViewType.Size = new Size(27, 27);
            this._chkViewType.TabIndex = 11;
            this._chkViewType.TextAlign = ContentAlignment.MiddleCenter;
            this._chkViewType.UseVisualStyleBackColor = false;
            // 
            // btnCopy1
            // 
            this.btnCopy1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCopy1.AutoSize = true;
            this.btnCopy1.DefaultImage = null;
            this.btnCopy1.Executing = false;
            this.btnCopy1.Image = ((Image)(resources.GetObject("btnCopy1.Image")));
            this.btnCopy1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCopy1.Location = new System.Drawing.Point(381, 2);
            this.btnCopy1.Margin = new Padding(0, 2, 1, 2);
            this.btnCopy1.Name = "btnCopy1";
            this.btnCopy1.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this.btnCopy1.ShortcutText = "C";
            this.btnCopy1.Size = new Size(31, 29);
            this.btnCopy1.TabIndex = 6;
            this.btnCopy1.UseVisualStyleBackColor = true;
            this.btnCopy1.Click += new EventHandler(this.BtnCopy_Click);
            // 
            // _btnExportHistory
            // 
            this._btnExportHistory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._btnExportHistory.AutoSize = true;
            this._btnExportHistory.DefaultImage = null;
            this._btnExportHistory.Executing = false;
            this._btnExportHistory.Image = ((Image)(resources.GetObject("_btnExportHistory.Image")));
            this._btnExportHistory.ImageAlign = ContentAlignment.MiddleLeft;
            this._btnExportHistory.Location = new System.Drawing.Point(414, 2);
            this._btnExportHistory.Margin = new Padding(1, 2, 2, 2);
            this._btnExportHistory.Name = "_btnExportHistory";
            this._btnExportHistory.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this._btnExportHistory.ShortcutText = "X";
            this._btnExportHistory.Size = new Size(32, 29);
            this._btnExportHistory.TabIndex = 300;
            this._btnExportHistory.TextAlign = ContentAlignment.MiddleRight;
            this._btnExportHistory.UseVisualStyleBackColor = true;
            this._btnExportHistory.Visible = false;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Dock = DockStyle.Right;
            this.flowLayoutPanel6.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(595, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new Size(302, 35);
            this.flowLayoutPanel6.TabIndex = 0;


            // 
            // tabMeter
            //
            this.tabMeter.Controls.Add(this.dgvMeter);
            this.tabMeter.Controls.Add(this.panelInstallationMeter);
            this.tabMeter.Location = new System.Drawing.Point(4, 28);
            this.tabMeter.Margin = new Padding(0, 3, 3, 3);
            this.tabMeter.Name = "tabMeter";
            this.tabMeter.Padding = new Padding(1, 2, 2, 2);
            this.tabMeter.Size = new Size(900, 363);
            this.tabMeter.TabIndex = 0;
            this.tabMeter.Text = "នាឡិកាស្ទង់";
            this.tabMeter.UseVisualStyleBackColor = true;
            // 
            // dgvMeter
            // 
            this.dgvMeter.AllowEnterToNextCell = false;
            this.dgvMeter.AllowRowNotFound = true;
            this.dgvMeter.AllowRowNumber = false;
            this.dgvMeter.AllowUserToAddRows = false;
            this.dgvMeter.AllowUserToDeleteRows = false;
            this.dgvMeter.AllowUserToResizeRows = false;
            this.dgvMeter.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke };
            this.dgvMeter.BackgroundColor = Color.White;
            this.dgvMeter.BorderStyle = BorderStyle.None;
            this.dgvMeter.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvMeter.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = Color.FromArgb(247, 247, 247), Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = Color.FromArgb(0, 0, 0), SelectionBackColor = SystemColors.Highlight, SelectionForeColor = SystemColors.HighlightText, WrapMode = DataGridViewTriState.True };
            this.dgvMeter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeter.Columns.AddRange(new DataGridViewColumn[] { this.Id, this.colRegisterId, this.colHistory_, this.colMeterCode, this.colTimeOfUseRegister, this.colTariff, this.colLastReading, this.colMeterClass, this.colMultiplier, this.colMeterStartUseDate, this.colMeterEndUseDate, this.colStatus_1, this.colMeterBillingFlag, this.colNote, this.colDecimalDigit, this.colReadingDigit_ });
            this.dgvMeter.Cursor = Cursors.Default;
            this.dgvMeter.DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = SystemColors.Window, Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = SystemColors.ControlText, SelectionBackColor = Color.FromArgb(173, 205, 239), SelectionForeColor = Color.Black, WrapMode = DataGridViewTriState.False };
            this.dgvMeter.Dock = DockStyle.Fill;
            this.dgvMeter.EnableHeadersVisualStyles = false;
            this.dgvMeter.Executing = false;
            this.dgvMeter.GridColor = Color.WhiteSmoke;
            this.dgvMeter.IgnoreDoubleClickView = false;
            this.dgvMeter.Location = new System.Drawing.Point(1, 36);
            this.dgvMeter.Margin = new Padding(0, 3, 3, 3);
            this.dgvMeter.MultiSelect = false;
            this.dgvMeter.Name = "dgvMeter";
            this.dgvMeter.Paging = null;

            this.dgvMeter.ReadOnly = true;
            this.dgvMeter.RowHeadersVisible = false;
            this.dgvMeter.RowHeadersWidth = 51;
            this.dgvMeter.RowTemplate.Height = 28;
            this.dgvMeter.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMeter.Size = new System.Drawing.Size(897, 325);
            this.dgvMeter.TabIndex = 0;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 125;
            // 
            // colRegisterId
            // 
            this.colRegisterId.HeaderText = "RegisterId";
            this.colRegisterId.MinimumWidth = 6;
            this.colRegisterId.Name = "colRegisterId";
            this.colRegisterId.ReadOnly = true;
            this.colRegisterId.Visible = false;
            this.colRegisterId.Width = 125;
            // 
            // colHistory_
            // 
            this.colHistory_.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colHistory_.HeaderText = "";
            this.colHistory_.Image = ((Image)(resources.GetObject("colHistory_.Image")));
            this.colHistory_.MinimumWidth = 30;
            this.colHistory_.Name = "colHistory_";
            this.colHistory_.ReadOnly = true;
            this.colHistory_.Resizable = DataGridViewTriState.True;
            this.colHistory_.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colHistory_.Visible = false;
            this.colHistory_.Width = 30;
            // 
            // colMeterCode
            // 
            this.colMeterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCode.DataPropertyName = "MeterCode";
            this.colMeterCode.HeaderText = "លេខសេរី";
            this.colMeterCode.MinimumWidth = 120;
            this.colMeterCode.Name = "colMeterCode";
            this.colMeterCode.ReadOnly = true;
            this.colMeterCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMeterCode.Width = 120;
            // 
            // colTimeOfUseRegister
            // 
            this.colTimeOfUseRegister.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colTimeOfUseRegister.DataPropertyName = "TimeOfUseRegisterCode";
            this.colTimeOfUseRegister.HeaderText = "ប្រើតាមពេល Register";
            this.colTimeOfUseRegister.MinimumWidth = 125;
            this.colTimeOfUseRegister.Name = "colTimeOfUseRegister";
            this.colTimeOfUseRegister.ReadOnly = true;
            this.colTimeOfUseRegister.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTimeOfUseRegister.Width = 125;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.DataPropertyName = "Tariff";
            this.colTariff.FillWeight = 60F;
            this.colTariff.HeaderText = "អត្រា";
            this.colTariff.MinimumWidth = 100;
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            this.colTariff.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colLastReading
            // 
            this.colLastReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastReading.DataPropertyName = "LastReading";
            this.colLastReading.HeaderText = "អំណានចុងក្រោយ";
            this.colLastReading.MinimumWidth = 100;
            this.colLastReading.Name = "colLastReading";
            this.colLastReading.ReadOnly = true;
            this.colLastReading.Resizable = DataGridViewTriState.True;
            this.colLastReading.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMeterClass
            // 
            this.colMeterClass.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMeterClass.DataPropertyName = "MeterClass";
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.MinimumWidth = 80;
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMeterClass.Width = 80;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMultiplier.DataPropertyName = "Multiplier";
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 58;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMultiplier.Width = 58;
            // 
            // colMeterStartUseDate
            // 
            this.colMeterStartUseDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterStartUseDate.DataPropertyName = "StartUseDate";
            this.colMeterStartUseDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            this.colMeterStartUseDate.MinimumWidth = 100;
            this.colMeterStartUseDate.Name = "colMeterStartUseDate";
            this.colMeterStartUseDate.ReadOnly = true;
            this.colMeterStartUseDate.Resizable = DataGridViewTriState.True;
            this.colMeterStartUseDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMeterEndUseDate
            // 
            this.colMeterEndUseDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterEndUseDate.DataPropertyName = "EndUseDate";
            this.colMeterEndUseDate.HeaderText = "ថ្ងៃឈប់ប្រើ";
            this.colMeterEndUseDate.MinimumWidth = 100;
            this.colMeterEndUseDate.Name = "colMeterEndUseDate";
            this.colMeterEndUseDate.ReadOnly = true;
            this.colMeterEndUseDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus_1
            // 
            this.colStatus_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus_1.DataPropertyName = "InstallationMeterStatus";
            this.colStatus_1.HeaderText = "ស្ថានភាព";
            this.colStatus_1.MinimumWidth = 100;
            this.colStatus_1.Name = "colStatus_1";
            this.colStatus_1.ReadOnly = true;
            this.colStatus_1.Resizable = DataGridViewTriState.True;
            // 
            // colMeterBillingFlag
            // 
            this.colMeterBillingFlag.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMeterBillingFlag.DataPropertyName = "BillingFlag";
            this.colMeterBillingFlag.HeaderText = "ចេញវិក.";
            this.colMeterBillingFlag.Name = "colMeterBillingFlag";
            this.colMeterBillingFlag.ReadOnly = true;
            this.colMeterBillingFlag.Width = 73;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "សម្គាល់";
            this.colNote.MinimumWidth = 100;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // colDecimalDigit
            // 
            this.colDecimalDigit.DataPropertyName = "DecimalDigit";
            this.colDecimalDigit.HeaderText = "DecimalDigit";
            this.colDecimalDigit.Name = "colDecimalDigit";
            this.colDecimalDigit.ReadOnly = true;
            this.colDecimalDigit.Visible = false;
            // 
            // colReadingDigit_
            // 
            this.colReadingDigit_.DataPropertyName = "ReadingDigit";
            this.colReadingDigit_.HeaderText = "";
            this.colReadingDigit_.Name = "colReadingDigit_";
            this.colReadingDigit_.ReadOnly = true;
            this.colReadingDigit_.Visible = false;
            // 
            // panelInstallationMeter
            // 
            this.panelInstallationMeter.Controls.Add(this.flowLayoutPanel16);
            this.panelInstallationMeter.Controls.Add(this.flowLayoutPanel12);
            this.panelInstallationMeter.Dock = DockStyle.Top;
            this.panelInstallationMeter.Location = new System.Drawing.Point(1, 2);
            this.panelInstallationMeter.Name = "panelInstallationMeter";
            this.panelInstallationMeter.Size = new Size(897, 34);
            this.panelInstallationMeter.TabIndex = 2;
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.Controls.Add(this.cboMeterStatus);
            this.flowLayoutPanel16.Dock = DockStyle.Fill;
            this.flowLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new Size(587, 34);
            this.flowLayoutPanel16.TabIndex = 14;
            // 
            // cboMeterStatus
            // 
            this.cboMeterStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMeterStatus.FormattingEnabled = true;
            this.cboMeterStatus.Location = new System.Drawing.Point(0, 3);
            this.cboMeterStatus.Margin = new Padding(0, 3, 0, 2);
            this.cboMeterStatus.Name = "cboMeterStatus";
            this.cboMeterStatus.Size = new Size(173, 27);
            this.cboMeterStatus.TabIndex = 14;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.btnEdit);
            this.flowLayoutPanel12.Controls.Add(this.btnReadingLog);
            this.flowLayoutPanel12.Dock = DockStyle.Right;
            this.flowLayoutPanel12.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(587, 0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new Size(310, 34);
            this.flowLayoutPanel12.TabIndex = 13;
            // 
            // btnEdit
            // 
            this.btnEdit.DefaultImage = null;
            this.btnEdit.Executing = false;
            this.btnEdit.Location = new System.Drawing.Point(220, 3);
            this.btnEdit.Margin = new Padding(0, 3, 0, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this.btnEdit.ShortcutText = "O";
            this.btnEdit.Size = new Size(90, 27);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "កែប្រែ";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnReadingLog
            // 
            this.btnReadingLog.DefaultImage = null;
            this.btnReadingLog.Executing = false;
            this.btnReadingLog.Location = new System.Drawing.Point(128, 3);
            this.btnReadingLog.Margin = new Padding(0, 3, 2, 3);
            this.btnReadingLog.Name = "btnReadingLog";
            this.btnReadingLog.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this.btnReadingLog.ShortcutText = "L";
            this.btnReadingLog.Size = new Size(90, 27);
            this.btnReadingLog.TabIndex = 1;
            this.btnReadingLog.Text = "ប្រវត្តិអំណាន";
            this.btnReadingLog.UseVisualStyleBackColor = true;
            this.btnReadingLog.Click += new EventHandler(this.btnReadingLog_Click);
            // 
            // tabFixedCharge
            // 
            this.tabFixedCharge.Controls.Add(this.dgvFixedCharge);
            this.tabFixedCharge.Controls.Add(this.panel8);
            this.tabFixedCharge.Location = new System.Drawing.Point(4, 28);
            this.tabFixedCharge.Margin = new Padding(0, 3, 3, 3);
            this.tabFixedCharge.Name = "tabFixedCharge";
            this.tabFixedCharge.Padding = new Padding(1, 2, 2, 2);
            this.tabFixedCharge.Size = new Size(900, 363);
            this.tabFixedCharge.TabIndex = 2;
            this.tabFixedCharge.Text = "ការគិតប្រាក់ថេរ";
            this.tabFixedCharge.UseVisualStyleBackColor = true;
            // 
            // dgvFixedCharge
            // 
            this.dgvFixedCharge.AllowEnterToNextCell = false;
            this.dgvFixedCharge.AllowRowNotFound = true;
            this.dgvFixedCharge.AllowRowNumber = false;
            this.dgvFixedCharge.AllowUserToAddRows = false;
            this.dgvFixedCharge.AllowUserToDeleteRows = false;
            this.dgvFixedCharge.AllowUserToResizeRows = false;
            this.dgvFixedCharge.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke };
            this.dgvFixedCharge.BackgroundColor = Color.White;
            this.dgvFixedCharge.BorderStyle = BorderStyle.None;
            this.dgvFixedCharge.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvFixedCharge.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = Color.FromArgb(247, 247, 247), Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = Color.FromArgb(0, 0, 0), SelectionBackColor = SystemColors.Highlight, SelectionForeColor = SystemColors.HighlightText, WrapMode = DataGridViewTriState.True };
            this.dgvFixedCharge.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFixedCharge.Columns.AddRange(new DataGridViewColumn[] { this.colFixedChargeId, this.colFixedCharge, this.colValue, this.colQuantity, this.colActivatedDate, this.colLastChargeDate, this.colStatus, this.colNote_1 });
            this.dgvFixedCharge.Cursor = Cursors.Default;
            this.dgvFixedCharge.DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = SystemColors.Window, Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = SystemColors.ControlText, SelectionBackColor = Color.FromArgb(173, 205, 239), SelectionForeColor = Color.Black, WrapMode = DataGridViewTriState.False };
            this.dgvFixedCharge.Dock = DockStyle.Fill;
            this.dgvFixedCharge.EnableHeadersVisualStyles = false;
            this.dgvFixedCharge.Executing = false;
            this.dgvFixedCharge.GridColor = Color.WhiteSmoke;
            this.dgvFixedCharge.IgnoreDoubleClickView = false;
            this.dgvFixedCharge.Location = new System.Drawing.Point(1, 36);
            this.dgvFixedCharge.Margin = new Padding(0, 3, 3, 3);
            this.dgvFixedCharge.MultiSelect = false;
            this.dgvFixedCharge.Name = "dgvFixedCharge";
            this.dgvFixedCharge.Paging = null;

            this.dgvFixedCharge.ReadOnly = true;
            this.dgvFixedCharge.RowHeadersVisible = false;
            this.dgvFixedCharge.RowHeadersWidth = 51;
            this.dgvFixedCharge.RowTemplate.Height = 28;
            this.dgvFixedCharge.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFixedCharge.Size = new System.Drawing.Size(897, 325);
            this.dgvFixedCharge.TabIndex = 0;
            // 
            // colFixedChargeId
            // 
            this.colFixedChargeId.DataPropertyName = "Id";
            this.colFixedChargeId.HeaderText = "FixedChargeId";
            this.colFixedChargeId.MinimumWidth = 6;
            this.colFixedChargeId.Name = "colFixedChargeId";
            this.colFixedChargeId.ReadOnly = true;
            this.colFixedChargeId.Visible = false;
            this.colFixedChargeId.Width = 125;
            // 
            // colFixedCharge
            // 
            this.colFixedCharge.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colFixedCharge.DataPropertyName = "FixedCharge";
            this.colFixedCharge.FillWeight = 40F;
            this.colFixedCharge.HeaderText = "ការគិតប្រាក់ថេរ";
            this.colFixedCharge.MinimumWidth = 100;
            this.colFixedCharge.Name = "colFixedCharge";
            this.colFixedCharge.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.DataPropertyName = "FixedChargeValue";
            this.colValue.HeaderText = "តម្លៃ";
            this.colValue.MinimumWidth = 6;
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Visible = false;
            this.colValue.Width = 125;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 100;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            // 
            // colActivatedDate
            // 
            this.colActivatedDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colActivatedDate.DataPropertyName = "EffectiveDate";
            this.colActivatedDate.HeaderText = "ថ្ងៃចាប់ផ្តើមប្រើ";
            this.colActivatedDate.MinimumWidth = 100;
            this.colActivatedDate.Name = "colActivatedDate";
            this.colActivatedDate.ReadOnly = true;
            this.colActivatedDate.Width = 102;
            // 
            // colLastChargeDate
            // 
            this.colLastChargeDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastChargeDate.DataPropertyName = "LastChargeDate";
            this.colLastChargeDate.HeaderText = "ថ្ងៃគិតប្រាក់ចុងក្រោយ";
            this.colLastChargeDate.MinimumWidth = 100;
            this.colLastChargeDate.Name = "colLastChargeDate";
            this.colLastChargeDate.ReadOnly = true;
            this.colLastChargeDate.Width = 134;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = DataGridViewTriState.True;
            // 
            // colNote
            // 
            this.colNote_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.DataPropertyName = "Note";
            this.colNote_1.FillWeight = 60F;
            this.colNote_1.HeaderText = "សម្គាល់";
            this.colNote_1.MinimumWidth = 6;
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.ReadOnly = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.flowLayoutPanel17);
            this.panel8.Controls.Add(this.flowLayoutPanel13);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(1, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(897, 34);
            this.panel8.TabIndex = 3;
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.Controls.Add(this.cboFixedChargeStatus);
            this.flowLayoutPanel17.Dock = DockStyle.Fill;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new Size(651, 34);
            this.flowLayoutPanel17.TabIndex = 15;
            // 
            // cboFixedChargeStatus
            // 
            this.cboFixedChargeStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFixedChargeStatus.FormattingEnabled = true;
            this.cboFixedChargeStatus.Location = new System.Drawing.Point(0, 3);
            this.cboFixedChargeStatus.Margin = new Padding(0, 3, 0, 2);
            this.cboFixedChargeStatus.Name = "cboFixedChargeStatus";
            this.cboFixedChargeStatus.Size = new Size(173, 27);
            this.cboFixedChargeStatus.TabIndex = 14;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.btnEdit_1);
            this.flowLayoutPanel13.Dock = DockStyle.Right;
            this.flowLayoutPanel13.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(651, 0);
            this.flowLayoutPanel13.Margin = new Padding(3, 3, 2, 3);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new Size(246, 34);
            this.flowLayoutPanel13.TabIndex = 13;
            // 
            // btnEdit_1
            // 
            this.btnEdit_1.DefaultImage = null;
            this.btnEdit_1.Executing = false;
            this.btnEdit_1.Location = new System.Drawing.Point(156, 3);
            this.btnEdit_1.Margin = new Padding(0, 3, 0, 3);
            this.btnEdit_1.Name = "btnEdit_1";
            this.btnEdit_1.ShortcutAligment = ExButtonLoading.Aligment.RightBottom;
            this.btnEdit_1.ShortcutText = "O";
            this.btnEdit_1.Size = new Size(90, 27);
            this.btnEdit_1.TabIndex = 0;
            this.btnEdit_1.Text = "កែប្រែ";
            this.btnEdit_1.UseVisualStyleBackColor = true;
            this.btnEdit_1.Click += new EventHandler(this.btnEdit_1_Click);
            // 
            // tabDocument
            // 
            this.tabDocument.Controls.Add(this.fileAttachment);
            this.tabDocument.Location = new System.Drawing.Point(4, 28);
            this.tabDocument.Name = "tabDocument";
            this.tabDocument.Padding = new Padding(2);
            this.tabDocument.Size = new Size(900, 363);
            this.tabDocument.TabIndex = 3;
            this.tabDocument.Text = "ឯកសារផ្សេងៗ";
            this.tabDocument.UseVisualStyleBackColor = true;
            // 
            // fileAttachment
            // 
            this.fileAttachment.AllowDrop = true;
            this.fileAttachment.BackColor = Color.Transparent;
            this.fileAttachment.CanAdd = true;
            this.fileAttachment.CanEdit = true;
            this.fileAttachment.CanRemove = true;
            this.fileAttachment.CanView = true;
            this.fileAttachment.Dock = DockStyle.Fill;
            this.fileAttachment.Executing = false;
            this.fileAttachment.Filter = resources.GetString("fileAttachment.Filter");
            this.fileAttachment.IsLoading = false;
            this.fileAttachment.Location = new System.Drawing.Point(2, 2);
            this.fileAttachment.Margin = new Padding(0);
            this.fileAttachment.MaxFileCount = 0;
            this.fileAttachment.MaxFileSize = 0L;
            this.fileAttachment.MenuStyle = ExFile.MenuStyles.LinkLabel;
            this.fileAttachment.Name = "fileAttachment";
            this.fileAttachment.ShowContainerBorder = false;
            this.fileAttachment.Size = new Size(896, 359);
            this.fileAttachment.TabIndex = 0;
            // 
            // tabDigitalBill
            // 
            this.tabDigitalBill.Controls.Add(this.dgvConsumerActivities);
            this.tabDigitalBill.Controls.Add(this.pagination);
            this.tabDigitalBill.Controls.Add(this.panel7);
            this.tabDigitalBill.Location = new System.Drawing.Point(4, 28);
            this.tabDigitalBill.Name = "tabDigitalBill";
            this.tabDigitalBill.Padding = new Padding(3);
            this.tabDigitalBill.Size = new Size(900, 363);
            this.tabDigitalBill.TabIndex = 7;
            this.tabDigitalBill.Text = "Digital";
            this.tabDigitalBill.UseVisualStyleBackColor = true;
            // 
            // dgvConsumerActivities
            // 
            this.dgvConsumerActivities.AllowUserToAddRows = false;
            this.dgvConsumerActivities.AllowUserToDeleteRows = false;
            this.dgvConsumerActivities.AllowUserToResizeRows = false;
            this.dgvConsumerActivities.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke };
            this.dgvConsumerActivities.BackgroundColor = Color.White;
            this.dgvConsumerActivities.BorderStyle = BorderStyle.None;
            this.dgvConsumerActivities.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvConsumerActivities.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvConsumerActivities.ColumnHeadersHeight = 25;
            this.dgvConsumerActivities.Columns.AddRange(new DataGridViewColumn[] { this.colEditor, this.colDate, this.colTransaction, this.colOldValue, this.colNewValue });
            this.dgvConsumerActivities.Dock = DockStyle.Fill;
            this.dgvConsumerActivities.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvConsumerActivities.EnableHeadersVisualStyles = false;
            this.dgvConsumerActivities.Executing = false;
            this.dgvConsumerActivities.ImageList = null;
            this.dgvConsumerActivities.Location = new System.Drawing.Point(3, 37);
            this.dgvConsumerActivities.MultiSelect = false;
            this.dgvConsumerActivities.Name = "dgvConsumerActivities";
            this.dgvConsumerActivities.RowHeadersVisible = false;
            this.dgvConsumerActivities.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvConsumerActivities.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumerActivities.ShowLines = false;
            this.dgvConsumerActivities.Size = new Size(894, 290);
            this.dgvConsumerActivities.TabIndex = 5;
            // 
            // colEditor
            // 
            this.colEditor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEditor.DefaultNodeImage = null;
            this.colEditor.FillWeight = 40F;
            this.colEditor.HeaderText = "Editor";
            this.colEditor.Name = "colEditor";
        }

        #endregion
    }
}
