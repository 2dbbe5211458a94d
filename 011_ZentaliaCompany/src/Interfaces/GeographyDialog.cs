/*
 * A dialog that shows one Location record and adds, updates or removes it, depending on the flag
 * passed in; in View mode it only displays. The constructor disables input unless the flag allows
 * editing, then runs Bind, Read and InitEvent in that order. Read therefore sets the combos after
 * they have data sources, and before the parent-change handler is attached, so loading does not
 * overwrite the code field. Save validates, copies the fields back into Model through Write,
 * checks for a duplicate code, and then calls Add, Edit or Remove on LocationAPI.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public partial class GeographyDialog : ExDialog, IDialog
    {
        public GeographyDialog(Location model, GeneralProcess flag, LocationLevel locationLevel)
        {
            InitializeComponent();
            // Set data
            Flag = flag;
            Model = model;
            LocationLevel = locationLevel;
            Text = ControlExt.GetTextDialog(flag, ResourceHelper.Translate(string.Format("LocationLevel_{0}", locationLevel)));
            // Set state
            var enable = flag != GeneralProcess.View && flag != GeneralProcess.Remove;
            this.SetEnabled(enable);
            // The parent combo is editable only when the level's numeric value is above 2 and the
            // dialog is editing an existing record. For example, level 3 in Update enables it,
            // while level 2, or any level in Add, leaves it disabled.
            cboParentLocation.Enabled = (int)Model.LocationLevel > 2 && enable && flag != GeneralProcess.Add;
            exAttachments.ApplyAuthorizeEnable(true, true, true, true, enable);
            Bind();
            Read();
            InitEvent();
            // Set label
            if (Model.Parent != null)
            {
                // With no parent, both the parent combo and its label are hidden. Otherwise the
                // label takes the translated name of the parent's level.
                lblParentLocation_.Text = ResourceHelper.Translate(Model.Parent?.LocationLevel);
            }
            else
            {
                cboParentLocation.Visible = false;
                lblParentLocation_.Visible = false;
            }
        }
        /// <summary>
        /// Holds the code as first read. It is passed to Edit next to the model, whose Code may
        /// have changed.
        /// </summary>
        public string OldCode { get; set; } = string.Empty;
        public Location Model { get; set; }
        public GeneralProcess Flag { get; set; }
        public LocationLevel LocationLevel { get; set; }
        public void Bind()
        {
            cboLocationLevel.SetDataSource<LocationLevel>();
            cboParentLocation.DataSourceFn = p => LocationAPI.Instance.Search(p).LocationToDropDownItem();
            cboParentLocation.SearchParamFn = () => new LocationSearchModel { };
            cboParentLocation.CustomSearchForm = () => new ChooseGeographyDialog(Model.Parent.LocationLevel, Model.ParentCode);
        }
        public void InitEvent()
        {
            // The level is fixed by the constructor argument and set in Read, so the user can
            // never pick it here.
            cboLocationLevel.Enabled = false;
            btnSave.Click += (sender, e) => { Save(); };
            btnClose.Click += (sender, e) => { this.Close(); };
            txtName.RegisterPrimaryInputWith(txtOfficialNote, txtLocationLevel);
            txtCode.RegisterEnglishInputWith(txtOfficialRef, txtNameLatin);
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtNameLatin, txtOfficialRef, txtOfficialNote);
            // Picking a parent replaces the code text with the parent's OfficialRef and stores the
            // parent's Code in Model.ParentCode. Save compares that value with Parent.Code to
            // detect a move.
            cboParentLocation.SelectedIndexChanged += (sender, e) =>
            {
                if (cboParentLocation.SelectedObject?.ItemObject is Location location)
                {
                    if (location != null)
                    {
                        txtCode.Text = location.OfficialRef;
                        Model.ParentCode = location.Code;
                    }
                }
            };
        }
        public bool InValid()
        {
            var result = false;
            // The non-short-circuit | runs every check, so each empty field shows its own message
            // instead of stopping at the first failure.
            if (!txtCode.IsValidRequired(lblCode.Text) |
                !txtLocationLevel.IsValidRequired(lblLocationLevel.Text) |
                !txtName.IsValidRequired(lblName.Text) |
                !cboParentLocation.IsSelected() |
                !txtOfficialRef.IsValidRequired(lblOfficialRef.Text))
            {
                result = true;
            }
            // A failed or still-running attachment upload blocks saving on its own, even when
            // every field is valid.
            if (exAttachments.AnyFailUpload() || exAttachments.AnyUploading())
            {
                MsgBox.ShowWarning(Domain.Resources.MsgDocumentFailorUploading, Text);
                result = true;
            }
            return result;
        }
        public async void Read()
        {
            OldCode = Model.Code ?? string.Empty;
            cboLocationLevel.SelectedValue = LocationLevel;
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtNameLatin.Text = Model.NameLatin ?? string.Empty;
            txtOfficialRef.Text = Model.OfficialRef ?? string.Empty;
            txtOfficialNote.Text = Model.OfficialNote ?? string.Empty;
            txtLocationLevel.Text = Model.Title ?? string.Empty;
            cboParentLocation.SetValue(Model.Parent);
            await exAttachments.SetValueAsync(Model.Attachments ?? string.Empty);
        }
        public async void Save()
        {
            if (InValid())
            {
                return;
            }
            // View mode closes without writing anything back.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }
            Write();
            // In Update, a ParentCode that differs from the loaded parent's code means the record
            // is moving. The user must confirm the new code, and answering No flags the code field
            // and aborts.
            if (Flag == GeneralProcess.Update && !Model.ParentCode.Equals(Model.Parent.Code))
            {
                txtCode.HideValidation();
                if (MsgBox.ShowQuestion($"{ResourceHelper.Translate(Model.LocationLevel)} ដែលលោកអ្នកផ្ទេរទៅនឹងប្ដូរទៅលេខកូដថ្មី {Model.Code}\r\nតើលោកអ្នកយល់ព្រមប្រើប្រាស់លេខកូដនេះឬទេ?", Text, false) == DialogResult.No)
                {
                    txtCode.ShowValidation("សូមបញ្ចូលលេខកូដទីតាំងថ្មី!");
                    return;
                }
            }
            // A null answer ends the save with nothing changed. A true answer marks the code as
            // already taken on txtCode.
            var isExist = await btnSave.RunAsync(() => LocationAPI.Instance.IsExists(Model));
            if (isExist == null)
            {
                return;
            }
            if (isExist == true)
            {
                txtCode.IsExists(txtCode.Text);
                return;
            }
            // Any flag other than Add, Update or Remove yields null, which leaves the dialog open.
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return LocationAPI.Instance.Add(Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return LocationAPI.Instance.Edit(Model, OldCode);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return LocationAPI.Instance.Remove(Model);
                }
                return null;
            });
            // Only a non-null API result replaces Model and sets DialogResult to OK, so callers
            // read the record as returned.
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
        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.NameLatin = txtNameLatin.Text;
            Model.OfficialRef = txtOfficialRef.Text;
            Model.OfficialNote = txtOfficialNote.Text;
            Model.LocationLevel = (LocationLevel)cboLocationLevel.SelectedValue;
            // TitleLatin is the enum member's name, while Title comes from the free-text level
            // field.
            Model.TitleLatin = Model.LocationLevel.ToString();
            Model.Title = txtLocationLevel.Text;
            Model.Attachments = exAttachments.GetValue();
            // Only Add copies ParentCode from the current parent. In Update it keeps what the
            // parent combo handler or the loaded record set.
            if (Flag == GeneralProcess.Add)
            {
                Model.ParentCode = Model.Parent.Code;
            }
        }
        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
    }
}
