/*
 * Reassigns a batch of installations to new feeders. Read groups the given installations by
 * transformer and current feeder into one grid row each, with a count. For each row the user picks
 * a new feeder from a search combo limited to that row's transformer, and the chosen feeder's id
 * goes into a hidden column. Save checks the reference number and every row, Write expands each
 * row back into one change per installation, and the batch goes to InstallationAPI. A non-null
 * reply replaces Model and closes the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UI = Zentalia.Component.UI;

namespace Zentalia.Billing.Interfaces
{
    public partial class InstallationBatchChangeFeederDialog : ExDialog, IDialog
    {
        public InstallationsChangeFeeder Model { get; set; } = new();

        public InstallationBatchChangeFeederDialog(BillingCycle billingCycle, List<InstallationListModel> installationLists)
        {
            InitializeComponent();
            Text = Properties.Resources.ChangeFeeder ?? "";
            BillingCycle = billingCycle;
            Model = new();

            InstallationListModels = installationLists;

            // BillingCycle and InstallationListModels must be assigned before Read, which
            // dereferences both.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public List<InstallationListModel> InstallationListModels { get; set; }

        public void Bind()
        {
        }

        public void InitEvent()
        {
            lblChangeFeeder.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            dgv.AllowRowNumber = true;
            dgv.AllowRowNotFound = true;
            dgv.EditColumnIcon(colChangeToFeeder);
            dgv.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.SpecialDigits], DataGridViewContentAlignment.MiddleRight, colChangesInstallation);

            // The designer marks the grid read-only, so editing is switched on here. EditOnEnter
            // opens the New Feeder combo as soon as its cell is entered.
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;

            // Only the New Feeder column stays editable; the hidden id columns are already
            // read-only from the designer.
            colTransformer.ReadOnly = colFeeder.ReadOnly = colChangesInstallation.ReadOnly = true;
            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellBeginEdit += dgv_CellBeginEdit;
            dgv.EditingControlShowing += dgv_EditingControlShowing;

            txtRefNo.RegisterEnglishInput();
            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterKeyEnterNextControlWith(txtNote, dgv);
        }

        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Feeder codes are typed in English, as is the reference number.
            if (e.ColumnIndex == colChangeToFeeder.Index)
            {
                FormExt.ChangeInput(this, UI.English);
            }
        }

        /// <summary>
        /// The data source and search parameters live on the column, not the cell, so each call
        /// replaces them for every row. Whatever row is being edited sets the transformer the
        /// search is limited to. Feeders are sorted by code, with a null code treated as empty.
        /// </summary>
        private void bindColumnFeederComboBox(int transformerId)
        {
            colChangeToFeeder.DataSourceFn = p =>
            {
                return [.. ShareAPI.Instance.Search<Feeder>(p).OrderBy(x => x.Code ?? "")
                .Select(x => new DropDownItemModel
                {
                    Id = x.Id,
                    Code = x.Code,
                    Name = x.ToString(),
                    ItemObject = x
                })];
            };
            colChangeToFeeder.SearchParamFn = () => new FeederSearch()
            {
                TransformerId = transformerId,
            };
        }

        /// <summary>
        /// The combo whose selection writes back to the current row.
        /// </summary>
        private ExSearchCombo cboFeeder;
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colChangeToFeeder.Name)
            {
                var row = dgv.CurrentRow;
                if (e.Control is ExSearchCombo combo)
                {

                    // Clearing the field first means the check below always passes, so every edit
                    // of a New Feeder cell rebinds the column to that row's transformer.
                    if (cboFeeder != null)
                    {
                        cboFeeder = null;
                    }

                    if (cboFeeder == null || cboFeeder.IsDisposed)
                    {
                        // A row without a transformer id (null or 0) gets neither a data source
                        // nor the selection handler. No new feeder id is recorded for it, so
                        // InValid flags it.
                        int transfomerId = (int)(row.Cells[colTransformerId.Name].Value ?? 0);
                        if (transfomerId != 0)
                        {
                            bindColumnFeederComboBox(transfomerId);
                            cboFeeder = combo;
                            cboFeeder.SelectedIndexChanged += cboFeeder_SelectedIndexChanged;
                        }                       
                    }
                }
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Stores the picked feeder's id in the hidden colNewFeederId of the current row. It also
        /// clears the error that InValid may have set on the New Feeder cell.
        /// </summary>
        private void cboFeeder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo combo)
            {
                if (combo?.SelectedObject?.ItemObject is Feeder feeder)
                {
                    var row = dgv.CurrentRow;
                    row.Cells[colChangeToFeeder.Name].ErrorText = "";
                    row.Cells[colNewFeederId.Name].Value = feeder.Id;
                }
            }
        }

        /// <summary>
        /// Returns true when something is wrong. It checks every row instead of stopping at the
        /// first failure, so each row still missing a new feeder shows its own error marker.
        /// </summary>
        public bool InValid()
        {
            var isInvalid = false;
            if (!Validator.IsValidRequired(txtRefNo, lblRefNo.Text))
            {
                isInvalid = true;
            }

            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                // colNewFeederId has no DataPropertyName, so its cells start empty after binding
                // and count as 0 until a feeder is picked.
                if ((int)(row.Cells[colNewFeederId.Name].Value ?? 0) == 0)
                {
                    row.Cells[colChangeToFeeder.Name].ErrorText = string.Format(Resources.MsgPleaseSelectValue_, Resources.Feeder);
                    isInvalid = true;
                }
            }

            return isInvalid;
        }

        public void Read()
        {
            txtBillingCycle.Text = BillingCycle.ToString();
            txtUpdatedBy.Text = ShareAPI.Instance.FormalUserName;

            // The total counts installations, not grid rows. For example, three installations on
            // transformer A with feeder 1 and two on A with feeder 2 show 5 here and two rows with
            // counts 3 and 2.
            txtTotalInstallation.Text = InstallationListModels.Count.ToString();
            var data = InstallationListModels
                .GroupBy(x => new
                {
                    x.TransformerId,
                    x.FeederId,
                    x.Feeder,
                    x.Transformer,
                })
                .Select(x => new
                {
                    x.Key.TransformerId,
                    x.Key.Transformer,
                    x.Key.Feeder,
                    x.Key.FeederId,
                    TotalInstallation = x.Count(),
                })
                .OrderBy(x => x.Transformer)
                .ThenBy(x => x.Feeder);

            // The grid binds to an anonymous type; the column DataPropertyNames must match its
            // property names.
            dgv.DataSource = data.ToList();
        }

        public void Write()
        {
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
            Model.Installations.Clear();

            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                // Ids are cast without a fallback, so Write depends on InValid having confirmed
                // that every row has a new feeder id.
                int transfomerId = (int)row.Cells[colTransformerId.Name].Value;
                int feederId = (int)row.Cells[colFeederId.Name].Value;
                int newFeederId = (int)row.Cells[colNewFeederId.Name].Value;

                // Rows are matched back to installations by transformer and feeder ids only. In
                // the example above, the row for A with feeder 1 yields three changes, all with
                // that row's new feeder id.
                var installationListModels = InstallationListModels.Where(x => x.TransformerId == transfomerId && x.FeederId == feederId).ToList();
                if (installationListModels.Any())
                {
                    installationListModels.ForEach(x =>
                    {
                        InstallationChangeFeeder installationChangeFeeder = new()
                        {
                            InstallationId = x.Id,
                            NewFeederId = newFeederId,
                        };
                        // Installations are appended to the list, which Write empties first, so
                        // calling Write twice on the same model adds each one once.
                        Model.Installations.Add(installationChangeFeeder);
                    });
                }
            }
        }

        /// <summary>
        /// If the reply is null, the dialog stays open and Model keeps the request that Write
        /// built, so the user can correct it and save again.
        /// </summary>
        public async void Save()
        {
            if (InValid()) { return; }
            Write();
            var result = await btnSave.RunAsync(() => InstallationAPI.Instance.BatchChangeFeeder(Model));
            if (result is not null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SplitBillingCycleDialog_Load(object sender, EventArgs e)
        {
        }
    }
}
