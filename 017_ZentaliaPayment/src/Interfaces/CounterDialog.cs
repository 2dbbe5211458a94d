/*
 * Edits one counter in a dialog: its branch, type, code, name, currency, note and the grid of
 * users allowed on it, then saves through CounterAPI according to Flag. The constructor sets up
 * the combos' search functions. The Load handler fetches user profiles and the branch off the UI
 * thread. Read then fills the controls and binds the grid to Model.Users through _counterUsers,
 * and only then does InitEvent wire the editing events. Save validates, calls Write to copy the
 * controls back into Model, checks the code for duplicates and adds, updates or removes the
 * counter.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using Zentalia.Security.Logics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public class CounterDialog : ExDialog, IDialog<Counter>
    {
        /// <summary>
        /// Profiles looked up by user id when the grid is bound. Filled once at load with the
        /// current user and each user already on a line; users picked later are not added.
        /// </summary>
        List<UserProfile> _users { get; set; } = new List<UserProfile>();
        /// <summary>
        /// Saved lines taken out of the grid, marked inactive; Write adds them back to Model.Users
        /// so the save sends them.
        /// </summary>
        List<CounterUser> _removedUsers { get; set; } = new List<CounterUser>();
        /// <summary>
        /// The grid's editing search combo that holds the selection handler, kept so the handler is
        /// attached only once per control instance.
        /// </summary>
        ExSearchCombo _cboUser;
        /// <summary>
        /// Wraps Model.Users, so adding or removing through it or through bound grid rows changes
        /// Model.Users itself.
        /// </summary>
        BindingSource _counterUsers = new BindingSource() { AllowNew = true };

        /// <summary>
        /// Only sets up state and search functions; data is loaded and the grid bound later in
        /// CounterDialog_Load.
        /// </summary>
        public CounterDialog(Counter model, Base.Helpers.GeneralProcess flag, IPage page, bool autoAddCurrentUser = false)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            AutoAddCurrentUser = autoAddCurrentUser;
            // Remove and View open the dialog with its controls disabled; the flag also drives the
            // title.
            this.SetEnabled(flag != Base.Helpers.GeneralProcess.Remove && flag != Base.Helpers.GeneralProcess.View);
            Text = ControlExt.GetTextDialog(flag, Zentalia.Domain.Resources.Counter);
            Bind();
            // The branch can be chosen only for a new counter.
            cboBranch.Enabled = flag == Base.Helpers.GeneralProcess.Add;
        }

        public Base.Helpers.GeneralProcess Flag { get; set; }
        public Counter Model { get; set; }
        public IPage Page { get; set; }
        public bool AutoAddCurrentUser { get; set; }

        public void Bind()
        {
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).Select(x => x.ToDropDownItemModel()).ToList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            // The session's branch is the default; Read replaces it with Model.Branch when one is
            // set.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            cboCurrency.SetCurrencyDataSource(ShareAPI.Instance.Currencies);

            cboCounterType.DataSourceFn = p => CounterTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboCounterType.SearchParamFn = () => new CounterTypeSearch();

            // The user column lists only users granted on the branch;
            // _cboUser_SelectedIndexChanged acts only when an item's ItemObject is a UserProfile.
            colUser.DataSourceFn = p => UserGrantAPI.Instance.GrantedUserByBranch(p).Select(x => new DropDownItemModel
            {
                Id = x.UserId,
                Name = x.LoginName,
                Code = x.LoginName,
                DisplayText = x.DisplayName,
                ItemObject = x
            }).ToList();
        }

        public void InitEvent()
        {
            txtCode.RegisterEnglishInput();
            txtName.RegisterPrimaryInputWith(txtNote);

            cboBranch.RegisterKeyEnterNextControlWith(txtCode, txtName, txtNote);
            lblCounterUsers.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            dgv.ReadOnly = true;
            dgv.Enabled = true;
            dgv.AllowRowNotFound = false;
            // Deleting is turned on here even though the designer sets it off. ReadOnly still blocks
            // edits in Remove and View. Lines are added by the Add link: a bound grid's new row adds
            // a blank line under Mono each time it is entered.
            dgv.AllowUserToDeleteRows = true;

            // In Add and Update the grid is made editable; the user column is then the only
            // editable one, since the other columns stay read-only.
            if (Flag != Base.Helpers.GeneralProcess.Remove && Flag != Base.Helpers.GeneralProcess.View)
            {
                dgv.ReadOnly = false;
                // .NET ignores the designer's read-only column of a read-only grid; Mono keeps it.
                colUser.ReadOnly = false;
                dgv.EditColumnIcon(colUser);
            }

            // With EditOnEnter, entering the user cell opens its search combo, which raises
            // EditingControlShowing.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            // Attached after Read has already set the branch, so loading does not run the grant
            // check and rebinding.
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            ActiveControl = cboCounterType;
        }

        void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // get combobox control
            if (e.Control is ExSearchCombo cbo)
            {
                // The grid reuses its editing control, so subscribing on every show would stack
                // handlers; a new subscription is made only once the old combo is disposed.
                if (_cboUser == null || _cboUser.IsDisposed)
                {
                    _cboUser = cbo;
                    _cboUser.SelectedIndexChanged += _cboUser_SelectedIndexChanged;
                }

                // Reassigned on each edit so the search reads the branch chosen at search time and
                // the text typed in this combo; no branch gives id -1.
                colUser.SearchParamFn = () =>
                {
                    var search = new UserGrantSearch { GrantType = (int)Domain.Enums.GrantType.BranchGranted };
                    search.GrantId = (int?)cboBranch.SelectedValue ?? -1;
                    search.Search = cbo.Text;

                    return search;
                };
            }
        }

        private async void _cboUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender is ExSearchCombo cbo))
                return;

            if (!(cbo.SelectedObject?.ItemObject is UserProfile user))
                return;

            var row = dgv.CurrentRow;

            // Nothing is done when the row has no bound line or the same user is chosen again.
            if (!(row?.DataBoundItem is CounterUser cu) || cu.UserId == user.UserId)
                return;

            // The picked item is replaced by a freshly fetched profile before it is written into
            // the line.
            user = await this.RunAsync(() => UserProfileAPI.Instance.FindByUserId(user.UserId));

            if (row != null)
            {
                // Any earlier error on the cell (not granted, please select) no longer applies to
                // the new pick.
                row.Cells[colUser.Name].ErrorText = string.Empty;
            }

            updateUserCounterLine(user);
        }

        void updateUserCounterLine(UserProfile user)
        {
            if (user == null)
                return;

            // Read again, after the awaited fetch, from whatever row is current now.
            DataGridViewRow row = dgv.CurrentRow;

            // Model.Users is the list the grid shows, so it includes the line being edited.
            // Example: lines for users 5 and a blank one; picking 5 on the blank line finds the
            // other line, shows the message and drops the blank line. Picking 5 on a line holding
            // user 7 leaves that line at 7.
            if (Model.Users.Any(x => x.UserId == user.UserId))
            {
                var counterUser = row?.DataBoundItem as CounterUser;

                if (counterUser != null && counterUser.UserId == 0)
                {
                    MsgBox.ShowInformation(string.Format(Domain.Resources.MsgFieldExists, user.ToString()), Text);
                    _counterUsers.Remove(counterUser);
                    _counterUsers.EndEdit();
                }

                return;
            }

            if (row.DataBoundItem is CounterUser newCounterUser)
            {
                // Id 0 marks the line as unsaved, so removeUser later drops it without keeping an
                // inactive record.
                newCounterUser.Id = 0;
                newCounterUser.UserId = user.UserId;
                newCounterUser.CounterId = Model.Id;

                newCounterUser.CreatedBy = ShareAPI.Instance.FormalUserName;
                // The name column has no data property, so its text is set by hand here and in
                // dgv_DataBindingComplete.
                row.Cells[colName.Name].Value = user.DisplayName;

                _counterUsers.EndEdit();
                // Refreshes the row so bound columns such as CreatedBy show the new values.
                _counterUsers.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Returns true when the dialog cannot be saved.
        /// </summary>
        public bool InValid()
        {
            // Uses | rather than || so every check runs and marks its own control, not only the
            // first one that fails.
            if (!cboBranch.IsSelected(TabAlignment.Right)
                | !cboCounterType.IsSelected(TabAlignment.Right)
                | !txtCode.IsValidRequired(lblCode.Text, TabAlignment.Right)
                | !txtName.IsValidRequired(lblName.Text, TabAlignment.Right)
                | !cboCurrency.IsSelected(TabAlignment.Right)
                | inValidCounterUser())
            {
                return true;
            }

            // The grid adds no placeholder row, so the count is the number of lines.
            if (dgv.Rows.Count < 1)
            {
                MsgBox.ShowWarning(string.Format(Domain.Resources.MsgFieldRequire, lblCounterUsers.Text), Text);
                return true;
            }

            // Blocks saving while any user cell carries an error, such as a not-granted mark from
            // isValidUser.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!string.IsNullOrEmpty(row.Cells[colUser.Name].ErrorText))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true at the first line with no user chosen and marks only that line's cell.
        /// </summary>
        bool inValidCounterUser()
        {
            // Commits pending edits so UserId reflects the editor.
            dgv.EndEdit();
            _counterUsers.EndEdit();

            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                if (row.DataBoundItem is CounterUser cu)
                {
                    // Only this check's own message is cleared; errors set by isValidUser stay.
                    if (row.Cells[colUser.Name].ErrorText == Domain.Resources.MsgPleaseSelectValue)
                        row.Cells[colUser.Name].ErrorText = string.Empty;

                    if (cu.UserId == 0)
                    {
                        row.Cells[colUser.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        return true;
                    }
                }
            }

            return false;
        }

        public void Read()
        {
            txtCode.Text = Model.Code;
            txtName.Text = Model.Name;
            txtNote.Text = Model.Note;
            cboCurrency.SelectedValue = Model.CurrencyId;
            cboCounterType.SetValue(Model.CounterType);

            if (Model.Branch != null)
                cboBranch.SetValue(Model.Branch);

            // The current user's line is added before binding so it shows in the grid from the
            // start.
            if (Flag == Base.Helpers.GeneralProcess.Add && AutoAddCurrentUser)
            {
                Model.Users.Add(new CounterUser
                {
                    Id = 0,
                    CounterId = Model.Id,
                    UserId = ShareAPI.Instance.User.Id,
                    Active = true,
                    CreatedBy = ShareAPI.Instance.FormalUserName,
                    RowDate = DateTime.Now
                });
            }

            // Subscribed before the DataSource is set so the first Reset fills the unbound user
            // and name cells.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            _counterUsers.DataSource = Model.Users;
            // The designer's columns only: the grid would add one for each field of the lines.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = _counterUsers;
        }

        /// <summary>
        /// Fills the user and name cells, which have no data property, from the profiles in _users.
        /// </summary>
        void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only a full rebind refills; single-item changes are handled where they happen.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.DataBoundItem is CounterUser cu)
                    {
                        // Blank lines have no user to show.
                        if (cu.UserId == 0)
                            continue;

                        var userModels = new List<DropDownItemModel>();

                        // A user missing from _users, such as one picked after load, leaves the
                        // line's user and name cells unfilled.
                        var user = _users.FirstOrDefault(x => x.UserId == cu.UserId);

                        if (user != null)
                        {
                            var itemSelected = user.ToDropDownItemModel();
                            itemSelected.Code = user.LoginName;
                            userModels.Add(itemSelected);

                            // change color for user not Active
                            if (!user.Active)
                                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;

                            // The search-combo cell takes a list holding the one selected item.
                            row.Cells[colUser.Name].Value = userModels;
                            row.Cells[colName.Name].Value = user.DisplayName ?? string.Empty;
                            _counterUsers.EndEdit();
                        }
                    }
                }
            }
        }

        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            // InValid has already required a branch and a counter type; a missing currency is
            // written as 0.
            Model.BranchId = (int)cboBranch.SelectedValue;
            Model.CounterTypeId = (int)cboCounterType.SelectedValue;
            Model.CurrencyId = (int)(cboCurrency.SelectedValue ?? 0);

            dgv.EndEdit();

            // Removed saved lines go back in with Active false, and blank lines are dropped, so
            // the saved list holds real users only.
            Model.Users.AddRange(_removedUsers);
            Model.Users.RemoveAll(x => x.UserId == 0);
            _counterUsers.EndEdit();
        }

        /// <summary>
        /// A View dialog just closes. Other flags validate and write, then check the code for
        /// duplicates and call Add, Update or Remove by flag.
        /// </summary>
        async public void Save()
        {
            if (Flag == Base.Helpers.GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid()) return;

            Write();

            // A null result ends the save here with nothing further shown by this method.
            bool? isExists = await this.btnSave.RunAsync(() => CounterAPI.Instance.IsExists(Model), false);

            // A save that does not go through takes Write's re-added removed lines back out, so a
            // retry does not add them a second time.
            if (isExists != false)
                _removedUsers.ForEach(x => Model.Users.Remove(x));

            if (isExists == null)
                return;

            if (isExists == true)
            {
                // Marks the code box as a duplicate; the user stays in the dialog.
                txtCode.IsExists(lblCode.Text, TabAlignment.Right);
            }
            else
            {
                var result = await btnSave.RunAsync(() =>
                {
                    if (Flag == Base.Helpers.GeneralProcess.Add)
                    {
                        return CounterAPI.Instance.Add(Model);
                    }
                    else if (Flag == Base.Helpers.GeneralProcess.Update)
                    {
                        return CounterAPI.Instance.Update(Model);
                    }
                    else if (Flag == Base.Helpers.GeneralProcess.Remove)
                    {
                        return CounterAPI.Instance.Remove(Model);
                    }
                    // View has returned already, so only a flag other than these three reaches
                    // null.
                    return null;
                }, page: Page);

                if (result != null)
                {
                    // The counter returned by the API replaces Model, and the OK result ends a
                    // modal dialog.
                    Model = result;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Same undo as after the existence check, for a failed add, update or remove.
                    _removedUsers.ForEach(x => Model.Users.Remove(x));
                }
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Adds a line to Model.Users through the binding source and opens its user editor.
        /// </summary>
        private void LblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Adds a blank line and opens its user editor.
            _counterUsers.Add(new CounterUser());
            // With no placeholder row, the last row is the line just added.
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[colUser.Name];
            // Opening the editor raises EditingControlShowing, which wires the user search.
            dgv.BeginEdit(true);
        }

        private void LblRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Needs one selected row; MultiSelect is off, so it is the only one.
            if (!(dgv?.SelectedRows?.Count > 0))
                return;

            var row = dgv.SelectedRows[0];

            if (row.IsNewRow)
                return;

            // removeUser can refuse; only then does the row stay. Removing a bound row also drops
            // its line from Model.Users.
            if (removeUser(row?.DataBoundItem as CounterUser))
            {
                dgv.Rows.Remove(row);
                dgv.EndEdit();
            }
        }

        /// <summary>
        /// Returns false only for the auto-added current user. A saved line is kept as an inactive
        /// record; an unsaved one is just dropped.
        /// </summary>
        bool removeUser(CounterUser counterUser)
        {
            if (AutoAddCurrentUser && counterUser.UserId == ShareAPI.Instance.User.Id)
            {
                MsgBox.ShowWarning(Properties.Resources.Ms_CanNotRemoveCurrentUserThatCreateAndOpenThisCounter, Domain.Resources.Remove + " " + Domain.Resources.User);
                return false;
            }

            // Id 0 means the line was never saved, so nothing needs to be sent for it.
            if (counterUser.Id != 0)
            {
                // Found by UserId, so the first line for that user in Model.Users is the one
                // marked inactive.
                CounterUser cu = Model.Users.FirstOrDefault(x => x.UserId == counterUser.UserId);
                cu.Active = false;
                _removedUsers.Add(cu);
            }

            return true;
        }

        /// <summary>
        /// Load order matters: profiles and the branch must be fetched before Read binds the grid,
        /// and InitEvent runs last.
        /// </summary>
        private async void CounterDialog_Load(object sender, EventArgs e)
        {
            // A counter without lines gets an empty list, which the binding source and the Users
            // queries need.
            Model.Users = Model.Users ?? new List<CounterUser>();

            // If the background work does not return true, the dialog is left unfilled and
            // unwired.
            if (!await this.RunAsync(() =>
            {
                _users.Add(UserProfileAPI.Instance.FindByUserId(ShareAPI.Instance.User.Id));

                // Each distinct user is fetched once; ids with no profile are skipped.
                foreach (var userId in Model.Users.Select(x => x.UserId).Distinct())
                {
                    var user = UserProfileAPI.Instance.FindByUserId(userId);
                    if (user != null)
                        _users.Add(user);
                }

                Model.Branch = Model.Branch ?? ShareAPI.Instance.Find<Branch>(Model.BranchId);

                return true;

            }))
                return;

            Read();
            InitEvent();
        }

        /// <summary>
        /// Re-checks each line's grant on the new branch, then drops blank and inactive lines and
        /// rebinds.
        /// </summary>
        async private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            await isValidUser();
            _bindingClean();
        }

        /// <summary>
        /// Valid the user selected with new branch is granted or no grant.
        /// </summary>
        /// <returns><c>true</c>, if valid user, <c>false</c> otherwise.</returns>
        async Task<bool> isValidUser()
        {
            // Set to true once any line's user has no grant on the branch; the branch handler
            // ignores it and InValid reads the cell errors instead.
            bool result = false;

            _counterUsers.EndEdit();
            dgv.EndEdit();

            // The branch and rows are read on the UI thread before the work moves off it; no
            // branch gives id -1.
            int branchId = (int?)cboBranch.SelectedValue ?? -1;
            var rows = dgv.Rows.Cast<DataGridViewRow>().ToList();

            await dgv.RunAsync(() =>
            {
                foreach (DataGridViewRow row in rows)
                {
                    if (row.DataBoundItem is CounterUser cu)
                    {
                        // One query per line, filtered to that line's user; a null or empty result
                        // means not granted.
                        var users = UserGrantAPI.Instance.GrantedUserByBranch(new UserGrantSearch
                        {
                            GrantType = (int)Domain.Enums.GrantType.BranchGranted,
                            GrantId = branchId,
                            UserId = cu.UserId
                        });

                        // The cell is read and marked on the grid's own thread.
                        dgv.Invoke(new MethodInvoker(() =>
                        {
                            var errorMessage = row.Cells[colUser.Name].ErrorText;

                            // A not-granted mark from an earlier branch is cleared before the
                            // check; other errors are kept.
                            if (errorMessage == Properties.Resources.MsUserNotGrantedBranch)
                            {
                                errorMessage = string.Empty;
                            }

                            if (users == null || users.Count() <= 0)
                            {
                                result = true;
                                errorMessage = Properties.Resources.MsUserNotGrantedBranch;
                            }

                            row.Cells[colUser.Name].ErrorText = errorMessage;
                        }));
                    }
                }
                return true;
            }, false);

            return result;
        }

        /// <summary>
        /// Removes blank lines and lines with Active false from Model.Users, then rebinds. The
        /// rebind raises a Reset, so dgv_DataBindingComplete fills the user and name cells again.
        /// </summary>
        void _bindingClean()
        {
            Model.Users.RemoveAll(x => x.UserId == 0 || x.Active == false);
            _counterUsers.DataSource = Model.Users;
            dgv.DataSource = _counterUsers;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only released when this dialog owns one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Only colId and colCreatedBy have data properties; colUser and colName
        /// are filled by code. The grid starts read-only, with no placeholder row and no user
        /// deletion, and InitEvent changes these per flag.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.txtName = new TextBox();
            this.lblName = new ExLabel();
            this.txtCode = new TextBox();
            this.lblCode = new ExLabel();
            this.cboCurrency = new ComboBox();
            this.lblCurrency = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.lblCounterUsers = new ExLabel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.lblRemove = new LinkLabel();
            this.lblAdd = new LinkLabel();
            this.dgv = new ExDataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colUser = new ExSearchComboColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colCreatedBy = new DataGridViewTextBoxColumn();
            this.cboBranch = new ExSearchCombo();
            this.lblBranch = new ExLabel();
            this.lblCounterType = new ExLabel();
            this.cboCounterType = new ExSearchCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();

            this.container.Controls.Add(this.lblCounterType);
            this.container.Controls.Add(this.cboCounterType);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.flowLayoutPanel4);
            this.container.Controls.Add(this.lblCounterUsers);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblCurrency);
            this.container.Controls.Add(this.cboCurrency);
            this.container.Controls.Add(this.txtCode);
            this.container.Controls.Add(this.lblCode);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this.lblName);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new Size(760, 479);
            this.container.Text = "container";

            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(17, 123);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "កំណត់ចំណាំ";

            this.txtNote.Location = new Point(139, 120);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(597, 63);
            this.txtNote.TabIndex = 5;

            this.txtName.Location = new Point(536, 27);
            this.txtName.Margin = new Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(200, 27);
            this.txtName.TabIndex = 3;

            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(422, 31);
            this.lblName.Margin = new Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new Size(43, 19);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "ឈ្មោះ";

            this.txtCode.Location = new Point(139, 89);
            this.txtCode.Margin = new Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(200, 27);
            this.txtCode.TabIndex = 2;

            this.lblCode.AutoSize = true;
            this.lblCode.Location = new Point(17, 93);
            this.lblCode.Margin = new Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new Size(52, 19);
            this.lblCode.TabIndex = 14;
            this.lblCode.Text = "លេខកូដ";

            this.cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new Point(536, 58);
            this.cboCurrency.Margin = new Padding(2);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new Size(200, 27);
            this.cboCurrency.TabIndex = 4;

            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new Point(422, 62);
            this.lblCurrency.Margin = new Padding(2);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Required = true;
            this.lblCurrency.Size = new Size(61, 19);
            this.lblCurrency.TabIndex = 16;
            this.lblCurrency.Text = "រូបិយប័ណ្ណ";

            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(758, 36);
            this.exPanel.TabIndex = 7;

            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;

            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(541, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new Point(437, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnOk_Click);

            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;

            this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new Point(2, 3);
            this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new EventHandler(this.btnChangeLog_Click);

            this.lblCounterUsers.AutoSize = true;
            this.lblCounterUsers.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCounterUsers.Location = new Point(4, 193);
            this.lblCounterUsers.Name = "lblCounterUsers";
            this.lblCounterUsers.Required = true;
            this.lblCounterUsers.Size = new Size(227, 19);
            this.lblCounterUsers.TabIndex = 129;
            this.lblCounterUsers.Text = "អ្នកប្រើប្រាស់ដែលអាចប្រើប្រាស់បញ្ជរនេះ";

            this.flowLayoutPanel4.Controls.Add(this.lblRemove);
            this.flowLayoutPanel4.Controls.Add(this.lblAdd);
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new Point(528, 193);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(227, 19);
            this.flowLayoutPanel4.TabIndex = 6;

            this.lblRemove.AutoSize = true;
            this.lblRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lblRemove.Location = new Point(195, 0);
            this.lblRemove.Margin = new Padding(0, 0, 3, 0);
            this.lblRemove.Name = "lblRemove";
            this.lblRemove.Size = new Size(29, 19);
            this.lblRemove.TabIndex = 1;
            this.lblRemove.TabStop = true;
            this.lblRemove.Text = "លុប";
            this.lblRemove.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LblRemove_LinkClicked);

            this.lblAdd.AutoSize = true;
            this.lblAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new Point(158, 0);
            this.lblAdd.Margin = new Padding(3, 0, 0, 0);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new Size(37, 19);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
            this.lblAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LblAdd_LinkClicked);

            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.colId,
                this.colUser,
                this.colName,
                this.colCreatedBy});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = DockStyle.Bottom;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new Point(1, 214);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(758, 228);
            this.dgv.TabIndex = 7;

            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;

            this.colUser.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colUser.Choose = null;
            this.colUser.CustomSearchForm = null;
            this.colUser.DataSourceFn = null;
            this.colUser.HeaderText = "អ្នកប្រើប្រាស់";
            this.colUser.Name = "colUser";
            this.colUser.ReadOnly = true;
            this.colUser.Resizable = DataGridViewTriState.True;
            this.colUser.SearchParamFn = null;
            this.colUser.ShowAll = false;
            this.colUser.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colUser.TextAll = null;

            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "FullName";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;

            this.colCreatedBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colCreatedBy.DataPropertyName = "CreatedBy";
            this.colCreatedBy.HeaderText = "CreateBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.ReadOnly = true;

            this.cboBranch.BackColor = Color.White;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new Point(139, 27);
            this.cboBranch.Margin = new Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new Size(200, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";

            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new Point(17, 31);
            this.lblBranch.Margin = new Padding(2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new Size(41, 19);
            this.lblBranch.TabIndex = 131;
            this.lblBranch.Text = "សាខា";

            this.lblCounterType.AutoSize = true;
            this.lblCounterType.Location = new Point(17, 62);
            this.lblCounterType.Margin = new Padding(2);
            this.lblCounterType.Name = "lblCounterType";
            this.lblCounterType.Required = true;
            this.lblCounterType.Size = new Size(104, 19);
            this.lblCounterType.TabIndex = 133;
            this.lblCounterType.Text = "ប្រភេទបញ្ជបង់ប្រាក់";

            this.cboCounterType.BackColor = Color.White;
            this.cboCounterType.Choose = "";
            this.cboCounterType.CustomSearchForm = null;
            this.cboCounterType.DataSourceFn = null;
            this.cboCounterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCounterType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCounterType.IsGirdViewColumn = false;
            this.cboCounterType.LoadAll = true;
            this.cboCounterType.Location = new Point(139, 58);
            this.cboCounterType.Margin = new Padding(2);
            this.cboCounterType.Name = "cboCounterType";
            this.cboCounterType.SearchParamFn = null;
            this.cboCounterType.SelectedItems = null;
            this.cboCounterType.SelectedObject = null;
            this.cboCounterType.ShowAll = false;
            this.cboCounterType.Size = new Size(200, 27);
            this.cboCounterType.TabIndex = 1;
            this.cboCounterType.TextAll = "";

            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.ClientSize = new Size(760, 500);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CounterDialog";
            this.Text = "Counter";
            this.Load += new EventHandler(this.CounterDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposed in Dispose when set; nothing in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtNote;
        private ExLabel lblNote;
        private TextBox txtName;
        private ExLabel lblName;
        private TextBox txtCode;
        private ExLabel lblCode;
        private ExLabel lblCurrency;
        private ComboBox cboCurrency;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private ExLabel lblCounterUsers;
        private FlowLayoutPanel flowLayoutPanel4;
        private LinkLabel lblRemove;
        private LinkLabel lblAdd;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colId;
        private ExSearchComboColumn colUser;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colCreatedBy;
        private ExLabel lblBranch;
        private ExSearchCombo cboBranch;
        private ExLabel lblCounterType;
        private ExSearchCombo cboCounterType;
    }
}
