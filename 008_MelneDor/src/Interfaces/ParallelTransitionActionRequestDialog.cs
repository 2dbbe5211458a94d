/*
 * Shows the parallel-action requests tied to one request and asks the user to confirm with OK or
 * cancel. The caller must set Request and ParallelActionRequests before the dialog is shown.
 * InitializeDialog then builds the title from them and fills the grid.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the parallel-action requests that move on together with the request being
    /// submitted; OK confirms the submit.
    /// </summary>
    public class ParallelTransitionActionRequestDialog : ExDialog
    {
        private ExDataGridView dgv;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnOK;
        private ExButtonLoading btnClose;

        public ParallelTransitionActionRequestDialog()
        {
            InitializeComponent();
            // OK only sets DialogResult, which ends a modal dialog; nothing is saved here.
            btnOK.Click += (s, e) => DialogResult = DialogResult.OK;
            btnClose.Click += (s, e) => Close();
        }

        public Request Request { get; set; }

        public ParallelActionRequestsOutface ParallelActionRequests { get; set; }

        protected override void InitializeDialog()
        {
            // If Request is null, the title is still built, just without a request number.
            Text = Domain.Resources.ParallelTransitionAction + " - " + Request?.RequestNo;
            // The anonymous projection limits the grid's generated columns to these four
            // properties, in this order. If either list is missing, the source becomes null and
            // the grid stays empty.
            dgv.DataSource = ParallelActionRequests?.ParallelActionRequests?
                .Select(x => new { x.ParallelAction, x.Station, x.ServiceStatus, x.LastTransitionDateTime })
                .ToList();
        }

        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnOK = new ExButtonLoading { Text = Zentalia.Domain.Resources.OK, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Cancel, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnOK);
            container.Controls.Add(dgv);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(560, 300);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "ParallelTransitionActionRequestDialog";
            ResumeLayout(false);
        }
    }
}
