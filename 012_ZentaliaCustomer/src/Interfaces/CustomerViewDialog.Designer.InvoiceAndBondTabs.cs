/*
 * Sets up the invoice and bond tabs: data-bound grids, a stacked-column chart, totals panels and
 * toolbar buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog
    {
        private void InitializeComponentPart2()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerViewDialog));
            System.Windows.Forms.DataVisualization.Charting.ChartArea statisticArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend division = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            //
            // tabInvoice
            //
            this.tabInvoice.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tabInvoice.Name = "tabInvoice";
            this.tabInvoice.Padding = new System.Windows.Forms.Padding(1, 2, 2, 2);
            this.tabInvoice.Size = new System.Drawing.Size(900, 363);
            this.tabInvoice.TabIndex = 4;
            this.tabInvoice.Text = "វិក្កយបត្រ";
            this.tabInvoice.UseVisualStyleBackColor = true;

            //
            // panel3
            //
            this.panel3.Controls.Add(this.dgvInvoice);
            this.panel3.Controls.Add(this.chtInvoiceHistory);
            this.panel3.Controls.Add(this.panelTotal);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(897, 325);
            this.panel3.TabIndex = 12;

            //
            // dgvInvoice
            //
            this.dgvInvoice.AllowEnterToNextCell = false;
            this.dgvInvoice.AllowRowNotFound = true;
            this.dgvInvoice.AllowRowNumber = false;
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.AllowUserToResizeRows = false;
            this.dgvInvoice.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInvoice.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInvoice.BackgroundColor = System.Drawing.Color.White;
            this.dgvInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInvoice.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInvoice.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvInvoice.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvoiceId,
            this.colInvoiceType,
            this.colInvoiceDate,
            this.colCreateBy,
            this.__colInvIsDigitalBill,
            this.colInvoiceNo,
            this.colInvoiceTitle,
            this.colBillGateWaySyncStatus,
            this.colDueDate,
            this.colTotalAmount,
            this.colPayableAmount,
            this.colCurrency_,
            this.colInvoicePrinting_,
            this.colInvoiceStatus,
            this.colIsReversable});
            this.dgvInvoice.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvInvoice.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInvoice.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInvoice.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dgvInvoice.DefaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvInvoice.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInvoice.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            this.dgvInvoice.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvInvoice.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvoice.EnableHeadersVisualStyles = false;
            this.dgvInvoice.Executing = false;
            this.dgvInvoice.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInvoice.IgnoreDoubleClickView = false;
            this.dgvInvoice.Location = new System.Drawing.Point(0, 0);
            this.dgvInvoice.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dgvInvoice.MultiSelect = false;
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.Paging = null;
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.RowHeadersVisible = false;
            this.dgvInvoice.RowHeadersWidth = 51;
            this.dgvInvoice.RowTemplate.Height = 28;
            this.dgvInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoice.Size = new System.Drawing.Size(897, 275);
            this.dgvInvoice.TabIndex = 4;

            //
            // colInvoiceId
            //
            this.colInvoiceId.DataPropertyName = "Id";
            this.colInvoiceId.HeaderText = "colInvoiceId";
            this.colInvoiceId.MinimumWidth = 6;
            this.colInvoiceId.Name = "colInvoiceId";
            this.colInvoiceId.ReadOnly = true;
            this.colInvoiceId.Visible = false;
            this.colInvoiceId.Width = 125;

            //
            // colInvoiceType
            //
            this.colInvoiceType.DataPropertyName = "InvoiceType";
            this.colInvoiceType.HeaderText = "InvoiceType";
            this.colInvoiceType.Name = "colInvoiceType";
            this.colInvoiceType.ReadOnly = true;
            this.colInvoiceType.Visible = false;

            //
            // colInvoiceDate
            //
            this.colInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoiceDate.DataPropertyName = "InvoiceDate";
            this.colInvoiceDate.HeaderText = "ថ្ងៃធ្វើ";
            this.colInvoiceDate.MinimumWidth = 100;
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.ReadOnly = true;

            //
            // colCreateBy
            //
            this.colCreateBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCreateBy.DataPropertyName = "CreatedBy";
            this.colCreateBy.HeaderText = "ធ្វើដោយ";
            this.colCreateBy.MinimumWidth = 100;
            this.colCreateBy.Name = "colCreateBy";
            this.colCreateBy.ReadOnly = true;

            //
            // __colInvIsDigitalBill
            //
            this.__colInvIsDigitalBill.DataPropertyName = "IsDigitalBill";
            this.__colInvIsDigitalBill.HeaderText = "";
            this.__colInvIsDigitalBill.Name = "__colInvIsDigitalBill";
            this.__colInvIsDigitalBill.ReadOnly = true;
            this.__colInvIsDigitalBill.Visible = false;

            //
            // colInvoiceNo
            //
            this.colInvoiceNo.ActiveLinkColor = System.Drawing.Color.Blue;
            this.colInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoiceNo.DataPropertyName = "InvoiceNo";
            this.colInvoiceNo.HeaderText = "លេខវិក្កយបត្រ";
            this.colInvoiceNo.Image = null;
            this.colInvoiceNo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colInvoiceNo.MinimumWidth = 100;
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.ReadOnly = true;
            this.colInvoiceNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInvoiceNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colInvoiceNo.VisitedLinkColor = System.Drawing.Color.Blue;
            this.colInvoiceNo.Width = 102;

            //
            // colInvoiceTitle
            //
            this.colInvoiceTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInvoiceTitle.DataPropertyName = "Title";
            this.colInvoiceTitle.FillWeight = 40F;
            this.colInvoiceTitle.HeaderText = "ឈ្មោះ";
            this.colInvoiceTitle.MinimumWidth = 200;
            this.colInvoiceTitle.Name = "colInvoiceTitle";
            this.colInvoiceTitle.ReadOnly = true;

            //
            // colBillGateWaySyncStatus
            //            
            this.colBillGateWaySyncStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillGateWaySyncStatus.DataPropertyName = "BillGateWaySyncStatus";
            this.colBillGateWaySyncStatus.HeaderText = "BillGateWaySyncStatus";
            this.colBillGateWaySyncStatus.MinimumWidth = 100;
            this.colBillGateWaySyncStatus.Name = "colBillGateWaySyncStatus";
            this.colBillGateWaySyncStatus.ReadOnly = true;
            this.colBillGateWaySyncStatus.Visible = false;
            this.colBillGateWaySyncStatus.Width = 148;

            //
            // colDueDate
            //
            this.colDueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDueDate.DataPropertyName = "DueDate";
            this.colDueDate.HeaderText = "ថ្អៃផុតកំណត់";
            this.colDueDate.MinimumWidth = 100;
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.ReadOnly = true;
            this.colDueDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            //
            // colTotalAmount
            //
            this.colTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalAmount.DataPropertyName = "TotalAmount";
            this.colTotalAmount.HeaderText = "ទឹកប្រាក់សរុប";
            this.colTotalAmount.MinimumWidth = 100;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.ReadOnly = true;

            //
            // colPayableAmount
            //
            this.colPayableAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPayableAmount.DataPropertyName = "UnpaidAmount";
            this.colPayableAmount.HeaderText = "ទឹកប្រាក់ត្រូវទូទាត់";
            this.colPayableAmount.MinimumWidth = 100;
            this.colPayableAmount.Name = "colPayableAmount";
            this.colPayableAmount.ReadOnly = true;
            this.colPayableAmount.Width = 118;

            //
            // colCurrency_
            //
            this.colCurrency_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency_.DataPropertyName = "Currency";
            this.colCurrency_.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.colCurrency_.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCurrency_.HeaderText = "";
            this.colCurrency_.MinimumWidth = 32;
            this.colCurrency_.Name = "colCurrency_";
            this.colCurrency_.ReadOnly = true;
            this.colCurrency_.Visible = false;
            this.colCurrency_.Width = 32;

            //
            // colInvoicePrinting_
            //
            this.colInvoicePrinting_.HeaderText = "";
            this.colInvoicePrinting_.Image = ((System.Drawing.Image)(resources.GetObject("colInvoicePrinting_.Image")));
            this.colInvoicePrinting_.MinimumWidth = 20;
            this.colInvoicePrinting_.Name = "colInvoicePrinting_";
            this.colInvoicePrinting_.ReadOnly = true;
            this.colInvoicePrinting_.Width = 20;

            //
            // colInvoiceStatus
            //
            this.colInvoiceStatus.DataPropertyName = "InvoiceStatus";
            this.colInvoiceStatus.HeaderText = "InvoiceStatus";
            this.colInvoiceStatus.MinimumWidth = 6;
            this.colInvoiceStatus.Name = "colInvoiceStatus";
            this.colInvoiceStatus.ReadOnly = true;
            this.colInvoiceStatus.Visible = false;
            this.colInvoiceStatus.Width = 125;

            //
            // colIsReversable
            //
            this.colIsReversable.DataPropertyName = "IsReversable";
            this.colIsReversable.HeaderText = "IsReversable";
            this.colIsReversable.Name = "colIsReversable";
            this.colIsReversable.ReadOnly = true;
            this.colIsReversable.Visible = false;

            //
            // chtInvoiceHistory
            //
            statisticArea.AxisX.IsLabelAutoFit = false;
            statisticArea.AxisX.LabelStyle.Angle = -40;
            statisticArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Khmer OS System", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statisticArea.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            statisticArea.AxisY.IsLabelAutoFit = false;
            statisticArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Khmer OS System", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statisticArea.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            statisticArea.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            statisticArea.InnerPlotPosition.Auto = false;
            statisticArea.InnerPlotPosition.Height = 80F;
            statisticArea.InnerPlotPosition.Width = 94F;
            statisticArea.InnerPlotPosition.X = 5F;
            statisticArea.InnerPlotPosition.Y = 3F;
            statisticArea.Name = "statistic";
            statisticArea.Position.Auto = false;
            statisticArea.Position.Height = 84F;
            statisticArea.Position.Width = 94F;
            statisticArea.Position.X = 3F;
            statisticArea.Position.Y = 12F;
            this.chtInvoiceHistory.ChartAreas.Add(statisticArea);
            this.chtInvoiceHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chtInvoiceHistory.Executing = false;
            division.Alignment = System.Drawing.StringAlignment.Center;
            division.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            division.Font = new System.Drawing.Font("Khmer OS System", 8F);
            division.IsTextAutoFit = false;
            division.Name = "division";
            division.Position.Auto = false;
            division.Position.Height = 9F;
            division.Position.Width = 94F;
            division.Position.X = 6F;
            division.Position.Y = 3F;
            division.TitleFont = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtInvoiceHistory.Legends.Add(division);
            this.chtInvoiceHistory.Location = new System.Drawing.Point(0, 0);
            this.chtInvoiceHistory.Name = "chtInvoiceHistory";
            series1.BorderWidth = 2;
            series1.ChartArea = "statistic";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.Legend = "division";
            series1.LegendText = "SOLRAZO (សរុប 100000000KHR)";
            series1.MarkerSize = 10;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "Series";
            series2.BorderWidth = 2;
            series2.ChartArea = "statistic";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series2.IsValueShownAsLabel = true;
            series2.Legend = "division";
            series2.LegendText = "CTR(សរុប 100000000KHR)";
            series2.MarkerSize = 10;
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "Series1";
            series3.BorderWidth = 2;
            series3.ChartArea = "statistic";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series3.IsValueShownAsLabel = true;
            series3.Legend = "division";
            series3.LegendText = "Other(សរុប 100000000000KHR)";
            series3.MarkerSize = 10;
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "Series2";
            this.chtInvoiceHistory.Series.Add(series1);
            this.chtInvoiceHistory.Series.Add(series2);
            this.chtInvoiceHistory.Series.Add(series3);
            this.chtInvoiceHistory.Size = new System.Drawing.Size(897, 275);
            this.chtInvoiceHistory.TabIndex = 7;

            //
            // panelTotal
            //
            this.panelTotal.BackColor = System.Drawing.Color.Transparent;
            this.panelTotal.Controls.Add(this.flFimalBalance);
            this.panelTotal.Controls.Add(this.flowLayoutPanel14);
            this.panelTotal.Controls.Add(this.lblFinalBalance);
            this.panelTotal.Controls.Add(this.lblTotalInvoiceAmount);
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal.Location = new System.Drawing.Point(0, 275);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(2);
            this.panelTotal.Size = new System.Drawing.Size(897, 50);
            this.panelTotal.TabIndex = 8;

            //
            // flFimalBalance
            //
            this.flFimalBalance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flFimalBalance.BackColor = System.Drawing.SystemColors.Info;
            this.flFimalBalance.Controls.Add(this.lblPaidCurrency_);
            this.flFimalBalance.Controls.Add(this.lblTotalPaid_);
            this.flFimalBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flFimalBalance.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flFimalBalance.Location = new System.Drawing.Point(696, 26);
            this.flFimalBalance.Name = "flFimalBalance";
            this.flFimalBalance.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.flFimalBalance.Size = new System.Drawing.Size(197, 24);
            this.flFimalBalance.TabIndex = 302;
            this.flFimalBalance.Click += new System.EventHandler(flFimalBalance_Click);

            //
            // lblPaidCurrency_
            //
            this.lblPaidCurrency_.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblPaidCurrency_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaidCurrency_.AutoSize = true;
            this.lblPaidCurrency_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblPaidCurrency_.LinkColor = System.Drawing.SystemColors.WindowText;
            this.lblPaidCurrency_.Location = new System.Drawing.Point(194, 3);
            this.lblPaidCurrency_.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblPaidCurrency_.Name = "lblPaidCurrency_";
            this.lblPaidCurrency_.RightSpace = 10;
            this.lblPaidCurrency_.ShortcutText = "";
            this.lblPaidCurrency_.ShowShortcutText = false;
            this.lblPaidCurrency_.Size = new System.Drawing.Size(3, 19);
            this.lblPaidCurrency_.TabIndex = 301;
            this.lblPaidCurrency_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaidCurrency_.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblPaidCurrency_.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPaidCurrency__LinkClicked);

            //
            // lblTotalPaid_
            //
            this.lblTotalPaid_.AutoSize = true;
            this.lblTotalPaid_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPaid_.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblTotalPaid_.LinkColor = System.Drawing.Color.Blue;
            this.lblTotalPaid_.Location = new System.Drawing.Point(175, 1);
            this.lblTotalPaid_.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalPaid_.Name = "lblTotalPaid_";
            this.lblTotalPaid_.Size = new System.Drawing.Size(19, 20);
            this.lblTotalPaid_.TabIndex = 302;
            this.lblTotalPaid_.TabStop = true;
            this.lblTotalPaid_.Text = "0";
            this.lblTotalPaid_.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblTotalPaid__LinkClicked);

            //
            // flowLayoutPanel14
            //
            this.flowLayoutPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel14.Controls.Add(this.lblTotalCurrency_);
            this.flowLayoutPanel14.Controls.Add(this.lblTotalAmount_);
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(696, 3);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.flowLayoutPanel14.Size = new System.Drawing.Size(197, 24);
            this.flowLayoutPanel14.TabIndex = 301;

            //
            // lblTotalCurrency_
            //
            this.lblTotalCurrency_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalCurrency_.AutoSize = true;
            this.lblTotalCurrency_.Location = new System.Drawing.Point(194, 3);
            this.lblTotalCurrency_.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblTotalCurrency_.Name = "lblTotalCurrency_";
            this.lblTotalCurrency_.Required = false;
            this.lblTotalCurrency_.Size = new System.Drawing.Size(3, 19);
            this.lblTotalCurrency_.TabIndex = 298;
            this.lblTotalCurrency_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // lblTotalAmount_
            //
            this.lblTotalAmount_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalAmount_.AutoSize = true;
            this.lblTotalAmount_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmount_.Location = new System.Drawing.Point(172, 1);
            this.lblTotalAmount_.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalAmount_.Name = "lblTotalAmount_";
            this.lblTotalAmount_.Required = false;
            this.lblTotalAmount_.Size = new System.Drawing.Size(22, 20);
            this.lblTotalAmount_.TabIndex = 299;
            this.lblTotalAmount_.Text = "0";
            this.lblTotalAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // lblFinalBalance
            //
            this.lblFinalBalance.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.lblFinalBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFinalBalance.AutoSize = true;
            this.lblFinalBalance.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblFinalBalance.LinkColor = System.Drawing.SystemColors.WindowText;
            this.lblFinalBalance.Location = new System.Drawing.Point(574, 29);
            this.lblFinalBalance.Name = "lblFinalBalance";
            this.lblFinalBalance.RightSpace = 10;
            this.lblFinalBalance.ShortcutText = "H";
            this.lblFinalBalance.ShowShortcutText = true;
            this.lblFinalBalance.Size = new System.Drawing.Size(110, 19);
            this.lblFinalBalance.TabIndex = 298;
            this.lblFinalBalance.TabStop = true;
            this.lblFinalBalance.Text = "សមតុល្យចុងក្រោយ៖";
            this.lblFinalBalance.VisitedLinkColor = System.Drawing.SystemColors.WindowText;

            //
            // lblTotalInvoiceAmount
            //
            this.lblTotalInvoiceAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(574, 6);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(82, 19);
            this.lblTotalInvoiceAmount.TabIndex = 297;
            this.lblTotalInvoiceAmount.Text = "សរុបទឹកប្រាក់៖";

            //
            // panel2
            //
            this.panel2.Controls.Add(this.flowLayoutPanel7);
            this.panel2.Controls.Add(this.flowLayoutPanel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(897, 34);
            this.panel2.TabIndex = 13;

            //
            // flowLayoutPanel7
            //
            this.flowLayoutPanel7.Controls.Add(this.cboInvoiceStatus);
            this.flowLayoutPanel7.Controls.Add(this.rdtp);
            this.flowLayoutPanel7.Controls.Add(this.cboCurrency);
            this.flowLayoutPanel7.Controls.Add(this.chkSwitchInvoiceView_);
            this.flowLayoutPanel7.Controls.Add(this.btnCopy_);
            this.flowLayoutPanel7.Controls.Add(this.btnExportAsExcel_);
            this.flowLayoutPanel7.Controls.Add(this.btnDisplayColumn_);
            this.flowLayoutPanel7.Controls.Add(this.chkIsVisibleArchive);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(740, 34);
            this.flowLayoutPanel7.TabIndex = 13;

            //
            // cboInvoiceStatus
            //
            this.cboInvoiceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInvoiceStatus.FormattingEnabled = true;
            this.cboInvoiceStatus.Location = new System.Drawing.Point(0, 3);
            this.cboInvoiceStatus.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.cboInvoiceStatus.Name = "cboInvoiceStatus";
            this.cboInvoiceStatus.Size = new System.Drawing.Size(140, 27);
            this.cboInvoiceStatus.TabIndex = 6;

            //
            // rdtp
            //
            this.rdtp.AutoSave = true;
            this.rdtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.Day;
            this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtp.FromDate = new System.DateTime(2025, 12, 28, 0, 0, 0, 0);
            this.rdtp.LastCustomDays = 30;
            this.rdtp.Location = new System.Drawing.Point(143, 3);
            this.rdtp.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.rdtp.Name = "rdtp";
            this.rdtp.Size = new System.Drawing.Size(173, 27);
            this.rdtp.TabIndex = 5;
            this.rdtp.ToDate = new System.DateTime(2026, 1, 3, 23, 59, 59, 0);
            this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.LastMonth;

            //
            // cboCurrency
            //
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(319, 3);
            this.cboCurrency.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(140, 27);
            this.cboCurrency.TabIndex = 10;
            this.cboCurrency.Visible = false;

            //
            // chkSwitchInvoiceView_
            //
            this.chkSwitchInvoiceView_.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSwitchInvoiceView_.BackColor = System.Drawing.SystemColors.Window;
            this.chkSwitchInvoiceView_.Checked = true;
            this.chkSwitchInvoiceView_.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSwitchInvoiceView_.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.chkSwitchInvoiceView_.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Window;
            this.chkSwitchInvoiceView_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.chkSwitchInvoiceView_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.chkSwitchInvoiceView_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSwitchInvoiceView_.Image = ((System.Drawing.Image)(resources.GetObject("chkSwitchInvoiceView_.Image")));
            this.chkSwitchInvoiceView_.Location = new System.Drawing.Point(462, 3);
            this.chkSwitchInvoiceView_.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.chkSwitchInvoiceView_.Name = "chkSwitchInvoiceView_";
            this.chkSwitchInvoiceView_.Size = new System.Drawing.Size(27, 27);
            this.chkSwitchInvoiceView_.TabIndex = 9;
            this.chkSwitchInvoiceView_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSwitchInvoiceView_.UseVisualStyleBackColor = false;

            //
            // btnCopy_
            //
            this.btnCopy_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy_.AutoSize = true;
            this.btnCopy_.DefaultImage = null;
            this.btnCopy_.Executing = false;
            this.btnCopy_.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy_.Image")));
            this.btnCopy_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy_.Location = new System.Drawing.Point(491, 2);
            this.btnCopy_.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnCopy_.Name = "btnCopy_";
            this.btnCopy_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnCopy_.ShortcutText = "C";
            this.btnCopy_.Size = new System.Drawing.Size(31, 29);
            this.btnCopy_.TabIndex = 298;
            this.btnCopy_.UseVisualStyleBackColor = true;
            this.btnCopy_.Visible = false;
            this.btnCopy_.Click += new System.EventHandler(this.BtnCopy__Click);

            //
            // btnExportAsExcel_
            //
            this.btnExportAsExcel_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportAsExcel_.AutoSize = true;
            this.btnExportAsExcel_.DefaultImage = null;
            this.btnExportAsExcel_.Executing = false;
            this.btnExportAsExcel_.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAsExcel_.Image")));
            this.btnExportAsExcel_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportAsExcel_.Location = new System.Drawing.Point(524, 2);
            this.btnExportAsExcel_.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnExportAsExcel_.Name = "btnExportAsExcel_";
            this.btnExportAsExcel_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnExportAsExcel_.ShortcutText = "X";
            this.btnExportAsExcel_.Size = new System.Drawing.Size(32, 29);
            this.btnExportAsExcel_.TabIndex = 299;
            this.btnExportAsExcel_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportAsExcel_.UseVisualStyleBackColor = true;
            this.btnExportAsExcel_.Click += new System.EventHandler(this.BtnExportAsExcel_1_Click);

            //
            // btnDisplayColumn_
            //
            this.btnDisplayColumn_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisplayColumn_.AutoSize = true;
            this.btnDisplayColumn_.DefaultImage = null;
            this.btnDisplayColumn_.Executing = false;
            this.btnDisplayColumn_.Image = global::Zentalia.Customer.Properties.Resources.check_list;
            this.btnDisplayColumn_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisplayColumn_.Location = new System.Drawing.Point(558, 2);
            this.btnDisplayColumn_.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnDisplayColumn_.Name = "btnDisplayColumn_";
            this.btnDisplayColumn_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnDisplayColumn_.ShortcutText = "T";
            this.btnDisplayColumn_.Size = new System.Drawing.Size(32, 29);
            this.btnDisplayColumn_.TabIndex = 301;
            this.btnDisplayColumn_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDisplayColumn_.UseVisualStyleBackColor = true;

            //
            // chkIsVisibleArchive
            //
            this.chkIsVisibleArchive.AutoSize = true;
            this.chkIsVisibleArchive.Location = new System.Drawing.Point(595, 6);
            this.chkIsVisibleArchive.Margin = new System.Windows.Forms.Padding(5, 6, 3, 3);
            this.chkIsVisibleArchive.Name = "chkIsVisibleArchive";
            this.chkIsVisibleArchive.Size = new System.Drawing.Size(128, 23);
            this.chkIsVisibleArchive.TabIndex = 300;
            this.chkIsVisibleArchive.Text = "បង្ហាញវិក្កយបត្រចាស់";
            this.chkIsVisibleArchive.UseVisualStyleBackColor = true;
            this.chkIsVisibleArchive.Visible = false;

            //
            // flowLayoutPanel4
            //
            this.flowLayoutPanel4.Controls.Add(this.btnAdd);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(740, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(157, 34);
            this.flowLayoutPanel4.TabIndex = 12;

            //
            // btnAdd
            //
            this.btnAdd.ContextMenuStrip = this.cmsCreateBill;
            this.btnAdd.DefaultImage = null;
            this.btnAdd.Executing = false;
            this.btnAdd.Location = new System.Drawing.Point(82, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdd.ShortcutText = "N";
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            //
            // cmsCreateBill
            //
            this.cmsCreateBill.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsCreateBill.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInvoiceMisc,
            this.btnInstanceBill,
            this.btnTransactionEntry});
            this.cmsCreateBill.Name = "cmsCreateBill";
            this.cmsCreateBill.Size = new System.Drawing.Size(217, 76);

            //
            // btnInvoiceMisc
            //
            this.btnInvoiceMisc.Image = ((System.Drawing.Image)(resources.GetObject("btnInvoiceMisc.Image")));
            this.btnInvoiceMisc.Name = "btnInvoiceMisc";
            this.btnInvoiceMisc.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.btnInvoiceMisc.Size = new System.Drawing.Size(216, 24);
            this.btnInvoiceMisc.Text = "វិក្កយបត្រទូទៅ(Misc)";
                        
            //
            // btnInstanceBill
            //
            this.btnInstanceBill.Image = ((System.Drawing.Image)(resources.GetObject("btnInstanceBill.Image")));
            this.btnInstanceBill.Name = "btnInstanceBill";
            this.btnInstanceBill.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.btnInstanceBill.Size = new System.Drawing.Size(216, 24);
            this.btnInstanceBill.Text = "វិក្កយបត្រអគ្គិសនី";

            //
            // btnTransactionEntry
            //
            this.btnTransactionEntry.Image = ((System.Drawing.Image)(resources.GetObject("btnTransactionEntry.Image")));
            this.btnTransactionEntry.Name = "btnTransactionEntry";
            this.btnTransactionEntry.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.btnTransactionEntry.Size = new System.Drawing.Size(216, 24);
            this.btnTransactionEntry.Text = "ប្រតិបត្តិការ";
                       
            //
            // tabBond
            //
            this.tabBond.Controls.Add(this.dgvInvoiceBond);
            this.tabBond.Controls.Add(this.exPanelTotalBond);
            this.tabBond.Controls.Add(this.panel6);
            this.tabBond.Location = new System.Drawing.Point(4, 28);
            this.tabBond.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tabBond.Name = "tabBond";
            this.tabBond.Padding = new System.Windows.Forms.Padding(1, 2, 2, 2);
            this.tabBond.Size = new System.Drawing.Size(900, 363);
            this.tabBond.TabIndex = 5;
            this.tabBond.Text = "ប្រាក់កក់";
            this.tabBond.UseVisualStyleBackColor = true;

            //
            // dgvInvoiceBond
            //
            this.dgvInvoiceBond.AllowEnterToNextCell = false;
            this.dgvInvoiceBond.AllowRowNotFound = true;
            this.dgvInvoiceBond.AllowRowNumber = false;
            this.dgvInvoiceBond.AllowUserToAddRows = false;
            this.dgvInvoiceBond.AllowUserToDeleteRows = false;
            this.dgvInvoiceBond.AllowUserToResizeRows = false;
            this.dgvInvoiceBond.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInvoiceBond.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInvoiceBond.BackgroundColor = System.Drawing.Color.White;
            this.dgvInvoiceBond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInvoiceBond.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvInvoiceBond.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInvoiceBond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoiceBond.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvoiceBondId,
            this.colRefParentId,
            this.colRefType,
            this.colTransactionDate,
            this.colCreateBy_1,
            this.colType,
            this.colNote_2,
            this.colBond,
            this.colInstallationAmount,
            this.colUnPaidBondAmount,
            this.colMore_});
            this.dgvInvoiceBond.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvInvoiceBond.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInvoiceBond.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInvoiceBond.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dgvInvoiceBond.DefaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvInvoiceBond.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInvoiceBond.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            this.dgvInvoiceBond.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvInvoiceBond.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvoiceBond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvoiceBond.EnableHeadersVisualStyles = false;
            this.dgvInvoiceBond.Executing = false;
            this.dgvInvoiceBond.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInvoiceBond.IgnoreDoubleClickView = false;
            this.dgvInvoiceBond.Location = new System.Drawing.Point(1, 36);
            this.dgvInvoiceBond.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dgvInvoiceBond.MultiSelect = false;
            this.dgvInvoiceBond.Name = "dgvInvoiceBond";
            this.dgvInvoiceBond.Paging = null;
            this.dgvInvoiceBond.ReadOnly = true;
            this.dgvInvoiceBond.RowHeadersVisible = false;
            this.dgvInvoiceBond.RowHeadersWidth = 51;
            this.dgvInvoiceBond.RowTemplate.Height = 28;
            this.dgvInvoiceBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoiceBond.Size = new System.Drawing.Size(897, 275);
            this.dgvInvoiceBond.TabIndex = 0;

            //
            // colInvoiceBondId
            //
            this.colInvoiceBondId.DataPropertyName = "Id";
            this.colInvoiceBondId.HeaderText = "Id";
            this.colInvoiceBondId.MinimumWidth = 6;
            this.colInvoiceBondId.Name = "colInvoiceBondId";
            this.colInvoiceBondId.ReadOnly = true;
            this.colInvoiceBondId.Visible = false;
            this.colInvoiceBondId.Width = 125;

            //
            // colRefParentId
            //
            this.colRefParentId.DataPropertyName = "RefParentId";
            this.colRefParentId.HeaderText = "RefParentId";
            this.colRefParentId.MinimumWidth = 6;
            this.colRefParentId.Name = "colRefParentId";
            this.colRefParentId.ReadOnly = true;
            this.colRefParentId.Visible = false;
            this.colRefParentId.Width = 125;

            //
            // colRefType
            //
            this.colRefType.DataPropertyName = "RefType";
            this.colRefType.HeaderText = "RefType";
            this.colRefType.Name = "colRefType";
            this.colRefType.ReadOnly = true;
            this.colRefType.Visible = false;

            //
            // colTransactionDate
            //
            this.colTransactionDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransactionDate.DataPropertyName = "TransDate";
            this.colTransactionDate.HeaderText = "ថ្ងៃប្រតិបត្តិ";
            this.colTransactionDate.MinimumWidth = 100;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.ReadOnly = true;

            //
            // colCreateBy_1
            //
            this.colCreateBy_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCreateBy_1.DataPropertyName = "CreatedBy";
            this.colCreateBy_1.HeaderText = "ធ្វើដោយ";
            this.colCreateBy_1.MinimumWidth = 100;
            this.colCreateBy_1.Name = "colCreateBy_1";
            this.colCreateBy_1.ReadOnly = true;

            //
            // colType
            //
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colType.DataPropertyName = "Type";
            this.colType.HeaderText = "ប្រភេទ";
            this.colType.MinimumWidth = 100;
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            //
            // colNote_2
            //
            this.colNote_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_2.DataPropertyName = "Note";
            this.colNote_2.FillWeight = 40F;
            this.colNote_2.HeaderText = "សម្គាល់";
            this.colNote_2.MinimumWidth = 6;
            this.colNote_2.Name = "colNote_2";
            this.colNote_2.ReadOnly = true;

            //
            // colBond
            //
            this.colBond.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBond.DataPropertyName = "Amount";
            this.colBond.HeaderText = "ប្រាក់កក់";
            this.colBond.MinimumWidth = 100;
            this.colBond.Name = "colBond";
            this.colBond.ReadOnly = true;

            //
            // colInstallationAmount
            //
            this.colInstallationAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationAmount.DataPropertyName = "NonBondFee";
            this.colInstallationAmount.HeaderText = "ថ្លៃភ្ជាប់ចរន្ត";
            this.colInstallationAmount.MinimumWidth = 100;
            this.colInstallationAmount.Name = "colInstallationAmount";
            this.colInstallationAmount.ReadOnly = true;

            //
            // colUnPaidBondAmount
            //
            this.colUnPaidBondAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnPaidBondAmount.DataPropertyName = "UnPaidAmount";
            this.colUnPaidBondAmount.HeaderText = "ប្រាក់កក់មិនទាន់បង់";
            this.colUnPaidBondAmount.MinimumWidth = 100;
            this.colUnPaidBondAmount.Name = "colUnPaidBondAmount";
            this.colUnPaidBondAmount.ReadOnly = true;
            this.colUnPaidBondAmount.Width = 126;

            //
            // colMore_
            //
            this.colMore_.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.colMore_.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMore_.HeaderText = "";
            this.colMore_.Image = global::Zentalia.Customer.Properties.Resources.img_more;
            this.colMore_.MinimumWidth = 20;
            this.colMore_.Name = "colMore_";
            this.colMore_.ReadOnly = true;
            this.colMore_.Width = 20;

            //
            // exPanelTotalBond
            //
            this.exPanelTotalBond.BackColor = System.Drawing.Color.Transparent;
            this.exPanelTotalBond.Controls.Add(this.flpInstallationAmount);
            this.exPanelTotalBond.Controls.Add(this.flpBondAmount);
            this.exPanelTotalBond.Controls.Add(this.lblTotalInstallationAmount);
            this.exPanelTotalBond.Controls.Add(this.lblTotalBondAmount);
            this.exPanelTotalBond.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanelTotalBond.Location = new System.Drawing.Point(1, 311);
            this.exPanelTotalBond.Name = "exPanelTotalBond";
            this.exPanelTotalBond.Padding = new System.Windows.Forms.Padding(2);
            this.exPanelTotalBond.Size = new System.Drawing.Size(897, 50);
            this.exPanelTotalBond.TabIndex = 9;

            //
            // flpInstallationAmount
            //
            this.flpInstallationAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpInstallationAmount.Controls.Add(this.lblInstallationAmountCurrency_);
            this.flpInstallationAmount.Controls.Add(this.lblTotalInstallationAmount_);
            this.flpInstallationAmount.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpInstallationAmount.Location = new System.Drawing.Point(696, 26);
            this.flpInstallationAmount.Name = "flpInstallationAmount";
            this.flpInstallationAmount.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.flpInstallationAmount.Size = new System.Drawing.Size(197, 24);
            this.flpInstallationAmount.TabIndex = 302;

            //
            // lblInstallationAmountCurrency_
            //
            this.lblInstallationAmountCurrency_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstallationAmountCurrency_.AutoSize = true;            
            this.lblInstallationAmountCurrency_.Location = new System.Drawing.Point(194, 3);
            this.lblInstallationAmountCurrency_.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblInstallationAmountCurrency_.Name = "lblInstallationAmountCurrency_";
            this.lblInstallationAmountCurrency_.Required = false;
            this.lblInstallationAmountCurrency_.Size = new System.Drawing.Size(3, 19);
            this.lblInstallationAmountCurrency_.TabIndex = 302;
            this.lblInstallationAmountCurrency_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // lblTotalInstallationAmount_
            //
            this.lblTotalInstallationAmount_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalInstallationAmount_.AutoSize = true;
            this.lblTotalInstallationAmount_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalInstallationAmount_.Location = new System.Drawing.Point(172, 1);
            this.lblTotalInstallationAmount_.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalInstallationAmount_.Name = "lblTotalInstallationAmount_";
            this.lblTotalInstallationAmount_.Required = false;
            this.lblTotalInstallationAmount_.Size = new System.Drawing.Size(22, 20);
            this.lblTotalInstallationAmount_.TabIndex = 301;
            this.lblTotalInstallationAmount_.Text = "0";
            this.lblTotalInstallationAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // flpBondAmount
            //
            this.flpBondAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpBondAmount.Controls.Add(this.lblBondAmountCurrency_);
            this.flpBondAmount.Controls.Add(this.lblTotalBondAmount_);
            this.flpBondAmount.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBondAmount.Location = new System.Drawing.Point(696, 3);
            this.flpBondAmount.Name = "flpBondAmount";
            this.flpBondAmount.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.flpBondAmount.Size = new System.Drawing.Size(197, 24);
            this.flpBondAmount.TabIndex = 301;

            //
            // lblBondAmountCurrency_
            //
            this.lblBondAmountCurrency_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBondAmountCurrency_.AutoSize = true;
            this.lblBondAmountCurrency_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBondAmountCurrency_.Location = new System.Drawing.Point(194, 3);
            this.lblBondAmountCurrency_.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblBondAmountCurrency_.Name = "lblBondAmountCurrency_";
            this.lblBondAmountCurrency_.Required = false;
            this.lblBondAmountCurrency_.Size = new System.Drawing.Size(3, 19);
            this.lblBondAmountCurrency_.TabIndex = 299;
            this.lblBondAmountCurrency_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // lblTotalBondAmount_
            //
            this.lblTotalBondAmount_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalBondAmount_.AutoSize = true;
            this.lblTotalBondAmount_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalBondAmount_.Location = new System.Drawing.Point(172, 1);
            this.lblTotalBondAmount_.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalBondAmount_.Name = "lblTotalBondAmount_";
            this.lblTotalBondAmount_.Required = false;
            this.lblTotalBondAmount_.Size = new System.Drawing.Size(22, 20);
            this.lblTotalBondAmount_.TabIndex = 298;
            this.lblTotalBondAmount_.Text = "0";
            this.lblTotalBondAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // lblTotalInstallationAmount
            //
            this.lblTotalInstallationAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalInstallationAmount.AutoSize = true;
            this.lblTotalInstallationAmount.Location = new System.Drawing.Point(574, 29);
            this.lblTotalInstallationAmount.Name = "lblTotalInstallationAmount";
            this.lblTotalInstallationAmount.Required = false;
            this.lblTotalInstallationAmount.Size = new System.Drawing.Size(94, 19);
            this.lblTotalInstallationAmount.TabIndex = 298;
            this.lblTotalInstallationAmount.Text = "សរុបថ្លៃភ្ជាប់ចរន្ត៖";

            //
            // lblTotalBondAmount
            //
            this.lblTotalBondAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalBondAmount.AutoSize = true;
            this.lblTotalBondAmount.Location = new System.Drawing.Point(574, 6);
            this.lblTotalBondAmount.Name = "lblTotalBondAmount";
            this.lblTotalBondAmount.Required = false;
            this.lblTotalBondAmount.Size = new System.Drawing.Size(82, 19);
            this.lblTotalBondAmount.TabIndex = 297;
            this.lblTotalBondAmount.Text = "សរុបប្រាក់កក់៖";

            //
            // panel6
            //
            this.panel6.Controls.Add(this.flowLayoutPanel15);
            this.panel6.Controls.Add(this.flpBond);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(1, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(897, 34);
            this.panel6.TabIndex = 1;

            //
            // flowLayoutPanel15
            //
            this.flowLayoutPanel15.Controls.Add(this._btnExportBond);
            this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(651, 34);
            this.flowLayoutPanel15.TabIndex = 14;

            //
            // _btnExportBond
            //
            this._btnExportBond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnExportBond.AutoSize = true;
            this._btnExportBond.DefaultImage = null;
            this._btnExportBond.Executing = false;
            this._btnExportBond.Image = ((System.Drawing.Image)(resources.GetObject("_btnExportBond.Image")));
            this._btnExportBond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExportBond.Location = new System.Drawing.Point(0, 2);
            this._btnExportBond.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this._btnExportBond.Name = "_btnExportBond";
            this._btnExportBond.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExportBond.ShortcutText = "X";
            this._btnExportBond.Size = new System.Drawing.Size(32, 29);
            this._btnExportBond.TabIndex = 300;
            this._btnExportBond.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnExportBond.UseVisualStyleBackColor = true;
            this._btnExportBond.Click += new System.EventHandler(this._btnExportBond_Click);

            //
            // flpBond
            //
            this.flpBond.Controls.Add(this.btnAddBond);
            this.flpBond.Controls.Add(this.btnRefund);
            this.flpBond.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpBond.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBond.Location = new System.Drawing.Point(651, 0);
            this.flpBond.Name = "flpBond";
            this.flpBond.Size = new System.Drawing.Size(246, 34);
            this.flpBond.TabIndex = 13;

            //
            // btnAddBond
            //
            this.btnAddBond.DefaultImage = null;
            this.btnAddBond.Executing = false;
            this.btnAddBond.Location = new System.Drawing.Point(150, 3);
            this.btnAddBond.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
        }
    }
}
