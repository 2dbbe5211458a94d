/*
 * Shows a request's fields as label and value rows, with one button per next transition, so the
 * user reads the data before choosing. The caller sets Fields, ControlTypes, RequestDataOutfaces,
 * Request and NextStatusTransitions before InitializeDialog runs; null lists count as empty. A
 * transition button stores its transition in SelectedStatusTransition and closes the dialog with
 * OK, while Close leaves it null.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Shows all the information a transition asks to see first (label and value of each field),
    /// with one button per next transition; the clicked one becomes SelectedStatusTransition.
    /// </summary>
    public class ViewInformationBeforeDecideTransitionDialog : ExDialog
    {
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colLabel;
        private DataGridViewTextBoxColumn colValue;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnClose;

        public ViewInformationBeforeDecideTransitionDialog()
        {
            InitializeComponent();
            btnClose.Click += (s, e) => Close();
        }

        public List<Field> Fields { get; set; }

        public List<ControlType> ControlTypes { get; set; }

        public List<RequestDataOutface> RequestDataOutfaces { get; set; }

        public Request Request { get; set; }

        public List<NextStatusTransitionListModel> NextStatusTransitions { get; set; }

        public StatusTransition SelectedStatusTransition { get; private set; }

        protected override void InitializeDialog()
        {
            Text = Properties.Resources.Data + " - " + Request?.RequestNo;
            foreach (var field in (Fields ?? new List<Field>()).OrderBy(x => x.DisplayOrder))
            {
                // Data is matched to fields by property name, ignoring case, so PropertyName
                // "fullname" matches DefaultPropertyName "FullName". An unmatched field shows the
                // display form of an empty string.
                var data = RequestDataOutfaces?.FirstOrDefault(x => string.Equals(x.PropertyName, field.DefaultPropertyName, System.StringComparison.OrdinalIgnoreCase));
                var controlType = ControlTypes?.FirstOrDefault(x => x.Id == field.ControlTypeId);
                // The value type is taken from the stored data first, then from the field's
                // control type, and falls back to Text.
                dgv.Rows.Add(field.DisplayLabel, RequestDataHelper.GetDisplayValue(data?.Value ?? string.Empty, data?.ValueType ?? controlType?.ValueType ?? Domain.Enums.ValueType.Text));
            }
            // The panel flows right to left and Close was added first, so adding the buttons in
            // descending Order puts the highest Order next to Close. Read left to right, they run
            // in ascending Order.
            foreach (var transition in (NextStatusTransitions ?? new List<NextStatusTransitionListModel>()).OrderByDescending(x => x.Order))
            {
                var btn = new ExButtonLoading { Text = transition.ActionName, AutoSize = true, Height = 30, Tag = transition };
                btn.Click += (s, e) =>
                {
                    // The lambda captures this iteration's foreach variable, so each button
                    // selects its own transition.
                    SelectedStatusTransition = transition;
                    DialogResult = DialogResult.OK;
                };
                bottomPanel.Controls.Add(btn);
            }
        }

        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            colLabel = new DataGridViewTextBoxColumn { Name = "colLabel", HeaderText = Zentalia.Domain.Resources.Name, Width = 200 };
            colValue = new DataGridViewTextBoxColumn { Name = "colValue", HeaderText = Zentalia.Domain.Resources.Value, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Columns.AddRange(new DataGridViewColumn[] { colLabel, colValue });
            bottomPanel.Controls.Add(btnClose);
            container.Controls.Add(dgv);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(560, 380);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "ViewInformationBeforeDecideTransitionDialog";
            ResumeLayout(false);
        }
    }
}
