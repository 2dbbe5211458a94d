/*
 * Dialog for one branch-operation detail of a status transition. The constructor copies the detail
 * into the controls: priority, the back-to-current-branch flag, a property name and a branch
 * picked from CCShareValue.Branches. On Save the inputs are checked and written back into the same
 * object, so the caller sees the changes through Model and decides whether to keep the detail.
 * Close leaves the object untouched.
 */
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Adds or edits one branch operation of a status transition: its priority and where the request
    /// goes (back to its own branch, the branch a property names, or a fixed branch). The transition
    /// keeps it and saves it with itself.
    /// </summary>
    public class StatusTransitionBranchOperationDialog : ExDialog
    {
        private NumericUpDown txtPriority;
        private CheckBox chkBackToCurrentBranch;
        private ExTextbox txtBranchPropertyName;
        private ComboBox cboBranch;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public StatusTransitionBranchOperationDialog(StatusTransitionBranchOperationDetailOutface model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Text = flag.GetTextDialog(Domain.Resources.Branch);
            // Branches is treated as empty when null. Each item carries the branch id and the
            // branch's ToString text.
            cboBranch.SetDataSource((CCShareValue.Branches ?? new System.Collections.Generic.List<Zentalia.Domain.Models.Branch>())
                .Select(x => new Zentalia.Domain.Models.DropDownItemModel(x.Id, x.ToString())).ToList());
            // The priority must lie within 0 to 1000, the range of txtPriority, or NumericUpDown
            // throws here.
            txtPriority.Value = model.Priority;
            chkBackToCurrentBranch.Checked = model.BackToCurrentBranch;
            txtBranchPropertyName.Text = model.BranchPropertyName;
            cboBranch.SelectedValue = model.BranchId;
            btnSave.Click += (s, e) => save();
            btnClose.Click += (s, e) => Close();
        }

        public StatusTransitionBranchOperationDetailOutface Model { get; }

        private void save()
        {
            // At least one target is required. For example, an unchecked box, a name of "  "
            // (empty once trimmed) and no branch shows a warning and returns without touching
            // Model.
            if (!chkBackToCurrentBranch.Checked && txtBranchPropertyName.Text.Trim().Length == 0 && cboBranch.SelectedValue == null)
            {
                MsgBox.ShowWarning(Zentalia.Domain.Resources.MsgPleaseSelectValue, Text);
                cboBranch.Focus();
                return;
            }
            Model.Priority = (int)txtPriority.Value;
            Model.BackToCurrentBranch = chkBackToCurrentBranch.Checked;
            Model.BranchPropertyName = txtBranchPropertyName.Text.Trim();
            // Any selection that is not a boxed int stores 0.
            Model.BranchId = cboBranch.SelectedValue is int id ? id : 0;
            // The branch name is kept only for a real id. With id 0 it is cleared to null.
            Model.Branch = Model.BranchId > 0 ? cboBranch.Text : null;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtPriority = new NumericUpDown { Left = 160, Top = 12, Width = 100, Maximum = 1000 };
            chkBackToCurrentBranch = new CheckBox { Left = 160, Top = 44, Width = 300, Text = Domain.Resources.BackToOriginalOperationBranch };
            txtBranchPropertyName = new ExTextbox { Left = 160, Top = 76, Width = 300 };
            cboBranch = new ComboBox { Left = 160, Top = 108, Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Left = 270, Top = 150, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Left = 370, Top = 150, Width = 90, Height = 30 };
            SuspendLayout();
            container.Controls.Add(new Label { Left = 12, Top = 14, Width = 140, Text = Zentalia.Domain.Resources.Priority });
            container.Controls.Add(new Label { Left = 12, Top = 78, Width = 140, Text = "DataPropertyName" });
            container.Controls.Add(new Label { Left = 12, Top = 110, Width = 140, Text = Domain.Resources.Branch });
            container.Controls.AddRange(new Control[] { txtPriority, chkBackToCurrentBranch, txtBranchPropertyName, cboBranch, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(480, 200);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "StatusTransitionBranchOperationDialog";
            ResumeLayout(false);
        }
    }
}
