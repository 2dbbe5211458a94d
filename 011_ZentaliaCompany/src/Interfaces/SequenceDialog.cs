/*
 * Lets the user view, add, update or remove a Sequence record. The constructor fills the combo
 * boxes, copies the model into the controls, then wires the handlers. Edits to the format or the
 * current value refresh a preview through SequenceFormatResult, which also sets isValidFormat, and
 * InValid reads that flag at save time. Save writes the controls back to Model, checks for a
 * duplicate, then calls Add, Update or Remove according to Flag. The macro button shows or hides a
 * grid of format parameters, and double-clicking a row inserts its key into the format.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using System;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Zentalia.Company.Interfaces
{
    public partial class SequenceDialog : ExDialog, IDialog<Sequence>
    {
        #region Property

        public GeneralProcess Flag { get; set; }
        public Sequence Model { get; set; }
        public IPage Page { get; set; }
		

		#endregion Property

		#region Constructor

		public SequenceDialog(Sequence model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Model = model;
            Page = page;
            Flag = flag;
            // View and Remove open with disabled inputs, so the record can only be read or
            // confirmed.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            Text = this.GetTextDialog(Flag, Resources.Sequence);
			// 380 is the collapsed width, which hides the macro group box placed at x=376 until
			// _btnMacro_Click widens the form.
			Size = new System.Drawing.Size(380, 352);


			// Bind runs before Read so the combos have data sources before SelectedValue is set.
			// Read runs before InitEvent, so loading the model does not fire the preview handlers,
			// and InitEvent draws the first preview itself.
			Bind();
            Read();
            InitEvent();
        }

        #endregion Constructor

        #region Operations

        public void Bind()
        {
			_btnMacro.Enabled = Flag != GeneralProcess.Remove && Flag != GeneralProcess.View;
			txtResult.ReadOnly = true;
            cboSequenctType.SetDataSource<SequenceType>();
            cboReset.SetDataSource<SequenceResetMode>();
            txtCurrentValue.Minimum = 0;
            txtCurrentValue.Maximum = int.MaxValue;
        }

        public void InitEvent()
        {
			dgvParameters.AllowRowNotFound = true;
			dgvParameters.ReadOnly = true;
			txtName.RegisterPrimaryInputWith(txtNote);
			txtCurrentValue.RegisterEnglishInputWith(txtFormat);
			cboSequenctType.RegisterKeyEnterNextControlWith(txtName, txtCurrentValue, cboReset, txtFormat, txtResult, txtNote);
			txtFormat.TextChanged += txtFormat_TextChanged;
			txtCurrentValue.ProtectNumericValue();
			// A value change goes through the same debounced path as a format edit, so the preview
			// tracks both inputs.
			txtCurrentValue.ValueChanged += txtCurrentValue_TextChanged;
			dgvParameters.CellDoubleClick += dgvParameters_CellDoubleClick;
			displayFormatResult();
			LoadPrameterListIntoGridView();
			KeyPreview = true;
			KeyUp += sequenceDialog_KeyUp;
			_btnMacro.Click += _btnMacro_Click;
			_groupBoxMacros.Visible = dgvParameters.Visible = false;
		}

		private void txtCurrentValue_TextChanged(object sender, EventArgs e)
		{
			txtFormat_TextChanged(txtFormat, EventArgs.Empty);
		}

		private void sequenceDialog_KeyUp(object sender, KeyEventArgs e)
		{
			// Escape only closes the macro panel when it is open, by reusing the toggle.
			if (e.KeyCode == Keys.Escape && dgvParameters.Visible == true)
			{
				_btnMacro_Click(_btnMacro, EventArgs.Empty);
			}
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		private void dgvParameters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 when the column header is double-clicked.
			if (dgvParameters.SelectedRows.Count == 0 || e.RowIndex == -1)
			{
				return;
			}
			var selected = dgvParameters.Rows[e.RowIndex];
			// The key goes in at the caret: text "AB" with the caret at 1 and key "{X}" gives
			// "A{X}B". The caret then moves to the end.
			txtFormat.Text = txtFormat.Text.Insert(txtFormat.SelectionStart, (string)selected.Cells[colValue.Name].Value);
			txtFormat.Select();
			txtFormat.SelectionStart = txtFormat.Text.Length;
		}

		private void LoadPrameterListIntoGridView()
		{
			// Each pair becomes one row, with the key in colValue and the description in
			// colDescription.
			foreach (var item in Logics.SequenceAPI.ParameterAndDscriptionList)
			{
				var row = dgvParameters.Rows[dgvParameters.Rows.Add()];
				row.Cells[colValue.Name].Value = item.Key;
				row.Cells[colDescription.Name].Value = item.Value;
			}
		}

		private void txtFormat_TextChanged(object sender, EventArgs e)
		{
			// Edits are passed to DebounceDispatcher with 300, so a burst of edits leads to a
			// single preview refresh.
			_debounceTimer.Debounce(300,
			  p =>
			  {
				  this.displayFormatResult();
			  }
			);
		}

		/// <summary>
		/// Displays the format result.
		/// </summary>
		private void displayFormatResult()
        {
            var number = Parse.ToInt(txtCurrentValue.Value.ToString());
			var s = SequenceFormatResult(txtFormat.Text, number);
			txtResult.Text = s;
        }
		
		private DebounceDispatcher _debounceTimer = new DebounceDispatcher();

		public bool InValid()
        {
			formatPanel.HideValidation();
			// The single & evaluates every check, so each invalid control shows its own message,
			// not just the first one.
			if (!(cboSequenctType.IsSelected(TabAlignment.Right)
				& txtName.IsValidRequired(lblName.Text, TabAlignment.Right)
				& txtFormat.IsValidRequired(lblFormat.Text, TabAlignment.Right)
				& cboReset.IsSelected(TabAlignment.Right)
				& txtCurrentValue.IsValidRequired(lblCurrentValue.Text, TabAlignment.Right)))
			{
				return true;
			}
			else if (!isValidFormat)
			{
				formatPanel.ShowValidation(Resources.SequenceFormatCannotBeUse, TabAlignment.Right);
				return true;
			}
			return false;
        }

		public void Read()
        {
            txtName.Text = Model.Name ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            txtFormat.Text = Model.Format ?? string.Empty;
            txtCurrentValue.Text = Model.Value.ToString() ?? string.Empty;
            cboReset.SelectedValue = Model.Reset;
            cboSequenctType.SelectedValue = Model.Type;
			// The current value can only be edited when adding or importing.
			txtCurrentValue.Enabled = (Flag == GeneralProcess.Add || Flag == GeneralProcess.Import);
		}

        public void Write()
        {
            Model.Name = txtName.Text;
            Model.Format = txtFormat.Text;
            Model.Note = txtNote.Text;
            Model.Value = Parse.ToInt(txtCurrentValue.Text);
            Model.Reset = (SequenceResetMode)cboReset.SelectedValue;
            Model.Type = (SequenceType)cboSequenctType.SelectedValue;
        }

		private string SequenceFormatResult(string format, int current)
		{
			formatPanel.HideValidation();
			// These two exact formats skip StringFormat and use their own description from the
			// list as the preview. The indexer requires that key to exist in the list.
			if (format.Equals("{X-SOLRAZO-CONSUMER}") || format.Equals("RPT/{X-SQL-SeqReceipt:d6}"))
			{
				isValidFormat = true;
				return Logics.SequenceAPI.ParameterAndDscriptionList[format];
			}
			// Any exception from StringFormat marks the format invalid and puts the error text in
			// the result box.
			try
			{
				var rs = Logics.SequenceAPI.StringFormat(format, current);
				isValidFormat = true;
				return rs;
			}
			catch (Exception)
			{
				isValidFormat = false;
				return Resources.SequenceFormatCannotBeUse;
			}
		}

		#endregion Operations

		#region CRUD

		/// <summary>
		/// Shared by the preview and InValid; it starts true so an untouched dialog can pass.
		/// </summary>
		private bool isValidFormat = true;
		/// <summary>
		/// Saves this instance.
		/// </summary>
		public async void Save()
        {
            // View has nothing to save, so the button just closes the dialog.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) { return; }
            Write();

			var isExists = await btnSave.RunAsync(() => Logics.SequenceAPI.Instance.IsExists(Model));
			// A null result means the existence check did not finish. A true result marks the name
			// as a duplicate and stops the save.
			if (isExists == null) { return; }
			if (isExists == true) { txtName.IsExists(txtName.Text, TabAlignment.Right); return; }

			var result = await btnSave.RunAsync(() =>
			{
				// Import is saved like Add. Any other flag returns null, which leaves the dialog
				// open.
				if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Import) { return Logics.SequenceAPI.Instance.Add(Model); }
				else if (Flag == GeneralProcess.Update) { return Logics.SequenceAPI.Instance.Update(Model); }
				else if (Flag == GeneralProcess.Remove) { return Logics.SequenceAPI.Instance.Remove(Model); }
				return null;
			}, Page);
			// Model is replaced with the returned record before DialogResult closes the modal
			// dialog.
			if (result != null)
            {
                Model = result;
				DialogResult = DialogResult.OK;
			}
		}

        public void ViewChangeLog()
		{
			AuditTrailDialog.ShowChangeLog(Model);
		}

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion CRUD

        private void _btnMacro_Click(object sender, EventArgs e)
        {
			// The group box and the grid toggle together. Width 688 shows the group box (x=376,
			// width 287), and 380 hides it again.
			_groupBoxMacros.Visible = dgvParameters.Visible = !dgvParameters.Visible;
			_groupBoxMacros.Text = Resources.Macros;
			_btnMacro.Image = !dgvParameters.Visible ?  Properties.Resources.parameters : Properties.Resources.close;
			Size = dgvParameters.Visible ? new System.Drawing.Size(688, 352) :new System.Drawing.Size(380, 352);
        }
    }
}
