namespace Zentalia.Component.Components
{
    partial class ExContextMenuStrip
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tSelectPropertyName = new System.Windows.Forms.ToolStripMenuItem();
            this.tSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiWrapMapString = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUnWrapMapString = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExpressions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNowDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNowTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiParsing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLong = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDecimal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = global::Zentalia.Component.Properties.Resources.copy;
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.tsmiCopy.Size = new System.Drawing.Size(181, 24);
            this.tsmiCopy.Text = "Copy";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Image = global::Zentalia.Component.Properties.Resources.paste;
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V;
            this.tsmiPaste.Size = new System.Drawing.Size(181, 24);
            this.tsmiPaste.Text = "Paste";
            this.tsmiPaste.Click += new System.EventHandler(this.tsmiPaste_Click);
            // 
            // tsmiCut
            // 
            this.tsmiCut.Image = global::Zentalia.Component.Properties.Resources.cut;
            this.tsmiCut.Name = "tsmiCut";
            this.tsmiCut.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.tsmiCut.Size = new System.Drawing.Size(181, 24);
            this.tsmiCut.Text = "Cut";
            this.tsmiCut.Click += new System.EventHandler(this.tsmiCut_Click);
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Image = global::Zentalia.Component.Properties.Resources.printed_check;
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.tsmiSelectAll.Size = new System.Drawing.Size(181, 24);
            this.tsmiSelectAll.Text = "Select All";
            this.tsmiSelectAll.Click += new System.EventHandler(this.tsmiSelectAll_Click);
            // 
            // tSelectPropertyName
            // 
            this.tSelectPropertyName.Name = "tSelectPropertyName";
            this.tSelectPropertyName.Size = new System.Drawing.Size(181, 24);
            this.tSelectPropertyName.Text = "Select PropertyName";
            // 
            // tSeperator
            // 
            this.tSeperator.Name = "tSeperator";
            this.tSeperator.Size = new System.Drawing.Size(178, 6);
            // 
            // tsmiWrapMapString
            // 
            this.tsmiWrapMapString.Name = "tsmiWrapMapString";
            this.tsmiWrapMapString.Size = new System.Drawing.Size(181, 24);
            this.tsmiWrapMapString.Text = "Wrap MapString";
            this.tsmiWrapMapString.Click += new System.EventHandler(this.tsmiWrapMapString_Click);
            // 
            // tsmiUnWrapMapString
            // 
            this.tsmiUnWrapMapString.Name = "tsmiUnWrapMapString";
            this.tsmiUnWrapMapString.Size = new System.Drawing.Size(181, 24);
            this.tsmiUnWrapMapString.Text = "Un-wrap MapString";
            this.tsmiUnWrapMapString.Click += new System.EventHandler(this.tsmiUnWrapMapString_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(178, 6);
            // 
            // tsmiExpressions
            // 
            this.tsmiExpressions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNow,
            this.tsmiNowDate,
            this.tsmiNowTime});
            this.tsmiExpressions.Name = "tsmiExpressions";
            this.tsmiExpressions.Size = new System.Drawing.Size(181, 24);
            this.tsmiExpressions.Text = "Expresstions";
            // 
            // tsmiNow
            // 
            this.tsmiNow.Name = "tsmiNow";
            this.tsmiNow.Size = new System.Drawing.Size(122, 24);
            this.tsmiNow.Text = "now";
            this.tsmiNow.Click += new System.EventHandler(this.tsmiNow_Click);
            // 
            // tsmiNowDate
            // 
            this.tsmiNowDate.Name = "tsmiNowDate";
            this.tsmiNowDate.Size = new System.Drawing.Size(122, 24);
            this.tsmiNowDate.Text = "now.date";
            this.tsmiNowDate.Click += new System.EventHandler(this.tsmiNowDate_Click);
            // 
            // tsmiNowTime
            // 
            this.tsmiNowTime.Name = "tsmiNowTime";
            this.tsmiNowTime.Size = new System.Drawing.Size(122, 24);
            this.tsmiNowTime.Text = "now.time";
            this.tsmiNowTime.Click += new System.EventHandler(this.tsmiNowTime_Click);
            // 
            // tsmiParsing
            // 
            this.tsmiParsing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSearch,
            this.tsmiDate,
            this.tsmiTime,
            this.tsmiDateTime,
            this.tsmiInt,
            this.tsmiLong,
            this.tsmiDecimal,
            this.tsmiBool});
            this.tsmiParsing.Name = "tsmiParsing";
            this.tsmiParsing.Size = new System.Drawing.Size(181, 24);
            this.tsmiParsing.Text = "Parsing";
            this.tsmiParsing.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsmiParsing_DropDownItemClicked);
            // 
            // tsmiSearch
            // 
            this.tsmiSearch.Name = "tsmiSearch";
            this.tsmiSearch.Size = new System.Drawing.Size(118, 24);
            this.tsmiSearch.Text = "search";
            this.tsmiSearch.Click += new System.EventHandler(this.tsmiSearch_Click);
            // 
            // tsmiDate
            // 
            this.tsmiDate.Name = "tsmiDate";
            this.tsmiDate.Size = new System.Drawing.Size(118, 24);
            this.tsmiDate.Text = "date";
            this.tsmiDate.Click += new System.EventHandler(this.tsmiDate_Click);
            // 
            // tsmiTime
            // 
            this.tsmiTime.Name = "tsmiTime";
            this.tsmiTime.Size = new System.Drawing.Size(118, 24);
            this.tsmiTime.Text = "time";
            this.tsmiTime.Click += new System.EventHandler(this.tsmiTime_Click);
            // 
            // tsmiDateTime
            // 
            this.tsmiDateTime.Name = "tsmiDateTime";
            this.tsmiDateTime.Size = new System.Drawing.Size(118, 24);
            this.tsmiDateTime.Text = "datetime";
            this.tsmiDateTime.Click += new System.EventHandler(this.tsmiDateTime_Click);
            // 
            // tsmiInt
            // 
            this.tsmiInt.Name = "tsmiInt";
            this.tsmiInt.Size = new System.Drawing.Size(118, 24);
            this.tsmiInt.Text = "int";
            this.tsmiInt.Click += new System.EventHandler(this.tsmiInt_Click);
            // 
            // tsmiLong
            // 
            this.tsmiLong.Name = "tsmiLong";
            this.tsmiLong.Size = new System.Drawing.Size(118, 24);
            this.tsmiLong.Text = "long";
            this.tsmiLong.Click += new System.EventHandler(this.tsmiLong_Click);
            // 
            // tsmiDecimal
            // 
            this.tsmiDecimal.Name = "tsmiDecimal";
            this.tsmiDecimal.Size = new System.Drawing.Size(118, 24);
            this.tsmiDecimal.Text = "decimal";
            this.tsmiDecimal.Click += new System.EventHandler(this.tsmiDecimal_Click);
            // 
            // tsmiBool
            // 
            this.tsmiBool.Name = "tsmiBool";
            this.tsmiBool.Size = new System.Drawing.Size(118, 24);
            this.tsmiBool.Text = "bool";
            this.tsmiBool.Click += new System.EventHandler(this.tsmiBool_Click);
            // 
            // tsmiUndo
            // 
            this.tsmiUndo.Name = "tsmiUndo";
            this.tsmiUndo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            this.tsmiUndo.Size = new System.Drawing.Size(181, 24);
            this.tsmiUndo.Text = "Undo";
            this.tsmiUndo.Visible = false;
            this.tsmiUndo.Click += new System.EventHandler(this.tsmiUndo_Click);
            // 
            // tsmiRedo
            // 
            this.tsmiRedo.Name = "tsmiRedo";
            this.tsmiRedo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Z;
            this.tsmiRedo.Size = new System.Drawing.Size(181, 24);
            this.tsmiRedo.Text = "Redo";
            this.tsmiRedo.Visible = false;
            this.tsmiRedo.Click += new System.EventHandler(this.tsmiRedo_Click);
            // 
            // ExContextMenuStrip
            // 
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSelectPropertyName,
            this.tSeperator,
            this.tsmiWrapMapString,
            this.tsmiUnWrapMapString,
            this.toolStripSeparator1,
            this.tsmiExpressions,
            this.tsmiParsing,
            this.toolStripSeparator2,
            this.tsmiCopy,
            this.tsmiPaste,
            this.tsmiCut,
            this.tsmiSelectAll,
            this.tsmiUndo,
            this.tsmiRedo});
            this.Size = new System.Drawing.Size(182, 280);
            this.Opening += new System.ComponentModel.CancelEventHandler(this.ExContextMenuStrip_Opening);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmiCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tSelectPropertyName;
        private System.Windows.Forms.ToolStripSeparator tSeperator;
        private System.Windows.Forms.ToolStripMenuItem tsmiWrapMapString;
        private System.Windows.Forms.ToolStripMenuItem tsmiUnWrapMapString;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpressions;
        private System.Windows.Forms.ToolStripMenuItem tsmiNow;
        private System.Windows.Forms.ToolStripMenuItem tsmiNowDate;
        private System.Windows.Forms.ToolStripMenuItem tsmiNowTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiParsing;
        private System.Windows.Forms.ToolStripMenuItem tsmiSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiDate;
        private System.Windows.Forms.ToolStripMenuItem tsmiDateTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiInt;
        private System.Windows.Forms.ToolStripMenuItem tsmiLong;
        private System.Windows.Forms.ToolStripMenuItem tsmiDecimal;
        private System.Windows.Forms.ToolStripMenuItem tsmiBool;
        private System.Windows.Forms.ToolStripMenuItem tsmiUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmiRedo;
    }
}
