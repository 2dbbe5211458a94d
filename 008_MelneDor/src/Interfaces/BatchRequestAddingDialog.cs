/*
 * Prepares a batch of new requests from one batch-adding template. Read shows the template's range
 * ends and its input parameters. Write turns the From..To text into the range values, copies the
 * edited inputs back into the template, and wraps it in Model. Save validates From, calls Write,
 * and closes with OK.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Prepares a batch of new requests from a batch-adding template: the range From..To gives
    /// one request per value (for example rooms 101 to 105), and the inputs are given once for
    /// all. On OK Model holds the batch to submit with the request form.
    /// </summary>
    public class BatchRequestAddingDialog : ExDialog, IDialog
    {
        private ExLabel lblFrom;
        private TextBox txtFrom;
        private ExLabel lblTo;
        private TextBox txtTo;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colValue;
        private Panel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnOK;
        private ExButtonLoading btnClose;

        private readonly ServiceBatchRequestAdding _batchRequestAdding;
        private readonly BatchRquestAddingTemplate _template;

        public BatchRequestAddingDialog(ServiceBatchRequestAdding batchRequestAdding, BatchRquestAddingTemplate template)
        {
            // Read runs in the constructor, so the template must not be null and its values show
            // at once.
            InitializeComponent();
            _batchRequestAdding = batchRequestAdding;
            _template = template;
            Read();
            InitEvent();
        }

        /// <summary>
        /// Null until Save succeeds.
        /// </summary>
        public BatchRequestSubmit Model { get; private set; }

        public StatusTransition StatusTransition { get; set; }

        public GeneralProcess Flag { get; set; } = GeneralProcess.Add;

        public void InitEvent()
        {
            btnOK.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            lblFrom.Text = (_template.RangeParameters?.Name ?? string.Empty) + " " + Zentalia.Domain.Resources.From;
            // The current range's first and last values become From and To.
            txtFrom.Text = _template.RangeParameters?.RangeValues?.FirstOrDefault() ?? string.Empty;
            txtTo.Text = _template.RangeParameters?.RangeValues?.LastOrDefault() ?? string.Empty;
            // Inputs are listed by Order. A template without inputs gives an empty grid.
            foreach (var input in _template.InputParameters?.OrderBy(x => x.Order) ?? Enumerable.Empty<InputParameter>())
            {
                var index = dgv.Rows.Add(input.Name, input.Value);
                // The Tag lets Write copy the edited value back into the same parameter object.
                dgv.Rows[index].Tag = input;
            }
        }

        /// <summary>
        /// Numbers count up from From to To keeping From's width (007 to 010 gives 007, 008, 009,
        /// 010); other text gives From alone, or From and To.
        /// </summary>
        private List<string> rangeValues()
        {
            var from = txtFrom.Text.Trim();
            var to = txtTo.Text.Trim();
            // Both ends must parse as whole numbers and To must not be below From. Otherwise the
            // text branch below is used.
            if (long.TryParse(from, out var f) && long.TryParse(to, out var t) && t >= f)
            {
                var values = new List<string>();
                for (var i = f; i <= t; i++)
                {
                    // Padding follows From's width only. For example, "7" to "010" gives 7, 8, 9,
                    // 10.
                    values.Add(i.ToString().PadLeft(from.Length, '0'));
                }
                return values;
            }
            // An empty To, or a To equal to From, gives just From. For example, "A1" to "A3" gives
            // A1 and A3, with no values between them.
            return string.IsNullOrEmpty(to) || to == from ? new List<string> { from } : new List<string> { from, to };
        }

        public void Write()
        {
            // Commits a cell still being edited, so its value is read below.
            dgv.EndEdit();
            _template.RangeParameters = _template.RangeParameters ?? new RangeParameter();
            // Range values are computed from the text, then the trimmed From and To are stored
            // alongside them.
            _template.RangeParameters.RangeValues = rangeValues();
            _template.RangeParameters.From = txtFrom.Text.Trim();
            _template.RangeParameters.To = txtTo.Text.Trim();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Tag is InputParameter input)
                {
                    // An empty cell stores an empty string, not null.
                    input.Value = row.Cells[colValue.Name].Value?.ToString() ?? string.Empty;
                }
            }
            // The same edited template object is both the only adding template and the sample.
            Model = new BatchRequestSubmit
            {
                BatchRequestAddingId = _batchRequestAdding.Id,
                BatchRequestAdding = _batchRequestAdding,
                AddingTemplates = new List<BatchRquestAddingTemplate> { _template },
                SampleTemplate = _template
            };
        }

        /// <summary>
        /// Only From is required. An empty To means a single request.
        /// </summary>
        public bool InValid() => !txtFrom.IsValidRequired(lblFrom.Text);

        public void Save()
        {
            if (InValid()) return;
            Write();
            DialogResult = DialogResult.OK;
        }

        public void Bind() { }
        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            lblFrom = new ExLabel { Required = true, AutoSize = true, Location = new System.Drawing.Point(10, 12) };
            txtFrom = new TextBox { Location = new System.Drawing.Point(150, 9), Width = 120 };
            lblTo = new ExLabel { Text = Zentalia.Domain.Resources.To, AutoSize = true, Location = new System.Drawing.Point(290, 12) };
            txtTo = new TextBox { Location = new System.Drawing.Point(330, 9), Width = 120 };
            topPanel = new Panel { Dock = DockStyle.Top, Height = 40 };
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            colName = new DataGridViewTextBoxColumn { Name = "colName", HeaderText = Zentalia.Domain.Resources.Name, ReadOnly = true, Width = 200 };
            colValue = new DataGridViewTextBoxColumn { Name = "colValue", HeaderText = Zentalia.Domain.Resources.Value, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnOK = new ExButtonLoading { Text = Zentalia.Domain.Resources.OK, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Columns.AddRange(new DataGridViewColumn[] { colName, colValue });
            topPanel.Controls.AddRange(new Control[] { lblFrom, txtFrom, lblTo, txtTo });
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnOK);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(480, 320);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "BatchRequestAddingDialog";
            ResumeLayout(false);
        }
    }
}
