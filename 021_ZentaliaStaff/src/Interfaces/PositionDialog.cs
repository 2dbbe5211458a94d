/*
 * Edits one Position in a form built in code. The constructor stores Flag, Model and Page, copies
 * the model into the text boxes, then sets read-only state and wires the buttons. Save validates
 * the form and writes the boxes back into the same Model object. For Add and Update it then checks
 * for a duplicate, and finally runs the PositionAPI call that Flag selects. A non-null result
 * replaces Model and sets DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Staff.Logics;

namespace Zentalia.Staff.Interfaces;

/// <summary>
/// Adds, edits, views or removes one position of the current company. Flag picks the action: Add, Update and Remove save through
/// PositionAPI; View only shows the record.
/// </summary>
public class PositionDialog : ExDialog, IDialog<Position>
{
    private System.ComponentModel.IContainer components;
    private ExPanel exPanel;
    private FlowLayoutPanel flowLayoutPanel3;
    private ExButtonLoading btnClose;
    private ExButtonLoading btnSave;
    private FlowLayoutPanel flowLayoutPanel2;
    private ExButtonLoading btnChangeLog;
    private TextBox txtCode;
    private ExLabel lblCode;
    private TextBox txtName;
    private ExLabel lblName;
    private TextBox txtNote;
    private ExLabel lblNote;

    /// <summary>
    /// Read needs Model already assigned, and InitEvent needs the controls from
    /// InitializeComponent, so the order of these calls matters.
    /// </summary>
    public PositionDialog(Position model, GeneralProcess flag, IPage page)
    {
        InitializeComponent();
        Text = Resources.Position;
        Flag = flag;
        Model = model;
        Page = page;
        Bind();
        Read();
        InitEvent();
    }

    public GeneralProcess Flag { get; set; }
    public Position Model { get; set; }
    public IPage Page { get; set; }

    public void Bind()
    {
    }

    public void InitEvent()
    {
        // Remove and View show the record read only.
        var editable = Flag == GeneralProcess.Add || Flag == GeneralProcess.Update;
        txtCode.ReadOnly = !editable;
        txtName.ReadOnly = !editable;
        txtNote.ReadOnly = !editable;
        btnClose.Click += delegate { Close(); };
        btnSave.Click += delegate { Save(); };
        btnChangeLog.Click += (sender, e) => ViewChangeLog();
    }

    public bool InValid()
    {
        // Non-short-circuit | marks every empty required field at once.
        if (!Validator.IsValidRequired(txtCode, lblCode.Text)
            | !Validator.IsValidRequired(txtName, lblName.Text))
            return true;
        return false;
    }

    public void Read()
    {
        // Null fields appear as empty text boxes.
        txtCode.Text = Model.Code ?? string.Empty;
        txtName.Text = Model.Name ?? string.Empty;
        txtNote.Text = Model.Note ?? string.Empty;
    }

    public void Write()
    {
        // Write changes the object that was passed in, so the caller's instance holds the edited
        // values even if the save then fails.
        Model.Code = txtCode.Text;
        Model.Name = txtName.Text;
        Model.Note = txtNote.Text;
    }

    public async void Save()
    {
        // In View mode Save only closes the dialog; DialogResult is never set to OK.
        if (Flag == GeneralProcess.View)
        {
            Close();
            return;
        }
        if (InValid()) return;
        Write();
        // Remove skips the duplicate check and goes straight to the API call.
        if (Flag != GeneralProcess.Remove)
        {
            // Another record with the same code (or name) stops the save.
            var isDup = await btnSave.RunAsync(() => PositionAPI.Instance.IsExists(Model));
            // When RunAsync yields no value, the save ends without a message from this method.
            if (!isDup.HasValue) return;
            if (isDup.Value)
            {
                // The warning quotes the Code label and the code as typed.
                MsgBox.ShowWarning(string.Format(Resources.MsgFieldExists, lblCode.Text + " [" + txtCode.Text + "]"), Text);
                return;
            }
        }

        // Any other Flag gives null, so res stays null and the dialog stays open; Page is passed
        // along with the call.
        var res = await btnSave.RunAsync(() =>
        {
            return Flag switch
            {
                GeneralProcess.Add => PositionAPI.Instance.Add(Model),
                GeneralProcess.Update => PositionAPI.Instance.Update(Model),
                GeneralProcess.Remove => PositionAPI.Instance.Remove(Model),
                _ => null,
            };
        }, page: Page);
        // Model is replaced by the object the API returned.
        if (res != null)
        {
            Model = res;
            DialogResult = DialogResult.OK;
        }
    }

    public void ViewChangeLog()
    {
        // The change log is shown for the current Model, which after Write or a save holds the
        // form's values.
        AuditTrailDialog.ShowChangeLog(Model);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required is set on lblCode and lblName, matching the two fields InValid checks. The tab
    /// order runs code, name, note, then save and close.
    /// </summary>
    private void InitializeComponent()
    {
        this.exPanel = new ExPanel();
        this.flowLayoutPanel3 = new FlowLayoutPanel();
        this.btnClose = new ExButtonLoading();
        this.btnSave = new ExButtonLoading();
        this.flowLayoutPanel2 = new FlowLayoutPanel();
        this.btnChangeLog = new ExButtonLoading();
        this.txtCode = new TextBox();
        this.lblCode = new ExLabel();
        this.txtName = new TextBox();
        this.lblName = new ExLabel();
        this.txtNote = new TextBox();
        this.lblNote = new ExLabel();
        this.container.SuspendLayout();
        this.exPanel.SuspendLayout();
        this.flowLayoutPanel3.SuspendLayout();
        this.flowLayoutPanel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // container
        // 
        this.container.Controls.Add(this.lblCode);
        this.container.Controls.Add(this.txtCode);
        this.container.Controls.Add(this.lblName);
        this.container.Controls.Add(this.txtName);
        this.container.Controls.Add(this.lblNote);
        this.container.Controls.Add(this.txtNote);
        this.container.Controls.Add(this.exPanel);
        this.container.Size = new Size(412, 197);
        // 
        // exPanel
        // 
        this.exPanel.BackColor = Color.Transparent;
        this.exPanel.Controls.Add(this.flowLayoutPanel3);
        this.exPanel.Controls.Add(this.flowLayoutPanel2);
        this.exPanel.Dock = DockStyle.Bottom;
        this.exPanel.Name = "exPanel";
        this.exPanel.Padding = new Padding(2);
        this.exPanel.Size = new Size(410, 36);
        // 
        // flowLayoutPanel3
        // 
        this.flowLayoutPanel3.Controls.Add(this.btnClose);
        this.flowLayoutPanel3.Controls.Add(this.btnSave);
        this.flowLayoutPanel3.Dock = DockStyle.Fill;
        this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
        this.flowLayoutPanel3.Name = "flowLayoutPanel3";
        // 
        // btnClose
        // 
        this.btnClose.Margin = new Padding(2, 3, 2, 2);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new Size(75, 27);
        this.btnClose.TabIndex = 21;
        this.btnClose.Text = "បិទ";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        this.btnSave.Margin = new Padding(2);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new Size(100, 27);
        this.btnSave.TabIndex = 20;
        this.btnSave.Text = "រក្សាទុក";
        this.btnSave.UseVisualStyleBackColor = true;
        // 
        // flowLayoutPanel2
        // 
        this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
        this.flowLayoutPanel2.Dock = DockStyle.Left;
        this.flowLayoutPanel2.Name = "flowLayoutPanel2";
        this.flowLayoutPanel2.Size = new Size(136, 32);
        // 
        // btnChangeLog
        // 
        this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
        this.btnChangeLog.Name = "btnChangeLog";
        this.btnChangeLog.Size = new Size(77, 27);
        this.btnChangeLog.TabIndex = 22;
        this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
        this.btnChangeLog.UseVisualStyleBackColor = true;
        // 
        // txtCode
        // 
        this.txtCode.Location = new Point(150, 20);
        this.txtCode.Name = "txtCode";
        this.txtCode.Size = new Size(240, 27);
        this.txtCode.TabIndex = 0;
        // 
        // lblCode
        // 
        this.lblCode.AutoSize = true;
        this.lblCode.Location = new Point(17, 24);
        this.lblCode.Name = "lblCode";
        this.lblCode.Required = true;
        this.lblCode.Text = Resources.Code;
        // 
        // txtName
        // 
        this.txtName.Location = new Point(150, 51);
        this.txtName.Name = "txtName";
        this.txtName.Size = new Size(240, 27);
        this.txtName.TabIndex = 1;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new Point(17, 55);
        this.lblName.Name = "lblName";
        this.lblName.Required = true;
        this.lblName.Text = Resources.Name;
        // 
        // txtNote
        // 
        this.txtNote.Location = new Point(150, 82);
        this.txtNote.Name = "txtNote";
        this.txtNote.Size = new Size(240, 59);
        this.txtNote.TabIndex = 2;
        this.txtNote.Multiline = true;
        // 
        // lblNote
        // 
        this.lblNote.AutoSize = true;
        this.lblNote.Location = new Point(17, 86);
        this.lblNote.Name = "lblNote";
        this.lblNote.Required = false;
        this.lblNote.Text = Resources.Note;
        // 
        // PositionDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 19F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(412, 218);
        this.MaximizeBox = false;
        this.Name = "PositionDialog";
        this.container.ResumeLayout(false);
        this.container.PerformLayout();
        this.exPanel.ResumeLayout(false);
        this.flowLayoutPanel3.ResumeLayout(false);
        this.flowLayoutPanel2.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
