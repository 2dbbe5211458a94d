using Component = Zentalia.Component;
namespace MelneDor.Components.Components
{
  partial class ExConditionItemCondition
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.mainPanel = new System.Windows.Forms.FlowLayoutPanel();
      this._chkUse = new System.Windows.Forms.CheckBox();
      this.cboConditionalOperator = new System.Windows.Forms.ComboBox();
      this.cboCondition = new Zentalia.Component.ExSearchCombo();
      this.txtConditionNote = new System.Windows.Forms.TextBox();
      this.btnRemove = new System.Windows.Forms.PictureBox();
      this.mainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).BeginInit();
      this.SuspendLayout();
      // 
      // mainPanel
      // 
      this.mainPanel.AutoSize = true;
      this.mainPanel.BackColor = System.Drawing.Color.White;
      this.mainPanel.Controls.Add(this._chkUse);
      this.mainPanel.Controls.Add(this.cboConditionalOperator);
      this.mainPanel.Controls.Add(this.cboCondition);
      this.mainPanel.Controls.Add(this.txtConditionNote);
      this.mainPanel.Controls.Add(this.btnRemove);
      this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainPanel.Location = new System.Drawing.Point(0, 0);
      this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
      this.mainPanel.Name = "mainPanel";
      this.mainPanel.Size = new System.Drawing.Size(790, 29);
      this.mainPanel.TabIndex = 0;
      // 
      // _chkUse
      // 
      this._chkUse.AutoSize = true;
      this._chkUse.Location = new System.Drawing.Point(2, 8);
      this._chkUse.Margin = new System.Windows.Forms.Padding(2, 8, 0, 1);
      this._chkUse.Name = "_chkUse";
      this._chkUse.Size = new System.Drawing.Size(15, 14);
      this._chkUse.TabIndex = 0;
      this._chkUse.UseVisualStyleBackColor = true;
      // 
      // cboConditionalOperator
      // 
      this.cboConditionalOperator.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.cboConditionalOperator.AutoCompleteCustomSource.AddRange(new string[] {
            "AND",
            "OR"});
      this.cboConditionalOperator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboConditionalOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboConditionalOperator.FormattingEnabled = true;
      this.cboConditionalOperator.Items.AddRange(new object[] {
            "AND",
            "OR"});
      this.cboConditionalOperator.Location = new System.Drawing.Point(18, 1);
      this.cboConditionalOperator.Margin = new System.Windows.Forms.Padding(1);
      this.cboConditionalOperator.Name = "cboConditionalOperator";
      this.cboConditionalOperator.Size = new System.Drawing.Size(53, 27);
      this.cboConditionalOperator.TabIndex = 1;
      // 
      // cboCondition
      // 
      this.cboCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cboCondition.Choose = "";
      this.cboCondition.CustomSearchForm = null;
      this.cboCondition.DataSourceFn = null;
      this.cboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCondition.ExtDataSourceFn = null;
      this.cboCondition.ExtSearchParamFn = null;
      this.cboCondition.FormattingEnabled = true;
      this.cboCondition.IsGirdViewColumn = false;
      this.cboCondition.LoadAll = true;
      this.cboCondition.Location = new System.Drawing.Point(73, 1);
      this.cboCondition.Margin = new System.Windows.Forms.Padding(1);
      this.cboCondition.Name = "cboCondition";
      this.cboCondition.SearchParamFn = null;
      this.cboCondition.SelectedItems = null;
      this.cboCondition.SelectedObject = null;
      this.cboCondition.ShowAll = false;
      this.cboCondition.Size = new System.Drawing.Size(314, 27);
      this.cboCondition.TabIndex = 2;
      this.cboCondition.TextAll = "";
      // 
      // txtConditionNote
      // 
      this.txtConditionNote.BackColor = System.Drawing.Color.White;
      this.txtConditionNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtConditionNote.Location = new System.Drawing.Point(389, 4);
      this.txtConditionNote.Margin = new System.Windows.Forms.Padding(1, 4, 1, 1);
      this.txtConditionNote.Name = "txtConditionNote";
      this.txtConditionNote.ReadOnly = true;
      this.txtConditionNote.Size = new System.Drawing.Size(377, 20);
      this.txtConditionNote.TabIndex = 383;
      // 
      // btnRemove
      // 
      this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnRemove.Image = global::MelneDor.Properties.Resources.img_recycle_bin;
      this.btnRemove.Location = new System.Drawing.Point(768, 2);
      this.btnRemove.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.Size = new System.Drawing.Size(19, 25);
      this.btnRemove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btnRemove.TabIndex = 23;
      this.btnRemove.TabStop = false;
      this.btnRemove.Click += new System.EventHandler(this.pictureBox1_Click);
      // 
      // ExConditionItemCondition
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.Controls.Add(this.mainPanel);
      this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(0);
      this.MaximumSize = new System.Drawing.Size(790, 29);
      this.Name = "ExConditionItemCondition";
      this.Size = new System.Drawing.Size(790, 29);
      this.Load += new System.EventHandler(this.ExConditionItem_Load);
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.FlowLayoutPanel mainPanel;
    private System.Windows.Forms.CheckBox _chkUse;
    private System.Windows.Forms.PictureBox btnRemove;
    private Component.ExSearchCombo cboCondition;
    private System.Windows.Forms.ComboBox cboConditionalOperator;
    private System.Windows.Forms.TextBox txtConditionNote;
  }
}
