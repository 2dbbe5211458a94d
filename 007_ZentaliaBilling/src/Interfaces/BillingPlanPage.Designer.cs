namespace Zentalia.Billing.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Zentalia.Component;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Models;

    partial class BillingPlanPage
    {
        public BillingPlanPage()
        {
            // Every day status has a colour: holidays red, weekends orange, working days white.
            DayStatusColors = new Dictionary<DayStatus, Color>();
            foreach (DayStatus status in Enum.GetValues(typeof(DayStatus)))
            {
                DayStatusColors[status] = status == DayStatus.Holiday || status == DayStatus.WeekendHoliday ? Color.FromArgb(255, 204, 204)
                    : status == DayStatus.Weekend || status == DayStatus.Saturday || status == DayStatus.Sunday ? Color.FromArgb(255, 235, 205)
                    : Color.White;
            }
            ColumnsForeColor = new Dictionary<string, Color>();
            BillingPlanDetailsByDate = new Dictionary<string, List<BillingPlanDetail>>();
            HolidayViews = new List<HolidayView>();
            BillingCycleGroups = new List<BillingCycleGroup>();
            _forceUpdatePlan = new List<BillingPlan>();
            InitializeComponent();
            Bind();
            InitEvent();
            // The last plan of the branch is shown when the page opens.
            Load += (s, e) => Reload();
        }

        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            topPanel = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            colorWithAlpha2 = new ColorWithAlpha();
            colorWithAlpha3 = new ColorWithAlpha();
            colorWithAlpha4 = new ColorWithAlpha();
            colorWithAlpha5 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            dgv = new ExDataGridView();
            bottomPanel = new Panel();
            titlePanel = new Panel();
            panel1 = new Panel();
            infoPanel = new FlowLayoutPanel();
            weekendsPanel = new FlowLayoutPanel();
            holidaysPanel = new FlowLayoutPanel();
            cboBillingPlan = new ExSearchCombo();
            _lblTitle = new LinkLabel();
            _lblDayFormat = new LinkLabel();
            _btnRefresh = new ExButtonLoading();
            _btnExportExcel = new ExButtonLoading();
            _bntForceUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnRemove = new ExButtonLoading();
            addContextMenuStrip = new ContextMenuStrip(components);
            addNewReadingtable = new ToolStripMenuItem();
            addNewBillingCycleGroup = new ToolStripMenuItem();
            columnHeaderFormat = new ContextMenuStrip(components);
            btnHeaderDay = new ToolStripMenuItem();
            btnHeaderDateMonth = new ToolStripMenuItem();
            lblNaBillingPlan = new Label();
            lblNrBillingPlan = new Label();
            _lblHolidays = new Label();
            _panelHolidays = new Panel();
            _lblWeekends = new Label();
            _panelWeekendColor = new Panel();
            _lblUpdateStatisticProgressText = new Label();
            _chkIncludeNrRows = new CheckBox();
            holidayToolTip = new ToolTip(components);
            txtSearchBillingCycleGroup = new TextBox();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // topPanel
            topPanel.Colors.Add(colorWithAlpha1);
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 40;
            topPanel.Controls.Add(flowLayoutPanel2);
            topPanel.Controls.Add(flowLayoutPanel3);
            // flowLayoutPanel2: plan, refresh, export, statistic
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Controls.AddRange(new Control[] { cboBillingPlan, txtSearchBillingCycleGroup, _btnRefresh, _btnExportExcel, _bntForceUpdate, _chkIncludeNrRows });
            cboBillingPlan.Name = "cboBillingPlan";
            cboBillingPlan.Size = new Size(250, 27);
            cboBillingPlan.DropDownStyle = ComboBoxStyle.DropDownList;
            txtSearchBillingCycleGroup.Name = "txtSearchBillingCycleGroup";
            txtSearchBillingCycleGroup.Size = new Size(180, 27);
            txtSearchBillingCycleGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtSearchBillingCycleGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
            _btnRefresh.Name = "_btnRefresh";
            _btnRefresh.Text = "Refresh";
            _btnRefresh.Size = new Size(90, 27);
            _btnRefresh.Click += _btnRefresh_Click;
            _btnExportExcel.Name = "_btnExportExcel";
            _btnExportExcel.Text = "Excel";
            _btnExportExcel.Size = new Size(90, 27);
            _btnExportExcel.Click += _btnExportExcel_Click;
            _bntForceUpdate.Name = "_bntForceUpdate";
            _bntForceUpdate.Text = "គណនាស្ថិតិឡើងវិញ";
            _bntForceUpdate.Size = new Size(140, 27);
            _bntForceUpdate.Click += _bntForceUpdate_Click;
            _chkIncludeNrRows.Name = "_chkIncludeNrRows";
            _chkIncludeNrRows.Text = "N/R";
            _chkIncludeNrRows.AutoSize = true;
            // flowLayoutPanel3: add, update, remove
            flowLayoutPanel3.Dock = DockStyle.Right;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Width = 300;
            flowLayoutPanel3.Controls.AddRange(new Control[] { btnRemove, btnUpdate, btnAdd });
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "បន្ថែម";
            btnAdd.Size = new Size(90, 27);
            btnAdd.Click += BtnAdd_Click_1;
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.Size = new Size(90, 27);
            btnUpdate.Click += BtnUpdate_Click_1;
            btnRemove.Name = "btnRemove";
            btnRemove.Text = "លុប";
            btnRemove.Size = new Size(90, 27);
            btnRemove.Click += BtnRemove_Click_1;
            // titlePanel: the plan's title and the progress of its statistic
            titlePanel.Dock = DockStyle.Top;
            titlePanel.Height = 28;
            titlePanel.Controls.Add(_lblUpdateStatisticProgressText);
            titlePanel.Controls.Add(_lblTitle);
            _lblTitle.Name = "_lblTitle";
            _lblTitle.Dock = DockStyle.Left;
            _lblTitle.AutoSize = true;
            _lblTitle.LinkClicked += _lblTitle_LinkClicked;
            _lblUpdateStatisticProgressText.Name = "_lblUpdateStatisticProgressText";
            _lblUpdateStatisticProgressText.Dock = DockStyle.Right;
            _lblUpdateStatisticProgressText.AutoSize = true;
            // dgv
            dgv.Name = "dgv";
            dgv.Dock = DockStyle.Fill;
            dgv.AllowDrop = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.BackgroundColor = Color.White;
            dgv.KeyUp += Dgv_KeyUp;
            // bottomPanel: the N/A and N/R counts, the day colours and the header format
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Height = 30;
            bottomPanel.Controls.Add(infoPanel);
            bottomPanel.Controls.Add(panel1);
            infoPanel.Dock = DockStyle.Fill;
            infoPanel.Controls.AddRange(new Control[] { lblNaBillingPlan, lblNrBillingPlan, weekendsPanel, holidaysPanel });
            lblNaBillingPlan.Name = "lblNaBillingPlan";
            lblNaBillingPlan.AutoSize = true;
            lblNrBillingPlan.Name = "lblNrBillingPlan";
            lblNrBillingPlan.AutoSize = true;
            weekendsPanel.AutoSize = true;
            weekendsPanel.Controls.AddRange(new Control[] { _panelWeekendColor, _lblWeekends });
            _panelWeekendColor.Size = new Size(16, 16);
            _lblWeekends.Name = "_lblWeekends";
            _lblWeekends.Text = "ចុងសប្តាហ៍";
            _lblWeekends.AutoSize = true;
            holidaysPanel.AutoSize = true;
            holidaysPanel.Controls.AddRange(new Control[] { _panelHolidays, _lblHolidays });
            _panelHolidays.Size = new Size(16, 16);
            _lblHolidays.Name = "_lblHolidays";
            _lblHolidays.Text = "ថ្ងៃឈប់សម្រាក";
            _lblHolidays.AutoSize = true;
            panel1.Dock = DockStyle.Right;
            panel1.Width = 200;
            panel1.Controls.Add(_lblDayFormat);
            _lblDayFormat.Name = "_lblDayFormat";
            _lblDayFormat.Dock = DockStyle.Fill;
            _lblDayFormat.LinkClicked += _lblDayFormat_LinkClicked;
            // addContextMenuStrip
            addContextMenuStrip.Items.AddRange(new ToolStripItem[] { addNewReadingtable, addNewBillingCycleGroup });
            addNewReadingtable.Name = "addNewReadingtable";
            addNewReadingtable.Click += AddNewPlan_Click;
            addNewBillingCycleGroup.Name = "addNewBillingCycleGroup";
            addNewBillingCycleGroup.Click += AddNewBillingCycleGroup_Click_1;
            // columnHeaderFormat
            columnHeaderFormat.Items.AddRange(new ToolStripItem[] { btnHeaderDay, btnHeaderDateMonth });
            btnHeaderDay.Name = "btnHeaderDay";
            btnHeaderDateMonth.Name = "btnHeaderDateMonth";
            // BillingPlanPage
            ClientSize = new Size(1000, 600);
            Controls.Add(dgv);
            Controls.Add(bottomPanel);
            Controls.Add(titlePanel);
            Controls.Add(topPanel);
            Name = "BillingPlanPage";
            Text = "កាលវិភាគស្រង់";
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }
}
