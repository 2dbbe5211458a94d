/*
 * Add, update, remove or view dialog for an installation type. The constructor lays out the form
 * and stores the flag, model and page. For Remove and View it disables the inputs, then calls
 * Bind, Read and InitEvent in that order, so the three power-unit combos are filled before Read
 * sets their values. Save skips everything for View. Otherwise it validates, copies the controls
 * into Model and checks for an existing record on the server. Only then does it run the call that
 * matches the flag, and it closes with OK holding the model the server returned.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Edits one installation type (code, name, phase, ampare, voltage, visible, note); Flag picks
    /// add, update, remove or view, as in the other small record dialogs.
    /// </summary>
    public class InstallationTypeDialog : ExDialog, IDialog<InstallationType>
    {
        private readonly ExLabel lblCode = new ExLabel { Text = Resources.Code, Required = true };
        private readonly ExLabel lblName = new ExLabel { Text = Resources.Name, Required = true };
        private readonly ExLabel lblPhase = new ExLabel { Text = Resources.Phase, Required = true };
        private readonly ExLabel lblAmpare = new ExLabel { Text = Resources.Ampare, Required = true };
        private readonly ExLabel lblVoltage = new ExLabel { Text = "វ៉ុល", Required = true };
        private readonly ExLabel lblVisible = new ExLabel { Text = "អាចប្រើបាន" };
        private readonly ExLabel lblNote = new ExLabel { Text = Resources.Note };
        private readonly TextBox txtCode = new TextBox { MaxLength = 50 };
        private readonly TextBox txtName = new TextBox { MaxLength = 200 };
        private readonly ExSearchCombo cboPhase = new ExSearchCombo();
        private readonly ExSearchCombo cboAmpare = new ExSearchCombo();
        private readonly ExSearchCombo cboVoltage = new ExSearchCombo();
        private readonly CheckBox chkVisible = new CheckBox();
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public InstallationTypeDialog(InstallationType model, GeneralProcess flag, IPage page)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (lblCode, txtCode), (lblName, txtName), (lblPhase, cboPhase), (lblAmpare, cboAmpare),
                (lblVoltage, cboVoltage), (lblVisible, chkVisible), (lblNote, txtNote));
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            Flag = flag;
            Model = model;
            Page = page;
            // The title text is taken from the flag, so each mode shows its own caption.
            Text = this.GetTextDialog(flag, Resources.InstallationType);
            // Remove and View show the record read-only; Save still sends a Remove.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public InstallationType Model { get; set; }
        public IPage Page { get; set; }

        public void Bind()
        {
            // Each combo lists the power units of one parameter: phase, ampare or voltage.
            cboPhase.PowerUnitToComboBox(PowerParam.Phase);
            cboAmpare.PowerUnitToComboBox(PowerParam.Ampare);
            cboVoltage.PowerUnitToComboBox(PowerParam.Voltage);
        }

        public void InitEvent()
        {
            txtName.RegisterPrimaryInputWith(txtNote);
            txtCode.RegisterEnglishInput();
        }

        public bool InValid()
        {
            // Single | so every check runs and each invalid field is marked.
            return !txtCode.IsValidRequired(lblCode.Text)
                | !txtName.IsValidRequired(lblName.Text)
                | !cboPhase.IsSelected(TabAlignment.Right)
                | !cboAmpare.IsSelected(TabAlignment.Right)
                | !cboVoltage.IsSelected(TabAlignment.Right);
        }

        public void Read()
        {
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            // The loaded Phase object is used when present. Otherwise the id is looked up, and id
            // 0 means no unit, so the combo is set to null. Example: Phase null and PhaseId 0
            // gives SetValue(null). Phase null and PhaseId 3 gives one ShareAPI lookup for unit 3.
            cboPhase.SetValue(Model.Phase ?? (Model.PhaseId == 0 ? null : ShareAPI.Instance.Find<PowerUnit>(Model.PhaseId)));
            cboAmpare.SetValue(Model.Ampare ?? (Model.AmpareId == 0 ? null : ShareAPI.Instance.Find<PowerUnit>(Model.AmpareId)));
            cboVoltage.SetValue(Model.Voltage ?? (Model.VoltageId == 0 ? null : ShareAPI.Instance.Find<PowerUnit>(Model.VoltageId)));
            chkVisible.Checked = Model.Visible;
            txtNote.Text = Model.Note ?? string.Empty;
        }

        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            // Save calls InValid before Write, and InValid requires a selection in every combo, so
            // SelectedValue is set here. The cast expects it to hold a boxed int.
            Model.PhaseId = (int)cboPhase.SelectedValue;
            Model.AmpareId = (int)cboAmpare.SelectedValue;
            Model.VoltageId = (int)cboVoltage.SelectedValue;
            Model.Visible = chkVisible.Checked;
            Model.Note = txtNote.Text;
        }

        public async void Save()
        {
            // View has all inputs disabled, so Save simply closes.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();
            // The existence check runs for every flag, Remove included. A null answer means the
            // call gave nothing back, and the dialog stays open.
            var exists = await btnSave.RunAsync(() => InstallationTypeAPI.Instance.IsExists(Model));
            if (exists == null) return;
            if (exists == true)
            {
                // A true answer marks the code field as already existing and stops before any add,
                // update or remove.
                txtCode.IsExists(lblCode.Text);
                return;
            }
            // Any flag other than Add, Update or Remove yields null, which leaves the dialog open.
            // This call also receives Page, unlike the existence check.
            var model = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add) return InstallationTypeAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Update) return InstallationTypeAPI.Instance.Update(Model);
                if (Flag == GeneralProcess.Remove) return InstallationTypeAPI.Instance.Remove(Model);
                return null;
            }, Page);
            if (model == null) return;
            // The server's copy replaces the local model, so a caller that reads Model after OK
            // gets the saved record.
            Model = model;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            // Passes the current model to the audit trail dialog to show its change log.
            AuditTrailDialog.ShowChangeLog(Model);
        }
    }
}
