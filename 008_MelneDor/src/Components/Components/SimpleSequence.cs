/*
 * Shows a generated sequence value in a read-only text box, with a placeholder label over it while
 * the value is empty. Setting Value or MetaData re-runs CheckMessage. CheckMessage chooses the
 * placeholder text by asking the metadata for a sequence id for the current company and branch
 * from ShareAPI.Instance. PreExecute and PostExecute show and hide a small loading label while an
 * async task runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using MelneDor.Properties;
using Zentalia.Component;

namespace MelneDor.Components.Components
{
    public class SimpleSequence : UserControl, IAsyncTask
    {
        private IContainer components = null;
        private TextBox txtDisplay_;
        private Label lblPlaceHolder_;
        private Label lblLoading_;

        public SimpleSequence()
        {
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// Write-only: fills the placeholder from the _NotGenerated resource format with the given
        /// text. Its visibility follows the current Value, not the argument.
        /// </summary>
        public string LabelText
        {
            set
            {
                lblPlaceHolder_.Visible = (string.IsNullOrEmpty(Value));
                lblPlaceHolder_.Text = string.Format(Resources._NotGenerated, value);
            }
        }

        /// <summary>
        /// Null or empty text leaves the placeholder visible. Any other text hides it.
        /// </summary>
        public string Value
        {
            get { return txtDisplay_.Text; }
            set
            {
                txtDisplay_.Text = value;
                CheckMessage();
            }
        }
        private MelneDor.Domain.OutfaceModels.SimpleSequenceMetaData _metaData;
        public MelneDor.Domain.OutfaceModels.SimpleSequenceMetaData MetaData
        {
            get { return _metaData; }
            set
            {
                _metaData = value;
                CheckMessage();
            }
        }

        private void InitEvent()
        {
          
        }

        #region Check

        /// <summary>
        /// A zero id, from a null MetaData or from GetSequenceId itself, selects the
        /// missing-configuration message. Example: MetaData null gives 0, so that message is shown.
        /// The text is reassigned even when the label is hidden, so it is already correct once
        /// Value is cleared.
        /// </summary>
        private void CheckMessage()
        {
            lblPlaceHolder_.Visible = (string.IsNullOrEmpty(Value));

            int sequenceId = MetaData?.GetSequenceId(ShareAPI.Instance.Company.Id, ShareAPI.Instance.Branch.Id) ?? 0;

            if (sequenceId == 0)
            {
                lblPlaceHolder_.Text = MelneDor.Domain.Resources.MsgSimpleSequenceMissingConfig; 
            }
            else
            {
                lblPlaceHolder_.Text = MelneDor.Domain.Resources.MsgNotYetGenerateValue; 
            }
           
        }

        public bool Executing { get; set; }

        /// <summary>
        /// Swaps in the spinner image and shows the label. PostExecute restores the refresh image
        /// and hides it again.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            lblLoading_.Image = Resources.gifSpin;
            lblLoading_.Visible = true;
        }

        public void PostExecute(bool block = false)
        {
            lblLoading_.Image = Resources.imgRefreshSequence;
            lblLoading_.Visible = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The placeholder is added before the text box, so it sits above it in z-order and covers
        /// it when visible.
        /// </summary>
        private void InitializeComponent()
        {
            txtDisplay_ = new TextBox();
            lblPlaceHolder_ = new Label();
            lblLoading_ = new Label();
            SuspendLayout();
            // 
            // txtDisplay_
            // 
            txtDisplay_.Dock = DockStyle.Fill;
            txtDisplay_.Font = new Font("Khmer OS System", 8.25F);
            txtDisplay_.Location = new Point(0, 0);
            txtDisplay_.Margin = new Padding(3, 4, 3, 4);
            txtDisplay_.Name = "txtDisplay_";
            txtDisplay_.ReadOnly = true;
            txtDisplay_.Size = new Size(200, 27);
            txtDisplay_.TabIndex = 1;
            // 
            // lblPlaceHolder_
            // 
            lblPlaceHolder_.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblPlaceHolder_.BackColor = Color.Transparent;
            lblPlaceHolder_.Cursor = Cursors.Default;
            lblPlaceHolder_.ForeColor = Color.SandyBrown;
            lblPlaceHolder_.ImageAlign = ContentAlignment.MiddleLeft;
            lblPlaceHolder_.Location = new Point(4, 4);
            lblPlaceHolder_.Margin = new Padding(5);
            lblPlaceHolder_.Name = "lblPlaceHolder_";
            lblPlaceHolder_.Size = new Size(191, 19);
            lblPlaceHolder_.TabIndex = 2;
            lblPlaceHolder_.Text = "មិនទាន់មានទិន្នន័យ";
            lblPlaceHolder_.TextAlign = ContentAlignment.MiddleLeft;
            lblPlaceHolder_.Visible = false;
            // 
            // lblLoading_
            // 
            lblLoading_.Cursor = Cursors.Hand;
            lblLoading_.Dock = DockStyle.Right;
            lblLoading_.Image = Resources.imgRefreshSequence;
            lblLoading_.Location = new Point(180, 0);
            lblLoading_.Name = "lblLoading_";
            lblLoading_.Size = new Size(20, 27);
            lblLoading_.TabIndex = 3;
            lblLoading_.Visible = false;
            // 
            // SimpleSequence
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblLoading_);
            Controls.Add(lblPlaceHolder_);
            Controls.Add(txtDisplay_);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "SimpleSequence";
            Size = new Size(200, 27);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
