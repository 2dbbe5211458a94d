/*
 * Lists the sequence controls returned by ControlTypeAPI and filters them by status on the client.
 * Search sends the typed text to the server and keeps the whole answer in results. showResults
 * then rebuilds the grid from that list using the status combo, so changing the status only
 * refilters and makes no new call. Each row is tagged with its model, and RowPrePaint reads the
 * tag to color the row by status from Constants. Both the page's Load and Reload run Search.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// The sequence controls of the user's forms with the numbers they have left: a control runs
    /// short (SomeRemain) when its remaining numbers reach the alert level and is out of range
    /// when none are left. Search filters by text and by status.
    /// </summary>
    public class SequenceControlPage : ExPage, IPage
    {
        private GRAPanel topPanel;
        private FlowLayoutPanel filterPanel;
        private ExTextbox txtSearch;
        private ComboBox cboStatus;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colReferenceValue;
        private DataGridViewTextBoxColumn colFormat;
        private DataGridViewTextBoxColumn colValue;
        private DataGridViewTextBoxColumn colRemainValue;
        private DataGridViewTextBoxColumn colStatus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The rows of the last search, before the status filter.
        /// </summary>
        private List<SequenceControlListModel> results = new List<SequenceControlListModel>();

        public SequenceControlPage()
        {
            InitializeComponent();
            // Bind runs before InitEvent so that filling the status combo happens before its
            // SelectedIndexChanged handler is attached.
            Bind();
            InitEvent();
        }

        public List<SequenceControlListModel> Results => results;

        private void Bind()
        {
            Text = Properties.Resources.SequenceControl;
            cboStatus.SetDataSource<SequenceControlRemainStatus>(Zentalia.Domain.Resources.Status);
            // Both Value and RemainValue, the latter passed as an extra column, get the integer
            // number format and right alignment.
            colValue.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Integer], DataGridViewContentAlignment.MiddleRight, colRemainValue);
        }

        private void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            txtSearch.QuickSearch += async (s, e) => await Search();
            // A new status choice refilters the cached results without calling the server.
            cboStatus.SelectedIndexChanged += (s, e) => showResults();
            dgv.RowPrePaint += dgv_RowPrePaint;
            Load += async (s, e) => await Search();
        }

        private void dgv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var row = dgv.Rows[e.RowIndex];
            // Rows without a model, or with a status missing from the color map, keep their
            // default colors. SelectionForeColor is set as well, so the color survives when the
            // row is selected.
            if (row.Tag is SequenceControlListModel model && Constants.SequenceControlListColor.TryGetValue(model.Status, out var color))
            {
                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = color;
            }
        }

        public async Task Search()
        {
            var search = new SequenceControlSearch { Search = txtSearch.Text };
            // The previous results are replaced entirely, with null becoming an empty list; the
            // status filter is applied only afterwards.
            results = await dgv.RunAsync(() => ControlTypeAPI.Instance.SequenceControlList(search)) ?? new List<SequenceControlListModel>();
            showResults();
        }

        /// <summary>
        /// Shows the results of the chosen status (all when none is chosen), those running out
        /// first.
        /// </summary>
        private void showResults()
        {
            // The as-cast to a nullable enum gives null when nothing usable is selected, and null
            // means no status filter.
            var status = cboStatus.SelectedValue as SequenceControlRemainStatus?;
            dgv.Rows.Clear();
            // Rows are ordered by the status enum's underlying value, highest first, then by name.
            // For example, two controls with the same status appear alphabetically.
            foreach (var item in results.Where(x => status == null || x.Status == status).OrderByDescending(x => x.Status).ThenBy(x => x.Name))
            {
                // The values are added in column order, including the hidden Id column. The status
                // is shown translated, while the row's Tag keeps the raw model for coloring.
                var index = dgv.Rows.Add(item.Id, item.Name, item.ReferenceValue, item.Format, item.Value, item.RemainValue, ResourceHelper.Translate(item.Status));
                // RowPrePaint reads this Tag, so a row added without it would keep default colors.
                dgv.Rows[index].Tag = item;
            }
            dgv.ShowRowNotFound();
        }

        public void AddNew() { }

        public void Edit() { }

        public void Remove() { }

        public void View() { }

        /// <summary>
        /// async void returns before the search finishes, so callers can't await the refreshed
        /// rows.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose is the components container released; the base class
            // disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            topPanel = new GRAPanel();
            filterPanel = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboStatus = new ComboBox();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colName = new DataGridViewTextBoxColumn();
            colReferenceValue = new DataGridViewTextBoxColumn();
            colFormat = new DataGridViewTextBoxColumn();
            colValue = new DataGridViewTextBoxColumn();
            colRemainValue = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            topPanel.SuspendLayout();
            filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(filterPanel);
            topPanel.Dock = DockStyle.Top;
            topPanel.Name = "topPanel";
            topPanel.Padding = new Padding(3);
            topPanel.Size = new Size(900, 38);
            // 
            // filterPanel
            // 
            filterPanel.Controls.Add(txtSearch);
            filterPanel.Controls.Add(cboStatus);
            filterPanel.Dock = DockStyle.Fill;
            filterPanel.Name = "filterPanel";
            // 
            // txtSearch
            // 
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(280, 27);
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new Size(180, 27);
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colName, colReferenceValue, colFormat, colValue, colRemainValue, colStatus });
            dgv.Dock = DockStyle.Fill;
            dgv.Name = "dgv";
            // 
            // columns
            // 
            colId.Name = "colId";
            colId.Visible = false;
            colName.Name = "colName";
            colName.HeaderText = Zentalia.Domain.Resources.Name;
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colReferenceValue.Name = "colReferenceValue";
            colReferenceValue.HeaderText = Domain.Resources.ReferencePropertyName;
            colReferenceValue.Width = 160;
            colFormat.Name = "colFormat";
            colFormat.HeaderText = Domain.Resources.Format;
            colFormat.Width = 160;
            colValue.Name = "colValue";
            colValue.HeaderText = Zentalia.Domain.Resources.Value;
            colValue.Width = 100;
            colRemainValue.Name = "colRemainValue";
            colRemainValue.HeaderText = Zentalia.Domain.Resources.Total;
            colRemainValue.Width = 100;
            colStatus.Name = "colStatus";
            colStatus.HeaderText = Zentalia.Domain.Resources.Status;
            colStatus.Width = 120;
            // 
            // SequenceControlPage
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(dgv);
            Controls.Add(topPanel);
            Font = new Font("Khmer OS System", 8.25F);
            Name = "SequenceControlPage";
            topPanel.ResumeLayout(false);
            filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }
}
