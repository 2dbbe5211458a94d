/*
 * Edits the power break-down rows in a grid bound to a binding list. Rows load from the API on
 * Load, and deleting a stored row also records it in a second list. Save sends both lists in one
 * Action call and closes only on a non-null result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Power
{
    /// <summary>
    /// Edits the power ranges the power break-down reports count by (name, from and to power):
    /// rows are added, changed and deleted in the grid, and Save sends the kept rows and the
    /// deleted ones to the server in one call.
    /// </summary>
    public class PowerBreakDownSetupDialog : ExDialog
    {
        private readonly BindingList<PowerBreakDown> _rows = new BindingList<PowerBreakDown>();
        private readonly BindingList<PowerBreakDown> _removed = new BindingList<PowerBreakDown>();
        private DataGridView dgv;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public PowerBreakDownSetupDialog()
        {
            InitializeComponent();
            dgv.DataSource = _rows;
            dgv.UserDeletingRow += (s, e) =>
            {
                // Only deleted rows with a nonzero Id are recorded. A new row with Id 0 that is
                // deleted just leaves _rows.
                if (e.Row.DataBoundItem is PowerBreakDown row && row.Id != 0) _removed.Add(row);
            };
            Load += async (s, e) =>
            {
                var rows = await this.RunAsync(() => PowerBreakDownAPI.Instance.GetAll());
                // A null result leaves the grid empty. Each added row shows at once, because _rows
                // is the grid's data source.
                rows?.ForEach(_rows.Add);
            };
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value reaches the bound row before the
            // lists are copied.
            dgv.EndEdit();
            var model = new PowerBreakDownModel
            {
                PowerBreaks = _rows.ToList(),
                RemovePowerBreakDowns = _removed.ToList(),
            };
            var result = await btnSave.RunAsync(() => PowerBreakDownAPI.Instance.Action(model));
            // On a null result the dialog stays open with both lists unchanged.
            if (result != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.dgv = new DataGridView();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnSave = new ExButtonLoading();
            this.btnClose = new ExButtonLoading();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = true;
            this.dgv.AllowUserToDeleteRows = true;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = SystemColors.Window;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 30;
            this.dgv.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(484, 37);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 29);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // PowerBreakDownSetupDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 361);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Name = "PowerBreakDownSetupDialog";
            this.Text = Domain.Resources.PowerBreakDown;
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
