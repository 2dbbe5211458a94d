using Zentalia.Component;

namespace Zentalia.Meter.Interfaces
{
    partial class ReadDeviceDialog : ExDialog
    {

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha4 = new ColorWithAlpha();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            groupBox6 = new System.Windows.Forms.GroupBox();
            txtNote = new ExRichTextbox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cboBlocked = new ExComboBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtSerial = new ExTextbox();
            panel1 = new System.Windows.Forms.Panel();
            btnCehckUpdate = new ExButtonLoading();
            btnView = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnRemove = new ExButtonLoading();
            btnCancel = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            ((System.Windows.Forms.Control)graPanel1).SuspendLayout();
            ((System.Windows.Forms.Control)panel2).SuspendLayout();
            ((System.Windows.Forms.Control)panel3).SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.Windows.Forms.Control)panel1).SuspendLayout();
            ((System.Windows.Forms.Control)this).SuspendLayout();
            // 
            // graPanel1
            // 
            ((System.Windows.Forms.ScrollableControl)graPanel1).AutoScroll = true;
            ((System.Windows.Forms.Control)graPanel1).BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha4);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)graPanel1).Controls.Add((System.Windows.Forms.Control)panel2);
            ((System.Windows.Forms.Control)graPanel1).Controls.Add((System.Windows.Forms.Control)panel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.All;
            ((System.Windows.Forms.Control)graPanel1).Dock = System.Windows.Forms.DockStyle.Fill;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1f;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            ((System.Windows.Forms.Control)graPanel1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)graPanel1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)graPanel1).Name = "graPanel1";
            graPanel1.Rounded = true;
            ((System.Windows.Forms.Control)graPanel1).Size = new System.Drawing.Size(686, 152);
            ((System.Windows.Forms.Control)graPanel1).TabIndex = 0;
            // 
            // colorWithAlpha4
            // 
            colorWithAlpha4.Alpha = 255;
            colorWithAlpha4.Color = System.Drawing.SystemColors.ControlLight;
            colorWithAlpha4.Parent = (System.Windows.Forms.Control)graPanel1;
            // 
            // panel2
            // 
            ((System.Windows.Forms.ScrollableControl)panel2).AutoScroll = true;
            ((System.Windows.Forms.Control)panel2).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)panel2).Controls.Add((System.Windows.Forms.Control)panel3);
            ((System.Windows.Forms.Control)panel2).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)panel2).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)panel2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)panel2).Name = "panel2";
            ((System.Windows.Forms.Control)panel2).Size = new System.Drawing.Size(684, 114);
            ((System.Windows.Forms.Control)panel2).TabIndex = 1;
            // 
            // panel3
            // 
            ((System.Windows.Forms.ScrollableControl)panel3).AutoScroll = true;
            ((System.Windows.Forms.Control)panel3).Controls.Add((System.Windows.Forms.Control)groupBox6);
            ((System.Windows.Forms.Control)panel3).Controls.Add((System.Windows.Forms.Control)groupBox1);
            ((System.Windows.Forms.Control)panel3).Controls.Add((System.Windows.Forms.Control)groupBox2);
            ((System.Windows.Forms.Control)panel3).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)panel3).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)panel3).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)panel3).Name = "panel3";
            ((System.Windows.Forms.Control)panel3).Size = new System.Drawing.Size(684, 114);
            ((System.Windows.Forms.Control)panel3).TabIndex = 0;
            // 
            // groupBox6
            // 
            ((System.Windows.Forms.Control)groupBox6).Anchor = (System.Windows.Forms.AnchorStyles)13;
            groupBox6.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)groupBox6).Controls.Add((System.Windows.Forms.Control)txtNote);
            groupBox6.Font = new System.Drawing.Font("Multinara Pro", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)groupBox6).Location = new System.Drawing.Point(10, 87);
            ((System.Windows.Forms.Control)groupBox6).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupBox6).Name = "groupBox6";
            groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupBox6).Size = new System.Drawing.Size(663, 120);
            ((System.Windows.Forms.Control)groupBox6).TabIndex = 5;
            groupBox6.TabStop = false;
            ((System.Windows.Forms.Control)groupBox6).Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            ((System.Windows.Forms.Control)txtNote).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)txtNote).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)txtNote).Font = new System.Drawing.Font("Multinara Pro", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)txtNote).Location = new System.Drawing.Point(3, 19);
            ((System.Windows.Forms.Control)txtNote).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)txtNote).Name = "txtNote";
            ((System.Windows.Forms.RichTextBox)txtNote).Size = new System.Drawing.Size(657, 97);
            ((System.Windows.Forms.Control)txtNote).TabIndex = 0;
            ((System.Windows.Forms.Control)txtNote).Text = "";
            // 
            // groupBox1
            // 
            ((System.Windows.Forms.Control)groupBox1).Anchor = (System.Windows.Forms.AnchorStyles)13;
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)groupBox1).Controls.Add((System.Windows.Forms.Control)cboBlocked);
            groupBox1.Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)groupBox1).Location = new System.Drawing.Point(8, 52);
            ((System.Windows.Forms.Control)groupBox1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupBox1).Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupBox1).Size = new System.Drawing.Size(665, 30);
            ((System.Windows.Forms.Control)groupBox1).TabIndex = 4;
            groupBox1.TabStop = false;
            ((System.Windows.Forms.Control)groupBox1).Text = "ស្ថានភាព";
            // 
            // cboBlocked
            // 
            ((System.Windows.Forms.Control)cboBlocked).BackColor = System.Drawing.Color.White;
            cboBlocked.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBlocked.Font = new System.Drawing.Font("Multinara Pro", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cboBlocked.FormattingEnabled = true;
            ((System.Windows.Forms.Control)cboBlocked).Location = new System.Drawing.Point(3, 21);
            ((System.Windows.Forms.Control)cboBlocked).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)cboBlocked).Name = "cboBlocked";
            ((System.Windows.Forms.Control)cboBlocked).Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            ((System.Windows.Forms.Control)cboBlocked).Size = new System.Drawing.Size(659, 27);
            ((System.Windows.Forms.Control)cboBlocked).TabIndex = 0;
            // 
            // groupBox2
            // 
            ((System.Windows.Forms.Control)groupBox2).Anchor = (System.Windows.Forms.AnchorStyles)13;
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)groupBox2).Controls.Add((System.Windows.Forms.Control)txtSerial);
            groupBox2.Font = new System.Drawing.Font("Multinara Pro", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)groupBox2).Location = new System.Drawing.Point(6, 4);
            ((System.Windows.Forms.Control)groupBox2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupBox2).Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupBox2).Size = new System.Drawing.Size(665, 40);
            ((System.Windows.Forms.Control)groupBox2).TabIndex = 3;
            groupBox2.TabStop = false;
            ((System.Windows.Forms.Control)groupBox2).Text = "លេខឧបករណ៍";
            // 
            // txtSerial
            // 
            ((System.Windows.Forms.Control)txtSerial).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.UserControl)txtSerial).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((System.Windows.Forms.Control)txtSerial).Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)txtSerial).Location = new System.Drawing.Point(3, 21);
            ((System.Windows.Forms.Control)txtSerial).Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            ((System.Windows.Forms.Control)txtSerial).Name = "txtSerial";
            ((System.Windows.Forms.Control)txtSerial).Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            txtSerial.PlaceHolderText = "";
            txtSerial.SearchMode = ExTextbox.SearchModes.None;
            ((System.Windows.Forms.Control)txtSerial).Size = new System.Drawing.Size(659, 27);
            ((System.Windows.Forms.Control)txtSerial).TabIndex = 0;
            // 
            // panel1
            // 
            ((System.Windows.Forms.ScrollableControl)panel1).AutoScroll = true;
            ((System.Windows.Forms.Control)panel1).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)btnCehckUpdate);
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)btnView);
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)btnUpdate);
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)btnRemove);
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)btnCancel);
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)btnSave);
            ((System.Windows.Forms.Control)panel1).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)panel1).Location = new System.Drawing.Point(1, 114);
            ((System.Windows.Forms.Control)panel1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)panel1).Name = "panel1";
            ((System.Windows.Forms.Control)panel1).Size = new System.Drawing.Size(684, 37);
            ((System.Windows.Forms.Control)panel1).TabIndex = 0;
            // 
            // btnCehckUpdate
            // 
            btnCehckUpdate.DefaultImage = null;
            btnCehckUpdate.Executing = false;
            ((System.Windows.Forms.Control)btnCehckUpdate).Location = new System.Drawing.Point(309, 6);
            ((System.Windows.Forms.Control)btnCehckUpdate).Margin = new System.Windows.Forms.Padding(0, 6, 4, 6);
            ((System.Windows.Forms.Control)btnCehckUpdate).Name = "btnCehckUpdate";
            btnCehckUpdate.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnCehckUpdate.ShortcutText = null;
            ((System.Windows.Forms.Control)btnCehckUpdate).Size = new System.Drawing.Size(88, 27);
            ((System.Windows.Forms.Control)btnCehckUpdate).TabIndex = 0;
            ((System.Windows.Forms.Control)btnCehckUpdate).Text = "ធ្វើតួអក្សរ";
            ((System.Windows.Forms.ButtonBase)btnCehckUpdate).UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)btnCehckUpdate).Visible = false;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            ((System.Windows.Forms.Control)btnView).Location = new System.Drawing.Point(590, 6);
            ((System.Windows.Forms.Control)btnView).Margin = new System.Windows.Forms.Padding(0, 6, 4, 6);
            ((System.Windows.Forms.Control)btnView).Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnView.ShortcutText = null;
            ((System.Windows.Forms.Control)btnView).Size = new System.Drawing.Size(96, 27);
            ((System.Windows.Forms.Control)btnView).TabIndex = 4;
            ((System.Windows.Forms.Control)btnView).Text = "មើលលំអិត";
            ((System.Windows.Forms.ButtonBase)btnView).UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            ((System.Windows.Forms.Control)btnUpdate).Location = new System.Drawing.Point(396, 6);
            ((System.Windows.Forms.Control)btnUpdate).Margin = new System.Windows.Forms.Padding(0, 6, 4, 6);
            ((System.Windows.Forms.Control)btnUpdate).Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnUpdate.ShortcutText = null;
            ((System.Windows.Forms.Control)btnUpdate).Size = new System.Drawing.Size(96, 27);
            ((System.Windows.Forms.Control)btnUpdate).TabIndex = 1;
            ((System.Windows.Forms.Control)btnUpdate).Text = "ធ្វើបច្ចុប្បន្នភាព";
            ((System.Windows.Forms.ButtonBase)btnUpdate).UseVisualStyleBackColor = true;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            ((System.Windows.Forms.Control)btnRemove).Location = new System.Drawing.Point(496, 6);
            ((System.Windows.Forms.Control)btnRemove).Margin = new System.Windows.Forms.Padding(0, 6, 4, 6);
            ((System.Windows.Forms.Control)btnRemove).Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnRemove.ShortcutText = null;
            ((System.Windows.Forms.Control)btnRemove).Size = new System.Drawing.Size(90, 27);
            ((System.Windows.Forms.Control)btnRemove).TabIndex = 2;
            ((System.Windows.Forms.Control)btnRemove).Text = "លុប";
            ((System.Windows.Forms.ButtonBase)btnRemove).UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.DefaultImage = null;
            btnCancel.Executing = false;
            ((System.Windows.Forms.Control)btnCancel).Location = new System.Drawing.Point(210, 6);
            ((System.Windows.Forms.Control)btnCancel).Margin = new System.Windows.Forms.Padding(0, 6, 4, 6);
            ((System.Windows.Forms.Control)btnCancel).Name = "btnCancel";
            btnCancel.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnCancel.ShortcutText = null;
            ((System.Windows.Forms.Control)btnCancel).Size = new System.Drawing.Size(90, 27);
            ((System.Windows.Forms.Control)btnCancel).TabIndex = 3;
            ((System.Windows.Forms.Control)btnCancel).Text = "បោះបង់";
            ((System.Windows.Forms.ButtonBase)btnCancel).UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            ((System.Windows.Forms.Control)btnSave).Location = new System.Drawing.Point(110, 6);
            ((System.Windows.Forms.Control)btnSave).Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            ((System.Windows.Forms.Control)btnSave).Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnSave.ShortcutText = "";
            ((System.Windows.Forms.Control)btnSave).Size = new System.Drawing.Size(90, 27);
            ((System.Windows.Forms.Control)btnSave).TabIndex = 0;
            ((System.Windows.Forms.Control)btnSave).Text = "រក្សាទុក";
            ((System.Windows.Forms.ButtonBase)btnSave).UseVisualStyleBackColor = true;
            // 
            // ReadDeviceDialog
            // 
            ((System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(8f, 19f);
            ((System.Windows.Forms.ContainerControl)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Form)this).ClientSize = new System.Drawing.Size(686, 152);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Form)this).FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            ((System.Windows.Forms.Form)this).MaximizeBox = false;
            ((System.Windows.Forms.Control)this).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this).Name = "TamperTypeDialog";
            ((System.Windows.Forms.Form)this).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.Windows.Forms.Control)this).Text = "TamperTypeDialog";
            ((System.Windows.Forms.Control)graPanel1).ResumeLayout(false);
            ((System.Windows.Forms.Control)panel2).ResumeLayout(false);
            ((System.Windows.Forms.Control)panel3).ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ((System.Windows.Forms.Control)panel1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this).ResumeLayout(false);

        }

        #endregion
        private ExButtonLoading btnSave;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnCancel;
        private ExButtonLoading btnUpdate;
        private ExButtonLoading btnCehckUpdate;
        private System.Windows.Forms.Panel panel3;
        private ExButtonLoading btnView;
        private System.Windows.Forms.GroupBox groupBox1;
        private ExComboBox cboBlocked;
        private System.Windows.Forms.GroupBox groupBox2;
        private ExTextbox txtSerial;
        private ColorWithAlpha colorWithAlpha4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private GRAPanel graPanel1;
        private System.Windows.Forms.GroupBox groupBox6;
        private ExRichTextbox txtNote;
    }
}
