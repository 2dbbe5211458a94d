/*
 * Lets the user move a list of installations from one billing cycle into another, choosing the
 * target through cascading branch, transformer, feeder and billing cycle combos. The constructor
 * sorts the installations by reading position and sets up combo searches; the Load handler fills
 * the grid, marks every row and only then attaches the event handlers, so the initial fill and the
 * default branch selection fire none of them. The grid is rebuilt from InstallationListModels,
 * which holds renumbered positions and edited box codes, while _checkedInstallations decides which
 * rows stay marked across rebuilds. Save validates, has Write build an
 * InstallationBatchUpdateBillingCycle from the marked rows, and sends it to InstallationAPI.
 */
namespace Zentalia.Billing.Interfaces
{
    using Zentalia.Base;
    using Zentalia.Base.BaseModules;
    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Billing.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.ListModels;
    using Zentalia.Domain.Models;
    using Zentalia.Domain.OutfaceModels;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BillingCycleChangeInstallationDialog : Zentalia.Component.ExDialog, IDialog<InstallationBatchUpdateBillingCycle>
    {
        #region Fields

        /// <summary>
        /// Hidden check column inserted at grid index 0 by addCheckboxHeader; its cell values say
        /// which rows go into the batch, and handlers find it by Name or Index, never by a fixed
        /// position.
        /// </summary>
        private readonly DataGridViewCheckBoxColumn _colMark = new DataGridViewCheckBoxColumn();
        /// <summary>
        /// Header cell of _colMark; CellValueChanged sets it checked only while every grid row is
        /// marked.
        /// </summary>
        private DatagridViewCheckBoxHeaderCell _chkMarkAll = new DatagridViewCheckBoxHeaderCell();
        /// <summary>
        /// Branch from the caller; Bind selects it, or the user's current branch when it is null.
        /// </summary>
        private Branch _defaultSelectedBranch;

        /// <summary>
        /// Set while LoadInstallations writes cells, so CellValueChanged ignores mark values
        /// written during a rebuild and leaves _checkedInstallations and the total unchanged.
        /// </summary>
        private bool _isFromLoadInstallations = false;
        /// <summary>
        /// True when the start reading position text changed since the last renumbering; Leave
        /// renumbers only while it is set. It starts true, so the first Leave renumbers even
        /// without an edit.
        /// </summary>
        private bool _isNeedRefreshReading = true;
        private bool _isNeedRefreshPrinting = true;
        /// <summary>
        /// Cleared while a single mark change is processed in CellValueChanged and set again
        /// afterwards.
        /// </summary>
        private bool _isCheckFromChkAll = true;

        #endregion Fields

        /// <summary>
        /// Bind runs here, before the form is shown, while InitEvent waits for the Load event; the
        /// installation list must not be null, since it is sorted here and counted on Load.
        /// </summary>
        public BillingCycleChangeInstallationDialog(
           BillingCycle billingCycle,
            List<InstallationListModel> installationLists,
           Branch selectedBranch = null)
        {
            this.InitializeComponent();

            WindowState = FormWindowState.Maximized;
            this.Text = $"{Zentalia.Billing.Properties.Resources.SplitBillingCycle}: {billingCycle}";
            this.BillingCycle = billingCycle;
            // Sorting by ReadingPosition sets the row order of every later grid rebuild, because
            // LoadInstallations adds rows in list order and the list is not sorted again.
            this.InstallationListModels = installationLists
                .OrderBy(x => x.ReadingPosition).ToList();
            this.Model = new InstallationBatchUpdateBillingCycle();
            this._defaultSelectedBranch = selectedBranch;
            this.Bind();
            this.Read();
        }

        /// <summary>
        /// Save only tests for GeneralProcess.View, which closes the dialog without validating or
        /// saving.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        public BillingCycle BillingCycle { get; set; }

        /// <summary>
        /// Source of every grid rebuild; renumbered positions and edited box codes are written back
        /// here, so they survive LoadInstallations.
        /// </summary>
        public List<InstallationListModel> InstallationListModels { get; set; }

        #region IDialog

        public InstallationBatchUpdateBillingCycle Model { get; set; } = new InstallationBatchUpdateBillingCycle();

        /// <summary>
        /// Ids of marked installations, filled with all ids on Load. Renumbering applies only to
        /// these ids, and LoadInstallations restores each row's mark from this list.
        /// </summary>
        private List<int> _checkedInstallations { get; set; } = new List<int>();

        /// <summary>
        /// Configures the grid columns and the cascade of searches: transformers are searched
        /// within the selected branch, feeders within the selected transformer, and billing cycles
        /// within the selected feeder and branch; an empty combo passes -1.
        /// </summary>
        public void Bind()
        {
            btnReArrangeReadingPosition.Cursor = Cursors.Hand;
            btnReArrangePrintingPosition.Cursor = Cursors.Hand;

            // The grid is made editable as a whole, and the next steps lock every visible column
            // except the mark column.
            dgvInstallation.ReadOnly = false;

            // Must run before the column loop, so _colMark is already in the grid; as it is
            // hidden, the Visible filter skips it anyway.
            addCheckboxHeader();

            colStatus.ImageList = Conts.InstallationImageList;

            dgvInstallation.Columns.OfType<DataGridViewColumn>()
                .Where(x => x.Visible && x.Name != _colMark.Name)
                .ToList()
                .ForEach(x => x.ReadOnly = true);

            colReadingPosition.FormatWith(FormatHelper.Decimal[default(FormatHelper.DecimalType)],
                                        DataGridViewContentAlignment.MiddleRight,
                                        colPrintingPosition);

            // The feeder search reads cboTransformer when the list is opened, not now, so it
            // follows later transformer changes.
            this.cboFeeder.DataSourceFn = p => ShareAPI.Instance.Search<Feeder>(p).ToDropDownItemModelList();
            this.cboFeeder.SearchParamFn = () => new FeederSearch()
            {
                IsIgnoredAuthorizedBranch = true,
                TransformerId = cboTransformer.SelectedValue == null ? -1 : (int)cboTransformer.SelectedValue,
            };

            if (ShareAPI.Instance.IsAuthorized(AuthKey.feeder))
            {
                cboFeeder.ItemActions.Add(new ItemAction()
                {
                    ItemText = string.Format(Resources.Add_, Resources.Feeder),
                    Action = this.newFeeder
                });
            }

            // Billing cycle search also depends on the current feeder and branch selections, read
            // when searched.
            this.cboBillingCycle.DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList();
            this.cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
            {
                IsIgnoreAuthorizedBranch = true,
                FeederId = cboFeeder.SelectedValue == null ? -1 : (int)cboFeeder.SelectedValue,
                BranchId = cboBranch.SelectedValue == null ? -1 : (int)cboBranch.SelectedValue
            };

            // The custom chooser gets the typed text, the feeder id (0 when none, unlike the -1
            // used elsewhere), the source cycle id, the branch id and a final true.
            this.cboBillingCycle.CustomSearchForm = () =>
            {
                return ModuleManager.Instance.GetDialog(
                                                    AuthKey.Billing,
                                                    "ChooseBillingCycleDialog",
                                                    this.cboBillingCycle.Text,
                                                    cboFeeder.SelectedValue == null ? 0 : (int)cboFeeder.SelectedValue,
                                                    BillingCycle.Id,
                                                    null,
                                                    cboBranch.SelectedValue == null ? -1 : (int)cboBranch.SelectedValue,
                                                    true);
            };

            this.cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            this.cboBranch.SearchParamFn = () => new BranchSearch()
            {
                IgnoreUserGrantBranch = true,
                CompanyId = ShareAPI.Instance.Company.Id
            };

            // Handlers are not attached yet, so this selection does not fire
            // cboBranch_SelectedIndexChanged.
            cboBranch.SetValue(_defaultSelectedBranch ?? ShareAPI.Instance.Branch);

            this.cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            // Transformers are limited to the selected branch; with no branch the search gets -1.
            cboTransformer.SearchParamFn = () => new TransformerSearch()
            {
                BranchId = cboBranch.SelectedValue == null ? -1 : (int)cboBranch.SelectedValue,
            };

            if (ShareAPI.Instance.IsAuthorized(AuthKey.transformer))
            {
                cboTransformer.ItemActions.Add(new ItemAction()
                {
                    ItemText = string.Format(Resources.Add_, Resources.Transformer),
                    Action = this.newTransformer
                });
            }
        }

        /// <summary>
        /// Called from the Load handler after the grid is filled, so none of these handlers see the
        /// initial rows or the initial check-all state.
        /// </summary>
        public void InitEvent()
        {
            this.lblInstallation.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);

            this.dgvInstallation.EditColumnIcon(colBoxCode);
            this.dgvInstallation.EditMode = DataGridViewEditMode.EditOnEnter;
            // Grid handlers keep marks and box code errors in step with edits; EditOnEnter starts
            // editing as soon as a cell gets focus.
            this.dgvInstallation.CellValueChanged += dgvInstallation_CellValueChanged;
            this.dgvInstallation.CellContentClick += this.dgvInstallation_CellContentClick;
            this.dgvInstallation.CellBeginEdit += this.dgvInstallation_CellBeginEdit;
            this.dgvInstallation.CellEndEdit += this.dgvInstallation_CellEndEdit;

            // Combo handlers keep the cascade consistent in both directions: a child selection
            // pulls its parent into line, and a parent change clears children that no longer
            // belong to it.
            cboTransformer.SelectedIndexChanged += cboTransformer_SelectedIndexChanged;
            cboFeeder.SelectedIndexChanged += cboFeeder_SelectedValueChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            cboBillingCycle.SelectedIndexChanged += cboBillingCycle_SelectedIndexChanged;

            cboFeeder.RegisterKeyEnterNextControlWith(cboBillingCycle, txtStartReadingPosition, txtStartPrintingPosition, txtRefNo, txtNote);
            cboFeeder.RegisterEnglishInputWith(cboBillingCycle, txtStartPrintingPosition, txtStartReadingPosition);
            txtStartPrintingPosition.RegisterInputNumberOnlyWith(txtStartReadingPosition);
            txtNote.RegisterPrimaryInput();

            // Both start position boxes share the KeyDown and TextChanged handlers, which tell
            // them apart by sender.
            txtStartPrintingPosition.Leave += txtStartPrintingPosition_Leave;
            txtStartPrintingPosition.KeyDown += this.txtStartPrintingPosition_KeyDown;
            txtStartReadingPosition.KeyDown += this.txtStartPrintingPosition_KeyDown;
            txtStartReadingPosition.Leave += this.txtStartReadingPosition_Leave;

            this.txtStartPrintingPosition.TextChanged += txtStartPrintingPosition_TextChanged;
            this.txtStartReadingPosition.TextChanged += txtStartPrintingPosition_TextChanged;
            // Branch can be changed only with the allowChangeDefaultBranch right; otherwise the
            // default from Bind stays.
            this.cboBranch.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.allowChangeDefaultBranch);
            this.btnReArrangePrintingPosition.Click += BtnReArrangePrintingPosition_Click;
            this.btnReArrangeReadingPosition.Click += BtnReArrangeReadingPosition_Click;
        }

        /// <summary>
        /// Writes an edited box code back to its InstallationListModel by the row's hidden Id, so a
        /// later rebuild after renumbering keeps it; an empty code is still written back but its
        /// cell gets an error text. Header rows (index -1) are ignored.
        /// </summary>
        private void dgvInstallation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == colBoxCode.Index)
            {
                string boxCode = (string)(this.dgvInstallation.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? string.Empty);

                if (string.IsNullOrEmpty(boxCode))
                {
                    this.dgvInstallation.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = Resources.MsgPleaseInputData;
                }

                // A missing Id becomes 0, which matches no model, so nothing is written back.
                int id = (int)(this.dgvInstallation.Rows[e.RowIndex].Cells[colId.Name].Value ?? 0);

                var item = InstallationListModels.FirstOrDefault(x => x.Id == id);
                if (item != null)
                {
                    item.BoxCode = boxCode;
                }
            }
        }

        /// <summary>
        /// Clears the box code error when editing starts, so the message reflects only the value
        /// entered this time.
        /// </summary>
        private void dgvInstallation_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == colBoxCode.Index)
            {
                this.dgvInstallation.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Renumbers reading positions on leaving the box only if the text changed since the last
        /// renumbering, then clears the flag so leaving again does nothing.
        /// </summary>
        private void txtStartReadingPosition_Leave(object sender, EventArgs e)
        {
            if (_isNeedRefreshReading)
            {
                this.BtnReArrangeReadingPosition_Click(this.btnReArrangeReadingPosition, EventArgs.Empty);
                _isNeedRefreshReading = false;
            }
        }

        private void txtStartPrintingPosition_Leave(object sender, EventArgs e)
        {
            if (_isNeedRefreshPrinting)
            {
                this.BtnReArrangePrintingPosition_Click(this.btnReArrangePrintingPosition, EventArgs.Empty);
                _isNeedRefreshPrinting = false;
            }
        }

        /// <summary>
        /// Shared by both start boxes; marks the matching one as needing a renumbering on its next
        /// Leave.
        /// </summary>
        private void txtStartPrintingPosition_TextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(txtStartReadingPosition))
            {
                _isNeedRefreshReading = true;
            }
            else if (sender.Equals(txtStartPrintingPosition))
            {
                _isNeedRefreshPrinting = true;
            }
        }

        /// <summary>
        /// Enter renumbers at once for the box that sent it and clears its flag, so the Leave that
        /// follows does not repeat the work.
        /// </summary>
        private void txtStartPrintingPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (sender.Equals(txtStartReadingPosition))
                {
                    this.BtnReArrangeReadingPosition_Click(this.btnReArrangeReadingPosition, EventArgs.Empty);
                    _isNeedRefreshReading = false;
                }
                else if (sender.Equals(txtStartPrintingPosition))
                {
                    this.BtnReArrangePrintingPosition_Click(this.btnReArrangePrintingPosition, EventArgs.Empty);
                    _isNeedRefreshPrinting = false;
                }
            }
        }

        private void cboBillingCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedBillingCycleId = this.cboBillingCycle.SelectedValue;
        }

        /// <summary>
        /// Clearing the branch clears all three dependent combos; choosing another branch clears a
        /// selected transformer whose BranchId differs.
        /// </summary>
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboBranch.SelectedValue == null)
            {
                cboBillingCycle.SetValue(null);
                cboFeeder.SetValue(null);
                cboTransformer.SetValue(null);
            }

            Branch cboBranchObj = this.cboBranch.SelectedObject?.ItemObject as Branch;
            Transformer cboTransformerObj = this.cboTransformer.SelectedObject?.ItemObject as Transformer;

            if (cboTransformerObj != null && cboTransformerObj?.BranchId != cboBranchObj.Id)
            {
                cboTransformer.SetValue(null);
            }
        }

        /// <summary>
        /// Pulls the transformer combo into line with the chosen feeder: when no transformer is
        /// selected, or it is not the feeder's, the feeder's transformer is fetched and selected.
        /// That selection fires cboTransformer_SelectedIndexChanged, which keeps this feeder
        /// because it now matches.
        /// </summary>
        private async void cboFeeder_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cboFeeder.SelectedValue == null)
            {
                return;
            }

            var transformer = new Transformer();

            var feeder = this.cboFeeder.SelectedObject?.ItemObject as Feeder;
            var selectedTransformer = this.cboTransformer.SelectedObject?.ItemObject as Transformer;

            if (selectedTransformer != null)
            {
                if (selectedTransformer.Id != feeder?.TransformerId)
                {
                    transformer = await this.RunAsync(() => ShareAPI.Instance.Find<Transformer>(feeder.TransformerId));

                    cboTransformer.SetValue(transformer);
                }
            }
            else
            {
                transformer = await this.RunAsync(() => ShareAPI.Instance.Find<Transformer>(feeder.TransformerId));

                cboTransformer.SetValue(transformer);
            }
        }

        /// <summary>
        /// Clearing the transformer clears feeder and billing cycle. Otherwise the feeder search is
        /// reset to this transformer, the branch is switched to the transformer's branch when they
        /// differ, and a feeder from another transformer is cleared.
        /// </summary>
        private async void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboTransformer.SelectedValue == null)
            {
                this.cboFeeder.SetValue(null);
                this.cboBillingCycle.SetValue(null);
                return;
            }

            this.cboFeeder.SearchParamFn = () => new FeederSearch()
            {
                IsIgnoredAuthorizedBranch = true,
                TransformerId = cboTransformer?.SelectedValue == null ? -1 : (int)cboTransformer.SelectedValue,
            };

            var transformer = this.cboTransformer.SelectedObject?.ItemObject as Transformer;
            var cboBranchObj = this.cboBranch.SelectedObject?.ItemObject as Branch;
            // The branch is corrected only when one is selected; with no branch selected it stays
            // empty.
            if (cboBranchObj != null && cboBranchObj?.Id != transformer.BranchId)
            {
                cboBranchObj = await this.RunAsync(() =>
                {
                    return ShareAPI.Instance.Find<Branch>(transformer.BranchId);
                });

                cboBranch.SetValue(cboBranchObj);
            }

            var selectedFeeder = this.cboFeeder.SelectedObject?.ItemObject as Feeder;
            // Example: feeder on transformer 4 while transformer 7 is now chosen gives 4 != 7, so
            // the feeder is cleared.
            if (selectedFeeder != null && selectedFeeder.TransformerId != (int)cboTransformer.SelectedValue)
            {
                this.cboFeeder.SetValue(null);
            }
        }

        /// <summary>
        /// Opens the add-transformer dialog prefilled from the selected branch, and selects the new
        /// transformer when it returns OK.
        /// </summary>
        private void newTransformer()
        {
            Branch cboBranchObj = this.cboBranch.SelectedObject?.ItemObject as Branch;

            // Without the OtherBranchTransformer right, creation is refused unless the selected
            // branch is the user's own branch.
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.OtherBranchTransformer))
            {
                if ((cboBranchObj?.Id ?? 0) != ShareAPI.Instance.Branch.Id)
                {
                    MsgBox.ShowInformation(
                        string.Format(
                            ErrResx.MsgYouNotAuthorizeToChange_WhenCreate_,
                            Resources.Branch,
                            Resources.Transformer));

                    return;
                }
            }

            // When the branch is not authorized or the right is missing, the user's own branch is
            // used instead.
            if (!ShareAPI.Instance.IsAuthorizeBranch(cboBranchObj?.Id ?? 0)
                || !ShareAPI.Instance.IsAuthorized(AuthKey.OtherBranchTransformer))
            {
                cboBranchObj = ShareAPI.Instance.Branch;
            }

            ExDialog form = ModuleManager.Instance.GetDialog(AuthKey.Company, typeof(Transformer), new Transformer
            {
                Address = cboBranchObj.Address.CopyAddress(),
                BranchId = cboBranchObj.Id,
                StartUseDate = DateTime.Now,
                EndUseDate = Consts.MAX_DATE,
                Branch = cboBranchObj
            }, GeneralProcess.Add, null);

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form is IDialog<Transformer> dia)
                {
                    this.cboTransformer.SetValue(dia.Model);
                }
            }
        }

        /// <summary>
        /// Opens the add-feeder dialog for the selected transformer and selects the new feeder when
        /// it returns OK; a transformer must be chosen first.
        /// </summary>
        private void newFeeder()
        {
            if ((int)(this.cboTransformer.SelectedValue ?? 0) == 0)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseSelectValue_,
                    Resources.Transformer), Text);

                return;
            }

            var transformer = (Transformer)this.cboTransformer.SelectedObject.ItemObject;
            // The transformer's Branch is replaced with the selected branch object, or kept when
            // no branch is selected.
            transformer.Branch = (Branch)(this.cboBranch.SelectedObject?.ItemObject ?? transformer.Branch);

            if (!ShareAPI.Instance.IsAuthorized(AuthKey.OtherBranchFeeder))
            {
                if ((transformer.Branch?.Id ?? 0) != ShareAPI.Instance.Branch.Id)
                {
                    MsgBox.ShowInformation(string.Format(
                        ErrResx.MsgYouNotAuthorizeToChange_WhenCreate_,
                        Resources.Branch,
                        Resources.Feeder));

                    return;
                }
            }

            // When the branch or right check fails, the feeder form opens without a transformer
            // and with TransformerId 0.
            if (!ShareAPI.Instance.IsAuthorizeBranch(transformer.Branch?.Id ?? 0)
                || !ShareAPI.Instance.IsAuthorized(AuthKey.OtherBranchFeeder))
            {
                transformer = null;
            }

            var form = ModuleManager.Instance.GetDialog(AuthKey.Company, typeof(Feeder), new Feeder()
            {
                TransformerId = transformer?.Id ?? 0,
                Transformer = transformer
            }, GeneralProcess.Add, null);

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form is IDialog<Feeder> dia)
                {
                    this.cboFeeder.SetValue(dia.Model);
                }
            }
        }

        /// <summary>
        /// Returns true when the form is invalid. Each failing check shows its own marker, and an
        /// old position marker is hidden before that position is checked again.
        /// </summary>
        public bool InValid()
        {
            bool isInvalid = false;
            // The non-short-circuit | runs all four checks, so every empty required field gets its
            // marker at once instead of only the first.
            if (!cboTransformer.IsSelected(TabAlignment.Right) | !cboFeeder.IsSelected(TabAlignment.Right) | !cboBillingCycle.IsSelected(TabAlignment.Right) | !txtRefNo.IsValidRequired(this.lblRefNo.Text, TabAlignment.Bottom))
            {
                isInvalid = true;
            }

            // Only marked installation rows need a box code; the check reads the grid cells, not
            // the models.
            var installationWithNoBoxCodes = this.dgvInstallation.Rows.OfType<DataGridViewRow>()
                .Where(x => (bool)(x.Cells[_colMark.Name].Value ?? false)
                    && x.Tag is InstallationListModel
                    && string.IsNullOrEmpty((string)(x.Cells[colBoxCode.Name].Value ?? string.Empty)))
                .ToList();

            if (installationWithNoBoxCodes.Any())
            {
                installationWithNoBoxCodes.ForEach(x =>
                {
                    x.Cells[colBoxCode.Name].ErrorText = Resources.MsgPleaseInputData;
                });
                isInvalid = true;
            }

            this.readingPositionPanel.HideValidation();

            // Start positions must parse to a non-zero value, as renumbering does nothing for 0.
            if (Parse.ToInt(this.txtStartReadingPosition.Text) == 0)
            {
                this.readingPositionPanel.ShowValidation(string.Format(Resources._ValueMustBeBiggerThan_, lblStartReadingPosition.Text, 0.ToString()), TabAlignment.Right);
                isInvalid = true;
            }

            this.printingPositionPanel.HideValidation();

            if (Parse.ToInt(this.txtStartPrintingPosition.Text) == 0)
            {
                this.printingPositionPanel.ShowValidation(string.Format(Resources._ValueMustBeBiggerThan_, lblStartPrintingPosition.Text, 0.ToString()), TabAlignment.Right);
                isInvalid = true;
            }

            return isInvalid;
        }

        public void Read()
        {
        }

        /// <summary>
        /// Builds a new Model from the form and the marked rows. Save calls it only after InValid
        /// passes, which guarantees the combo values cast here to int are selected.
        /// </summary>
        public void Write()
        {
            // An open cell edit is committed first, so a box code still being typed is read.
            if (this.dgvInstallation.CurrentCell.IsInEditMode)
            {
                this.dgvInstallation.EndEdit();

                SendKeys.Send("{tab}");
            }

            this.Model = new InstallationBatchUpdateBillingCycle();

            this.Model.RefNo = this.txtRefNo.Text;
            this.Model.TransformerId = (int)this.cboTransformer.SelectedValue;
            this.Model.FeederId = (int)this.cboFeeder.SelectedValue;
            // Model.Id holds the target billing cycle chosen in the combo, not the source cycle.
            this.Model.Id = (int)this.cboBillingCycle.SelectedValue;
            this.Model.Note = this.txtNote.Text;
            this.Model.StartPrintingPosition = Parse.ToInt(this.txtStartPrintingPosition.Text);
            this.Model.StartReadingPosition = Parse.ToInt(this.txtStartReadingPosition.Text);
            this.Model.InstallationBoxUpdates = new List<InstallationBoxUpdate>();

            // Each marked installation row yields one InstallationBoxUpdate with its Id and
            // current box code.
            this.dgvInstallation.Rows.OfType<DataGridViewRow>()
                .Where(x => (bool)(x.Cells[_colMark.Name].Value ?? false)
                    && x.Tag is InstallationListModel)
                .ToList()
                .ForEach(x =>
                {
                    var installationBoxUpdate = new InstallationBoxUpdate();
                    installationBoxUpdate.Id = (int)x.Cells[colId.Name].Value;
                    installationBoxUpdate.BoxCode = (string)x.Cells[colBoxCode.Name].Value;
                    this.Model.InstallationBoxUpdates.Add(installationBoxUpdate);
                });
        }

        /// <summary>
        /// Order matters: validate, then Write, then refuse an empty selection, then send the batch
        /// while btnSave shows it is busy.
        /// </summary>
        public async void Save()
        {
            // In view mode the dialog is closed and nothing is validated or saved.
            if (this.Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (this.InValid())
            {
                return;
            }

            this.Write();

            // With no marked rows an informational message is shown and nothing is sent.
            if (!Model.InstallationBoxUpdates.Any())
            {
                MsgBox.ShowInformation("សូមធ្វើការជ្រើសរើស ទីតាំងប្រើប្រាស់ចរន្ត(IN)", Text);
                return;
            }

            var model = await this.btnSave.RunAsync(() =>
            {
                return InstallationAPI.Instance.BatchUpdateInBillingCycle(Model);
            });

            // A null result leaves the dialog open; otherwise the returned model replaces Model
            // and DialogResult OK is set, which closes a form shown with ShowDialog.
            if (model != null)
            {
                Model = model;
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        #endregion IDialog

        #region Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }

        /// <summary>
        /// Replaces the header cell with a fresh check-all cell, sets up the hidden mark column and
        /// inserts it as the grid's first column, which shifts every designer column one index to
        /// the right.
        /// </summary>
        private void addCheckboxHeader()
        {
            _chkMarkAll = new DatagridViewCheckBoxHeaderCell();

            _colMark.Resizable = DataGridViewTriState.False;
            _colMark.ReadOnly = false;
            _colMark.Width = 30;
            _colMark.Visible = false;
            _colMark.HeaderCell = _chkMarkAll;

            this.dgvInstallation.Columns.Insert(0, this._colMark);

            _chkMarkAll.OnCheckBoxClicked += state =>
            {
            };
        }

        /// <summary>
        /// A click in the mark column commits any pending edit and then flips that row's mark
        /// value, which fires CellValueChanged.
        /// </summary>
        private void dgvInstallation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvInstallation.CommitEdit(DataGridViewDataErrorContexts.Commit);

            if (e.ColumnIndex == _colMark.Index)
            {
                bool isMark = (bool)(dgvInstallation.Rows[e.RowIndex].Cells[_colMark.Index].Value ?? false);
                dgvInstallation.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !isMark;
            }
        }

        /// <summary>
        /// For a mark change, recounts marked rows, adds or removes the row's Id in
        /// _checkedInstallations, checks the header only when every row is marked, and shows the
        /// count. Example: 5 rows with 3 marked leave the header unchecked and the total at 3. For
        /// a box code change, sets or clears its error text.
        /// </summary>
        private void dgvInstallation_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == _colMark.Index)
            {
                // Rebuilds write mark cells themselves; skipping them here keeps the count and id
                // list from being recomputed once per row.
                if (_isFromLoadInstallations)
                {
                    return;
                }

                _isCheckFromChkAll = false;

                // count total marked
                int countMark = this.dgvInstallation.Rows.OfType<DataGridViewRow>()
                    .Count(x => (bool)(x.Cells[_colMark.Name].Value ?? false));

                // The Id list changes only when it disagrees with the mark, so it never holds an
                // Id twice.
                bool isMark = (bool)(dgvInstallation.Rows[e.RowIndex].Cells[_colMark.Name].Value ?? false);
                int id = (int)dgvInstallation.Rows[e.RowIndex].Cells[colId.Name].Value;
                if (isMark && !this._checkedInstallations.Any(x => x == id))
                {
                    this._checkedInstallations.Add(id);
                }
                else if (!isMark && this._checkedInstallations.Any(x => x == id))
                {
                    this._checkedInstallations.Remove(id);
                }

                if (countMark == (this.dgvInstallation.Rows.Count))
                {
                    this._chkMarkAll.Checked = true;
                }
                else if (countMark < (this.dgvInstallation.Rows.Count))
                {
                    this._chkMarkAll.Checked = false;
                }

                txtTotalInstallation.Text = countMark.ToString();

                _isCheckFromChkAll = true;
            }
            else if (e.ColumnIndex == colBoxCode.Index)
            {
                // error handling for not  entering box code
                var boxCode = (string)(this.dgvInstallation.Rows[e.RowIndex].Cells[colBoxCode.Name].Value ?? string.Empty);

                this.dgvInstallation.Rows[e.RowIndex].Cells[colBoxCode.Name].ErrorText = string.Empty;

                if (string.IsNullOrEmpty(boxCode))
                {
                    this.dgvInstallation.Rows[e.RowIndex].Cells[colBoxCode.Name].ErrorText = Resources.MsgPleaseInputData;
                }
            }
        }

        /// <summary>
        /// Clears and refills the grid from InstallationListModels, restoring marks from
        /// _checkedInstallations; an empty list shows the not-found row instead. The load flag is
        /// reset on both exits.
        /// </summary>
        private void LoadInstallations()
        {
            this._isFromLoadInstallations = true;

            dgvInstallation.Rows.Clear();

            if (!InstallationListModels.Any())
            {
                dgvInstallation.ShowRowNotFound();
                _isFromLoadInstallations = false;
                return;
            }

            foreach (var installation in InstallationListModels)
            {
                var row = dgvInstallation.Rows[dgvInstallation.Rows.Add()];

                row.Tag = installation;
                row.Cells[colId.Name].Value = installation.Id;
                row.Cells[_colMark.Name].ReadOnly = true;
                // The mark cell is read-only; the mark comes only from _checkedInstallations.
                row.Cells[_colMark.Name].Value = this._checkedInstallations.Any(x => x == installation.Id);
                row.Cells[colReadingPosition.Name].ReadOnly = true;
                row.Cells[colPrintingPosition.Name].ReadOnly = true;

                row.Cells[colShort_InstallationNo.Name].Value = installation.Code;
                row.Cells[colCustomer.Name].Value = installation.Customer == null ? string.Empty : installation.Customer;
                row.Cells[colStatus.Name].Value = installation.Status;
                row.Cells[colCustomerType.Name].Value = installation.CustomerType == null ? string.Empty : installation.CustomerType;
                row.Cells[colInstallationType.Name].Value = installation.InstallationType == null ? string.Empty : installation.InstallationType;
                row.Cells[colTransformer.Name].Value = installation.Transformer == null ? string.Empty : installation.Transformer;
                row.Cells[colFeeder.Name].Value = installation.Feeder == null ? string.Empty : installation.Feeder;
                // Null text values become empty strings; box code cells are left editable so
                // InValid can ask for missing codes.
                row.Cells[colBoxCode.Name].Value = installation.BoxCode == null ? string.Empty : installation.BoxCode;
                row.Cells[colBoxCode.Name].ReadOnly = false;

                row.Cells[colReadingPosition.Name].Value = installation.ReadingPosition;
                row.Cells[colPrintingPosition.Name].Value = installation.PrintingPosition;
                row.Cells[colAddress.Name].Value = installation.AddressText == null ? string.Empty : installation.AddressText;
                row.Cells[colMeter.Name].Value = installation.InstallationMeterSerials == null ? string.Empty : installation.InstallationMeterSerials;
            }
            this._isFromLoadInstallations = false;
        }

        /// <summary>
        /// Shows the source cycle and installation count, marks every installation, fills the grid
        /// and checks the header, and only then attaches the event handlers.
        /// </summary>
        private void SplitBillingCycleDialog_Load(object sender, EventArgs e)
        {
            this.txtFromBillingCycle.Text = this.BillingCycle.ToString();

            this.txtTotalInstallation.Text = this.InstallationListModels.Count().ToString();

            // Every installation passed in starts marked, so by default the whole list goes into
            // the batch.
            this._checkedInstallations = this.InstallationListModels.Select(x => x.Id).ToList();

            LoadInstallations();
            this._chkMarkAll.Checked = true;

            this.InitEvent();
        }

        /// <summary>
        /// Renumbers the marked installations' reading positions from the start value in their
        /// current reading order, rebuilds the grid and sorts marked rows first. Example: start 10
        /// and positions 5, 2, 9 give 2 to 10, 5 to 11, 9 to 12.
        /// </summary>
        private async void BtnReArrangeReadingPosition_Click(object sender, EventArgs e)
        {
            int position = Parse.ToInt(this.txtStartReadingPosition.Text);

            // A start that parses to 0 leaves every position unchanged.
            if (position == 0)
            {
                return;
            }

            await this.dgvInstallation.RunAsync(() =>
            {
                this.InstallationListModels
                    .Where(x => this._checkedInstallations.Any(y => y == x.Id))
                    .OrderBy(x => x.ReadingPosition)
                    .ToList()
                    .ForEach(x =>
                    {
                        x.ReadingPosition = position++;
                    });

                return 0;
            });

            // The rebuild reads the new positions back from the models.
            LoadInstallations();

            // Sorting the mark column descending puts marked rows above unmarked ones.
            this.dgvInstallation.Sort(this._colMark, ListSortDirection.Descending);
        }

        /// <summary>
        /// Same as the reading renumbering, but orders by PrintingPosition and writes it from the
        /// start printing value.
        /// </summary>
        private async void BtnReArrangePrintingPosition_Click(object sender, EventArgs e)
        {
            int position = Parse.ToInt(this.txtStartPrintingPosition.Text);

            if (position == 0)
            {
                return;
            }

            await this.dgvInstallation.RunAsync(() =>
            {
                this.InstallationListModels
                    .Where(x => this._checkedInstallations.Any(y => y == x.Id))
                    .OrderBy(x => x.PrintingPosition)
                    .ToList()
                    .ForEach(x =>
                    {
                        x.PrintingPosition = position++;
                    });

                return 0;
            });

            LoadInstallations();

            this.dgvInstallation.Sort(this._colMark, ListSortDirection.Descending);
        }
        #endregion Events
    }
}
