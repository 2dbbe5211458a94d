/*
 * Shows one MeterTamper record in a Windows Forms dialog and, depending on a GeneralProcess flag,
 * adds, updates or removes it through MeterTamperAPI. The constructor stores the flag, model and
 * page, and enables input only when the flag is neither View nor Remove. It then runs Bind to give
 * each search combo its lookup query, Read to copy the model into the controls, and InitEvent to
 * set input modes and handlers. Save validates with InValid, copies the controls back with Write,
 * runs the matching API call through the save button, and on a non-null result replaces Model and
 * sets DialogResult to OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Meter.Interfaces;
using Zentalia.Meter.Logics;
using Zentalia.Report.Interfaces;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentalia.Meter.Interfaces
{
    /// <summary>
    /// After a successful Save, Model holds the object the API returned, not the instance passed to
    /// the constructor.
    /// </summary>
    public class MeterTamperDialog : ExDialog, IDialog<MeterTamper>
    {
        #region Components
        private IContainer components;
        private ExLabel lblTamperDate;
        private ExLabel lblMeter;
        private ExLabel lblTamperType;
        private ExLabel lblTamperCode;
        private TextBox txtNote;
        private ExLabel lblInstallation;
        private TextBox txtTamperCode;
        private ExLabel lblBoxCode;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private DateTimePicker dtpTamperDate;
        private TextBox txtBoxCode;
        private ExLabel lblCustomer;
        private CheckBox chkFixed;
        private ExSearchCombo cboFixEmployee;
        private DateTimePicker dtpFixDate;
        private ExLabel lblFixEmployee;
        private ExLabel lblFixDate;
        private ExLabel lblNote;
        private ExSearchCombo cboTamperType;
        private ExSearchCombo cboMeter;
        private ExSearchCombo cboInstallation;
        private ExSearchCombo cboCustomer;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        #endregion
        #region Constructors
        /// <summary>
        /// This constructor accepted a Model object as an argument.
        /// </summary>
        public MeterTamperDialog(MeterTamper model, GeneralProcess flag, IPage page)
        {
            // This must run first, because every later step in the constructor uses controls
            // created here.
            this.InitializeComponent();

            this.Flag = flag;
            this.Model = model;
            this.Page = page;
            // Remove shows the record read-only like View, yet Save still calls the API for it.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = flag.GetTextDialog(Resources.MeterTamper);
            // Bind runs before Read, so the combos already have their lookup functions when Read
            // sets their values.
            this.Bind();
            this.Read();
            
            // The SelectedIndexChanged handlers are attached after Read, so the initial SetValue
            // calls never reach them.
            this.InitEvent();
        }
        #endregion Constructors

        #region Attributes

        /// <summary>
        /// Chooses which API call Save makes and whether the inputs are enabled.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        public MeterTamper Model { get; set; }

        /// <summary>
        /// Handed to the save button's RunAsync along with the work to run.
        /// </summary>
        public IPage Page { get; set; }
        #endregion Attributes
        #region Functions
        /// <summary>
        /// Binds the data sources of the search combos.
        /// </summary>
        public void Bind()
        {
            // Each combo gets two things: a DataSourceFn that turns a search object into dropdown
            // items, and a SearchParamFn that builds a fresh search object. Only installation and
            // fix employee get a Choose prompt.
            cboMeter.DataSourceFn = 
                p =>MeterAPI.Instance.Search(p).ToDropDownItemModelList();
            cboMeter.SearchParamFn = () => new MeterSearch(); 
            cboTamperType.DataSourceFn =
                p => ShareAPI.Instance.Search<TamperType>(p).ToDropDownItemModelList();
            cboTamperType.SearchParamFn = () => new TamperTypeSearch();
            cboInstallation.DataSourceFn = 
                p => ShareAPI.Instance.Search<Installation>(p).ToDropDownItemModelList();
            cboInstallation.SearchParamFn = () => new InstallationSearch();
            cboInstallation.Choose = string.Format(Resources.Choose_,Resources.Installation);
            cboFixEmployee.DataSourceFn =
                p => ShareAPI.Instance.Search<Employee>(p).ToDropDownItemModelList();
            cboFixEmployee.SearchParamFn = () => new EmployeeSearch();
            cboFixEmployee.Choose = string.Format(Resources.Choose_, Resources.FixEmployee);
            cboCustomer.DataSourceFn =
                p => ShareAPI.Instance.Search<Customer>(p).ToDropDownItemModelList();
            cboCustomer.SearchParamFn = () => new CustomerSearch();
        }

        public void InitEvent()
        {
            // Code-like fields and dates take English input, while customer, employee and note
            // take the primary input language.
            this.RegisterEnglishInputWith(this.cboMeter, this.cboTamperType, this.txtTamperCode, this.dtpTamperDate
                , this.cboInstallation,this.dtpFixDate);
            this.RegisterPrimaryInputWith(this.cboCustomer, this.cboFixEmployee, this.txtNote);
            
            // Both pickers get the current culture's short date pattern here, in place of the
            // fixed pattern set in the designer.
            this.dtpTamperDate.CustomFormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, dtpFixDate);
            this.cboMeter.SelectedIndexChanged += cboMeter_SelectedIndexChanged;
            this.cboInstallation.SelectedIndexChanged += cboInstallation_SelectedIndexChanged;
            this.cboCustomer.SelectedIndexChanged += cboCustomer_SelectedIndexChanged;

        }

        private void cboCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {        }

        private void cboInstallation_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboMeter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This function returns whether the form has invalid values or not.
        /// </summary>
        public bool InValid()
        {
            // The non-short-circuit | runs every check, so each failing control is marked rather
            // than only the first. For example, if no meter is selected and the tamper code is
            // empty, both are flagged and the method returns true. A fix employee is required only
            // when Fixed is checked.
            return
                !cboMeter.IsSelected(TabAlignment.Right)
                | !cboTamperType.IsSelected(TabAlignment.Right)
                | !this.txtTamperCode.IsValidRequired(lblTamperCode.Text, TabAlignment.Right)
                | (chkFixed.Checked && !cboFixEmployee.IsSelected(TabAlignment.Right))
                ;
        }

        /// <summary>
        /// This function reads data from Model and show it in the screen
        /// </summary>
        public void Read()
        {
            // Each combo uses the model's loaded object when present; otherwise it looks the
            // object up by its id.
            this.cboMeter.SetValue(Model.Meter ?? MeterAPI.Instance.Find(Model.MeterId));
            this.cboTamperType.SetValue(Model.TamperType ?? ShareAPI.Instance.Find<TamperType>(Model.TamperTypeId));
            this.cboInstallation.SetValue(Model.Installation ?? ShareAPI.Instance.Find<Installation>(Model.InstallationId));
            this.cboFixEmployee.SetValue(Model.FixEmployee ?? ShareAPI.Instance.Find<Employee>(Model.FixEmployeeId));
            this.cboCustomer.SetValue(Model.Customer ?? ShareAPI.Instance.Find<Customer>(Model.CustomerId));
            // Null codes become empty text. Note is assigned as it is.
            this.txtTamperCode.Text = Model.TamperCode ?? string.Empty;
            this.dtpTamperDate.SetValue(Model.TamperDate);
            this.txtBoxCode.Text = Model.BoxCode ?? string.Empty;
            this.dtpFixDate.SetValue(Model.FixDate);
            this.chkFixed.Checked = Model.Fixed;
            this.txtNote.Text = Model.Note;
        }

        /// <summary>
        /// This function writes the value from screen to Model.
        /// </summary>
        public void Write()
        {
            // Meter and tamper type are unboxed directly because InValid requires them.
            // Installation, customer and fix employee fall back to 0 when nothing is selected.
            Model.MeterId = (Int32)cboMeter.SelectedValue;
            Model.TamperTypeId = (Int32)cboTamperType.SelectedValue;
            Model.InstallationId = (Int32)(cboInstallation.SelectedValue ?? 0);
            Model.CustomerId = (Int32)(cboCustomer.SelectedValue ?? 0);
            Model.FixEmployeeId = (Int32)(cboFixEmployee.SelectedValue ?? 0);
            Model.TamperCode = txtTamperCode.Text;
            Model.TamperDate = dtpTamperDate.Value;
            Model.BoxCode = txtBoxCode.Text;
            // The fix date is written from the picker whether or not Fixed is checked.
            Model.FixDate = dtpFixDate.Value;
            Model.Fixed = chkFixed.Checked;
            Model.Note = txtNote.Text;
        }

        //========= Main Buttons Function ==========

        public async void Save()
        {
            // In View mode, Save only closes the dialog, without validating or writing.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            // On invalid input the dialog stays open and Model is left unchanged.
            if(InValid())
            {
                return;
            }

            // Write runs before RunAsync, so the API call sends the values currently on screen.
            this.Write();

            // RunAsync runs this work for the save button and page, and its return value becomes
            // result. Any flag other than Add, Update or Remove returns null.
            MeterTamper result 
                = await this.btnSave.RunAsync(() =>
                {
                    #region ------------- Add ------------
                    if (Flag == GeneralProcess.Add)
                    {
                        return MeterTamperAPI.Instance.Add(Model);
                    }
                    #endregion -----------------------------

                    #region ------------ Edit -------------
                    else if (Flag == GeneralProcess.Update)
                    {
                        return MeterTamperAPI.Instance.Update(Model);
                    }
                    #endregion -----------------------------

                    #region ------------ Remove -------------
                    else if (Flag == GeneralProcess.Remove)
                    {
                        return MeterTamperAPI.Instance.Remove(Model);
                    }
                    #endregion -----------------------------
                    return null;
                }, this.Page);

            // A null result leaves the dialog open, with Model holding the values Write put there.
            if (result != null)
            {
                this.Model = result;
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            // Opens the audit trail for the current Model, passing an empty string as the second
            // argument.
            AuditTrailDialog.ShowChangeLog(Model, string.Empty);
        }


        /// <summary>
        /// Wired to btnSave's Click in InitializeComponent.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Closes the dialog without writing anything back to Model.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }
        #endregion Functions

        #region Dispose Method

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base dialog
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose Method

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMeter = new Zentalia.Component.ExLabel();
            this.lblTamperDate = new Zentalia.Component.ExLabel();
            this.lblTamperType = new Zentalia.Component.ExLabel();
            this.lblTamperCode = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.txtTamperCode = new System.Windows.Forms.TextBox();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblFixDate = new Zentalia.Component.ExLabel();
            this.lblFixEmployee = new Zentalia.Component.ExLabel();
            this.lblCustomer = new Zentalia.Component.ExLabel();
            this.dtpTamperDate = new System.Windows.Forms.DateTimePicker();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.dtpFixDate = new System.Windows.Forms.DateTimePicker();
            this.cboFixEmployee = new Zentalia.Component.ExSearchCombo();
            this.chkFixed = new System.Windows.Forms.CheckBox();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.cboCustomer = new Zentalia.Component.ExSearchCombo();
            this.cboInstallation = new Zentalia.Component.ExSearchCombo();
            this.cboTamperType = new Zentalia.Component.ExSearchCombo();
            this.cboMeter = new Zentalia.Component.ExSearchCombo();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.dtpFixDate);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.chkFixed);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblFixDate);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.lblFixEmployee);
            this.container.Controls.Add(this.cboFixEmployee);
            this.container.Controls.Add(this.lblCustomer);
            this.container.Controls.Add(this.cboCustomer);
            this.container.Controls.Add(this.cboInstallation);
            this.container.Controls.Add(this.lblMeter);
            this.container.Controls.Add(this.lblTamperDate);
            this.container.Controls.Add(this.dtpTamperDate);
            this.container.Controls.Add(this.lblTamperCode);
            this.container.Controls.Add(this.cboTamperType);
            this.container.Controls.Add(this.cboMeter);
            this.container.Controls.Add(this.txtTamperCode);
            this.container.Controls.Add(this.lblTamperType);
            this.container.Size = new System.Drawing.Size(724, 448);
            this.container.Text = "container";
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.Location = new System.Drawing.Point(17, 93);
            this.lblMeter.Margin = new System.Windows.Forms.Padding(2);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Required = true;
            this.lblMeter.Size = new System.Drawing.Size(68, 19);
            this.lblMeter.TabIndex = 0;
            this.lblMeter.Text = "នាឡិកាស្ទង់";
            // 
            // lblTamperDate
            // 
            this.lblTamperDate.AutoSize = true;
            this.lblTamperDate.Location = new System.Drawing.Point(376, 93);
            this.lblTamperDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblTamperDate.Name = "lblTamperDate";
            this.lblTamperDate.Required = false;
            this.lblTamperDate.Size = new System.Drawing.Size(64, 19);
            this.lblTamperDate.TabIndex = 0;
            this.lblTamperDate.Text = "ថ្ងៃ Tamper";
            // 
            // lblTamperType
            // 
            this.lblTamperType.AutoSize = true;
            this.lblTamperType.Location = new System.Drawing.Point(376, 31);
            this.lblTamperType.Margin = new System.Windows.Forms.Padding(2);
            this.lblTamperType.Name = "lblTamperType";
            this.lblTamperType.Required = true;
            this.lblTamperType.Size = new System.Drawing.Size(84, 19);
            this.lblTamperType.TabIndex = 9;
            this.lblTamperType.Text = "ប្រភេទ Tamper";
            // 
            // lblTamperCode
            // 
            this.lblTamperCode.AutoSize = true;
            this.lblTamperCode.Location = new System.Drawing.Point(376, 62);
            this.lblTamperCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblTamperCode.Name = "lblTamperCode";
            this.lblTamperCode.Required = true;
            this.lblTamperCode.Size = new System.Drawing.Size(92, 19);
            this.lblTamperCode.TabIndex = 10;
            this.lblTamperCode.Text = "លេខកូខ Tamper";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(139, 209);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(561, 162);
            this.txtNote.TabIndex = 10;
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 31);
            this.lblInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = true;
            this.lblInstallation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallation.TabIndex = 11;
            this.lblInstallation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // txtTamperCode
            // 
            this.txtTamperCode.Location = new System.Drawing.Point(500, 58);
            this.txtTamperCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtTamperCode.Name = "txtTamperCode";
            this.txtTamperCode.Size = new System.Drawing.Size(200, 27);
            this.txtTamperCode.TabIndex = 5;
            this.txtTamperCode.TabStop = false;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(17, 124);
            this.lblBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(68, 19);
            this.lblBoxCode.TabIndex = 12;
            this.lblBoxCode.Text = "ទីតាំងប្រអប់";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 212);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(57, 19);
            this.lblNote.TabIndex = 13;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // lblFixDate
            // 
            this.lblFixDate.AutoSize = true;
            this.lblFixDate.Location = new System.Drawing.Point(376, 124);
            this.lblFixDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblFixDate.Name = "lblFixDate";
            this.lblFixDate.Required = false;
            this.lblFixDate.Size = new System.Drawing.Size(76, 19);
            this.lblFixDate.TabIndex = 13;
            this.lblFixDate.Text = "ថ្ងៃជួសជុលរួច";
            // 
            // lblFixEmployee
            // 
            this.lblFixEmployee.AutoSize = true;
            this.lblFixEmployee.Location = new System.Drawing.Point(376, 155);
            this.lblFixEmployee.Margin = new System.Windows.Forms.Padding(2);
            this.lblFixEmployee.Name = "lblFixEmployee";
            this.lblFixEmployee.Required = true;
            this.lblFixEmployee.Size = new System.Drawing.Size(68, 19);
            this.lblFixEmployee.TabIndex = 13;
            this.lblFixEmployee.Text = "អ្នកជួសជុល";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(17, 62);
            this.lblCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Required = true;
            this.lblCustomer.Size = new System.Drawing.Size(52, 19);
            this.lblCustomer.TabIndex = 14;
            this.lblCustomer.Text = "អតិថិជន";
            // 
            // dtpTamperDate
            // 
            this.dtpTamperDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTamperDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTamperDate.Location = new System.Drawing.Point(500, 89);
            this.dtpTamperDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpTamperDate.Name = "dtpTamperDate";
            this.dtpTamperDate.Size = new System.Drawing.Size(200, 27);
            this.dtpTamperDate.TabIndex = 6;
            this.dtpTamperDate.TabStop = false;
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtBoxCode.Location = new System.Drawing.Point(141, 120);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 3;
            this.txtBoxCode.TabStop = false;
            // 
            // dtpFixDate
            // 
            this.dtpFixDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFixDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFixDate.Location = new System.Drawing.Point(500, 120);
            this.dtpFixDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpFixDate.Name = "dtpFixDate";
            this.dtpFixDate.Size = new System.Drawing.Size(200, 27);
            this.dtpFixDate.TabIndex = 7;
            // 
            // cboFixEmployee
            // 
            this.cboFixEmployee.Choose = "";
            this.cboFixEmployee.CustomSearchForm = null;
            this.cboFixEmployee.DataSourceFn = null;
            this.cboFixEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFixEmployee.FormattingEnabled = true;
            this.cboFixEmployee.LoadAll = true;
            this.cboFixEmployee.Location = new System.Drawing.Point(500, 151);
            this.cboFixEmployee.Margin = new System.Windows.Forms.Padding(2);
            this.cboFixEmployee.Name = "cboFixEmployee";
            this.cboFixEmployee.SearchParamFn = null;
            this.cboFixEmployee.SelectedItems = null;
            this.cboFixEmployee.SelectedObject = null;
            this.cboFixEmployee.Size = new System.Drawing.Size(200, 27);
            this.cboFixEmployee.TabIndex = 8;
            this.cboFixEmployee.TextAll = "";
            // 
            // chkFixed
            // 
            this.chkFixed.AutoSize = true;
            this.chkFixed.Location = new System.Drawing.Point(500, 182);
            this.chkFixed.Margin = new System.Windows.Forms.Padding(2);
            this.chkFixed.Name = "chkFixed";
            this.chkFixed.Size = new System.Drawing.Size(132, 23);
            this.chkFixed.TabIndex = 9;
            this.chkFixed.Text = "បានបញ្ចប់ការជួសជុល";
            this.chkFixed.UseVisualStyleBackColor = true;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha2.Parent = null;
            // 
            // cboCustomer
            // 
            this.cboCustomer.Choose = "";
            this.cboCustomer.CustomSearchForm = null;
            this.cboCustomer.DataSourceFn = null;
            this.cboCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomer.FormattingEnabled = true;
            this.cboCustomer.LoadAll = true;
            this.cboCustomer.Location = new System.Drawing.Point(141, 58);
            this.cboCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.SearchParamFn = null;
            this.cboCustomer.SelectedItems = null;
            this.cboCustomer.SelectedObject = null;
            this.cboCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboCustomer.TabIndex = 1;
            this.cboCustomer.TextAll = "";
            // 
            // cboInstallation
            // 
            this.cboInstallation.Choose = "";
            this.cboInstallation.CustomSearchForm = null;
            this.cboInstallation.DataSourceFn = null;
            this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallation.FormattingEnabled = true;
            this.cboInstallation.LoadAll = true;
            this.cboInstallation.Location = new System.Drawing.Point(141, 27);
            this.cboInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallation.Name = "cboInstallation";
            this.cboInstallation.SearchParamFn = null;
            this.cboInstallation.SelectedItems = null;
            this.cboInstallation.SelectedObject = null;
            this.cboInstallation.Size = new System.Drawing.Size(200, 27);
            this.cboInstallation.TabIndex = 0;
            this.cboInstallation.TextAll = "";
            // 
            // cboTamperType
            // 
            this.cboTamperType.Choose = "";
            this.cboTamperType.CustomSearchForm = null;
            this.cboTamperType.DataSourceFn = null;
            this.cboTamperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTamperType.FormattingEnabled = true;
            this.cboTamperType.LoadAll = true;
            this.cboTamperType.Location = new System.Drawing.Point(500, 27);
            this.cboTamperType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTamperType.Name = "cboTamperType";
            this.cboTamperType.SearchParamFn = null;
            this.cboTamperType.SelectedItems = null;
            this.cboTamperType.SelectedObject = null;
            this.cboTamperType.Size = new System.Drawing.Size(200, 27);
            this.cboTamperType.TabIndex = 4;
            this.cboTamperType.TextAll = "";
            // 
            // cboMeter
            // 
            this.cboMeter.Choose = "";
            this.cboMeter.CustomSearchForm = null;
            this.cboMeter.DataSourceFn = null;
            this.cboMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeter.FormattingEnabled = true;
            this.cboMeter.LoadAll = true;
            this.cboMeter.Location = new System.Drawing.Point(141, 89);
            this.cboMeter.Margin = new System.Windows.Forms.Padding(2);
            this.cboMeter.Name = "cboMeter";
            this.cboMeter.SearchParamFn = null;
            this.cboMeter.SelectedItems = null;
            this.cboMeter.SelectedObject = null;
            this.cboMeter.Size = new System.Drawing.Size(200, 27);
            this.cboMeter.TabIndex = 2;
            this.cboMeter.TextAll = "";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(722, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(582, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(505, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(401, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // MeterTamperDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(724, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "MeterTamperDialog";
            this.Text = "MeterTamper";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
