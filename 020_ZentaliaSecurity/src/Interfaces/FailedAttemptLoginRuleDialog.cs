/*
 * Edits the lockout rules for failed logins: a minimum attempt count and a list of
 * FailedAttemptRuleItem rows, each pairing an attempt number with a wait duration, plus one
 * sentinel row whose attempt cell shows Resources.Unlimited. On Load, Read copies RuleSetting into
 * the numeric box and into Items, and _buildDgvBaseOnData redraws the grid from Items in Index
 * order. Grid edits reach Items only through dgv_CellEndEdit, while Add, Remove and a change of
 * the minimum count change Items first and then redraw the whole grid. OK calls Save, which
 * validates every row and then has Write copy the count and the Items list back into RuleSetting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using static Zentalia.Domain.OutfaceModels.BillingSecuritySetting;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Security.Interfaces
{
    public partial class FailedAttemptLoginRuleDialog : ExDialog, IDialog<Setting>
    {
        public Setting Model { get; set; } = new Setting();

        /// <summary>
        /// Rule set the dialog reads on Load and writes back on a successful Save.
        /// </summary>
        public FailedAttemptRule RuleSetting { get; set; } = new FailedAttemptRule();

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Starts with only the sentinel item (Index MAX_INDEX, FailedNumber MAX_FAILED_ATTEMPT);
        /// Read replaces this list when the dialog loads.
        /// </summary>
        public List<FailedAttemptRuleItem> Items = new List<FailedAttemptRuleItem>()
        {
            new FailedAttemptRuleItem()
                {
                    Index = MAX_INDEX,
                    FailedNumber = MAX_FAILED_ATTEMPT,
                    WaitDuration = 3
                }
        };

        /// <summary>
        /// Only sets up controls and handlers; no rule data reaches the grid until the Load handler
        /// runs.
        /// </summary>
        public FailedAttemptLoginRuleDialog()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        public void Bind()
        {
            dgv.EditColumnIcon(colDurationInMinute);
        }

        public void InitEvent()
        {
            
            // Applies only to TextBox controls placed directly in container.
            foreach (var item in container.Controls.OfType<TextBox>())
            {
                item.ReadOnly = true;
                item.RegisterInputNumberOnly(true);
            }

            // Turning sorting off keeps grid row order equal to Index order, which dgv_CellEndEdit
            // relies on when it compares a row with the one above it.
            foreach (var column in dgv.Columns.OfType<DataGridViewColumn>())
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Typing in the numeric box also runs the ValueChanged handler, so editing the text
            // clears the rules just as changing the value does.
            txtMinFailedAttemptCount.TextChanged += txtMinFailedAttemptCount_ValueChanged;

            // The grid is made editable at run time, but only the duration column accepts edits;
            // attempt numbers are produced by addFlat.
            dgv.ReadOnly = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            colXTime.ReadOnly = true;
            // .NET ignores the designer's read-only columns of a read-only grid; Mono keeps them.
            colDurationInMinute.ReadOnly = false;

            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellBeginEdit += Dgv_CellBeginEdit;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
        }

        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        /// <summary>
        /// The editing TextBox is limited to decimal input only when the current cell is in the
        /// duration or attempt column.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colDurationInMinute.Name
                || dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colXTime.Name)
            {
                if (e.Control is TextBox textBox)
                {
                    textBox.InputDecimalOnly();
                }
            }
        }
        
        /// <summary>
        /// Checks every row's duration: an ordinary row needs 0 or more, and the Unlimited row also
        /// allows -1. For example, -1 fails on a row showing 3 but passes on the Unlimited row, and
        /// -2 fails on both.
        /// </summary>
        public bool IsValid()
        {
            var result = true;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow row = dgv.Rows[i];
                DataGridViewCell cellXtime = row.Cells[colXTime.Name];
                DataGridViewCell cell = row.Cells[colDurationInMinute.Name];

                //Validate duration time.
                if (Parse.ToInt(cell.Value.ToString()) < 0 && cellXtime.Value.ToString() != Resources.Unlimited)
                {
                    result = false;
                }

                if (Parse.ToInt(cell.Value.ToString()) < -1 && cellXtime.Value.ToString() == Resources.Unlimited)
                {
                    result = false;
                }

            }

            return result;
        }

        public void Read()
        {
            // The value is set before Items is reassigned, so any ValueChanged this fires prunes
            // and redraws the list held before the reassignment; the Load handler redraws from the
            // new list afterwards.
            txtMinFailedAttemptCount.Value = RuleSetting?.MinFailedAttemptCountStricted ?? 0;
            // Without stored rules, the list falls back to just the sentinel item, with a wait of
            // 0.
            Items = RuleSetting.Rules ?? new List<FailedAttemptRuleItem>()
            {
                new FailedAttemptRuleItem()
                {
                    Index = MAX_INDEX,
                    FailedNumber = MAX_FAILED_ATTEMPT,
                    WaitDuration = 0
                }
            };
        }

        public void Save()
        {
            // Moving focus to the OK button ends any open grid edit, so dgv_CellEndEdit copies
            // that value into Items before validation and Write run.
            btnOK.Focus();

            // On invalid rows the dialog stays open and RuleSetting is left unchanged.
            if (InValid())
                return;

            Write();

            // Setting DialogResult on a modal dialog closes it and hands OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var isValid = true;
            var row = dgv.Rows[e.RowIndex];
            var cell = row.Cells[colDurationInMinute.Name];
            var cellXtime = row.Cells[colXTime.Name];
            var cellIndex = row.Cells[colIndex.Name];

            cellXtime.ErrorText = string.Empty;
            var xTimeValue = cellXtime.Value;

            // The attempt cell is checked only on ordinary rows: it must be present, numeric and
            // strictly greater than the row above. For example, 5 under 5 or 4 under 5 fails.
            if (xTimeValue?.ToString() != Resources.Unlimited)
            {
                if (string.IsNullOrEmpty(xTimeValue?.ToString()))
                {
                    cellXtime.ErrorText = string.Format("Required_", "XTime");
                    isValid = false;
                }
                else if (!Validator.IsNumeric(xTimeValue.ToString()))
                {
                    cellXtime.ErrorText = Resources.MsgPleaseInputNumber;
                    isValid = false;
                }
                else if (e.RowIndex > 0)
                {
                    var preRow = dgv.Rows[e.RowIndex - 1];
                    decimal preTimer = Parse.ToDecimal(preRow.Cells[colXTime.Name].Value?.ToString());
                    decimal curTimer = Parse.ToDecimal(xTimeValue?.ToString());
                    if (preTimer >= curTimer && xTimeValue?.ToString() != Resources.Unlimited)
                    {
                        cellXtime.ErrorText = string.Format("XTime", preTimer);
                        isValid = false;
                    }
                }
            }

            cell.ErrorText = string.Empty;
            // Duration must be an integer of at least 0 on ordinary rows, or at least -1 on the
            // Unlimited row.
            if ((!Validator.IsInteger(cell.Value.ToString()) || Parse.ToInt(cell.Value.ToString()) < 0) && cellXtime.Value.ToString() != Resources.Unlimited)
            {
                cell.ErrorText = Resources.MsgPleaseInputPositiveInteger;
                isValid = false;
            }
            else if ((!Validator.IsInteger(cell.Value.ToString()) || Parse.ToInt(cell.Value.ToString()) < -1) && cellXtime.Value.ToString() == Resources.Unlimited)
            {
                cell.ErrorText = string.Format(Resources.MsgPleaseInputIntegerBiggerOrEqual_, "-1");
                isValid = false;
            }

            if (isValid)
            {
                // When any row has no duration yet, the handler stops here and nothing is written
                // to Items; otherwise every attempt cell is locked.
                foreach (DataGridViewRow rowData in dgv.Rows.OfType<DataGridViewRow>())
                {
                    if (rowData.Cells[colDurationInMinute.Name].Value == null)
                    {
                        return;
                    }

                    rowData.Cells[colXTime.Name].ReadOnly = true;
                }

                // The edited row is matched to an item by FailedNumber, so with duplicate numbers
                // only the first item is updated.
                var matchedItem = Items.FirstOrDefault(x => x.FailedNumber == Parse.ToInt(cellXtime?.Value?.ToString()));
                if (matchedItem != null)
                {
                    matchedItem.WaitDuration = Parse.ToInt(cell.Value.ToString());
                }

                // When no item matches the attempt cell, the duration goes to the sentinel item.
                var unlimitedItem = Items.FirstOrDefault(x => x.FailedNumber == MAX_FAILED_ATTEMPT);
                if(matchedItem == null && unlimitedItem != null)
                {
                    unlimitedItem.WaitDuration = Parse.ToInt(cell.Value.ToString());
                }

                // Appends a row whenever the grid has no Unlimited row.
                if (!dgv.Rows.OfType<DataGridViewRow>().Any(x => x.Cells[colXTime.Name].Value?.ToString() == Resources.Unlimited))
                {
                    addFlat();
                }

            }
        }

        /// <summary>
        /// Clears and refills the unbound grid from Items sorted by Index. The sentinel's attempt
        /// cell shows Resources.Unlimited text, other cells show FailedNumber as text, and the
        /// duration cell holds the integer wait.
        /// </summary>
        private void _buildDgvBaseOnData()
        {
            dgv.Rows.Clear();

            foreach (var item in Items.OrderBy(x => x.Index))
            {
                int ind = dgv.Rows.Add();
                var row = dgv.Rows[ind];

                row.Cells[colIndex.Name].Value = item.Index;
                row.Cells[colXTime.Name].Value = item.FailedNumber == MAX_FAILED_ATTEMPT ? Resources.Unlimited : item.FailedNumber.ToString();
                row.Cells[colDurationInMinute.Name].Value = item.WaitDuration;
            }
        }

        /// <summary>
        /// Numbers a new item after the highest non-sentinel Index, or from the minimum count when
        /// none exists. For example, with minimum 3 and no rules it adds 3, and the next call adds
        /// 4 (last FailedNumber 3 plus 1). Index and FailedNumber are set equal.
        /// </summary>
        private void addFlat()
        {
            var minFaildAttemptLogin = Parse.ToInt(txtMinFailedAttemptCount.Value.ToString());

            var lastItem = Items.Where(x => x.Index != MAX_INDEX)?.OrderByDescending(x => x.Index)?.FirstOrDefault();
            if (lastItem != null)
            {
                minFaildAttemptLogin = lastItem.FailedNumber + 1;
            }

            var addModel = new FailedAttemptRuleItem()
            {
                Index = minFaildAttemptLogin,
                FailedNumber = minFaildAttemptLogin,
                WaitDuration = 0
            };

            Items.Add(addModel);
            _buildDgvBaseOnData();

            // The guard keeps the row index at 0 or above before selecting the second-to-last row.
            if (dgv.RowCount > 1)
                dgv.RowSelected(dgv.RowCount - 2);
        }

        public void ViewChangeLog()
        {
            // Resets Model.Id to 0 before the audit-trail dialog is shown for Model.
            Model.Id = Parse.ToInt("0");
            AuditTrailDialog.ShowChangeLog(Model, Resources.System);
        }

        public void Write()
        {
            RuleSetting.MinFailedAttemptCountStricted = Parse.ToInt(txtMinFailedAttemptCount.Value.ToString());
            // Assigns the same list instance, so later changes to Items also show in
            // RuleSetting.Rules.
            RuleSetting.Rules = Items;
        }

        private void Cb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs Read both before and after InitEvent and switches the grid to start editing when a
        /// cell is entered; each InitEvent call adds its handlers again with +=, so they then fire
        /// once per subscription.
        /// </summary>
        private void SystemSettingPage_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
            this.ChangeInput(UI.English);
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            Read();
        }

        private void txtVersionNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow only number and dot input
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                e.Handled = true;
        }

        private void btnChangeLog_Click_1(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        private void lblFailedAttemptDetailSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Adding is blocked while the minimum count is 0, because addFlat numbers the first
            // rule from that count.
            if (Parse.ToInt(txtMinFailedAttemptCount.Value.ToString()) == 0)
                return;

            addFlat();
        }

        private void txtMinFailedAttemptCount_ValueChanged(object sender, EventArgs e)
        {
            // Changing the minimum drops every rule except the sentinel, since their attempt
            // numbers came from the old minimum.
            Items.RemoveAll(x => x.Index != MAX_INDEX);
            _buildDgvBaseOnData();
        }

        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var indexVal = Parse.ToInt(dgv.SelectedRows[0].Cells[colIndex.Name].Value.ToString());


            // The sentinel row can never be removed.
            if (indexVal == MAX_INDEX)
            {
                return;
            }

            var rowData = Items.FirstOrDefault(x => x.Index == indexVal);
            if (rowData != null)
            {
                Items.Remove(rowData);
            }

            // Later items shift down by one to close the gap. For example, removing 4 from rules
            // 3, 4, 5 makes 5 into Index 4 and FailedNumber 4, so the grid shows 3 and 4.
            foreach (var item in Items.Where(x => x.Index >= rowData.Index && x.Index != MAX_INDEX))
            {
                item.Index -= 1;
                item.FailedNumber -= 1;
            }

            _buildDgvBaseOnData();
        }

        /// <summary>
        /// Load reads RuleSetting into the numeric box and Items, then draws the grid from Items.
        /// </summary>
        private void FailedAttemptLoginRuleDialog_Load(object sender, EventArgs e)
        {
            Read();
            _buildDgvBaseOnData();

        }

        /// <summary>
        /// Negated form of IsValid, used by Save as its early-exit check.
        /// </summary>
        public bool InValid()
        {
            return !IsValid();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }
    }


}
