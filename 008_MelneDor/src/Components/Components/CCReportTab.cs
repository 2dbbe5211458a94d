/*
 * Shows one report group as a row of buttons: setting Model rebuilds the row with one button per
 * detail in Index order, each tagged with its report source id. Clicking a button goes through
 * SetActiveReport, which moves a border-drawing Paint handler onto it and raises
 * ActiveReportChanged, then ReportItemClick is raised. ActiveButton is the shared state that the
 * id, index and paint logic all read. The split and new-window buttons only forward their clicks
 * as events, and the control's height follows the wrapping item panel, never below 30 pixels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Properties;

namespace MelneDor.Components.Components
{
    public class CCReportTab : UserControl
    {
        #region Contructor
        /// <summary>
        /// Backing field for Model, read by ReloadControl and by GroupWidth to decide whether there
        /// is a group title.
        /// </summary>
        private ReportViewerGroup _model;

        /// <summary>
        /// The button drawn as active, or null when none is; a rebuild or RemoveButton can leave it
        /// pointing at a button no longer in the panel.
        /// </summary>
        public Button ActiveButton;
        public CCReportTab()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it subscribes to controls that method
            // creates.
            InitEvent();
        }


        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public ReportViewerGroup Model
        {
            get { return _model; }
            set
            {
                // Every assignment, even of the same model, clears and recreates all report
                // buttons.
                _model = value;

                // reload model
                ReloadControl();
            }
        }
        /// <summary>
        /// Gets the active report id.
        /// </summary>
        /// <value>
        /// The active report id.
        /// </value>
        public int? ActiveReportId
        {
            // The cast yields null for a null Tag and unboxes a boxed int; any other Tag type
            // throws.
            get { return (int?)ActiveButton?.Tag; }
        }

        public int? GetActiveReportIndex()
        {
            // The containment check covers an ActiveButton that a reload or RemoveButton has
            // already taken out of the panel.
            if (ActiveButton == null || !pnlItems.Controls.Contains(ActiveButton))
                return null;

            // Child order is the order buttons were added, which ReloadControl makes ascending by
            // detail Index.
            return pnlItems.Controls.GetChildIndex(ActiveButton);
        }
        /// <summary>
        /// Gets the group title.
        /// </summary>
        /// <value>
        /// The group title.
        /// </value>
        public string GroupTitle
        {
            get
            {
                return lblGroup.Text;
            }
        }
        /// <summary>
        /// Gets or sets the width of the group.
        /// </summary>
        /// <value>
        /// The width of the group.
        /// </value>
        public int GroupWidth
        {
            get
            {
                // An unnamed or missing model reports 0 whatever width the label currently has.
                return string.IsNullOrEmpty(_model?.Name) ? 0 : lblGroup.Width;
            }
            set
            {
                this.lblGroup.Width = value;
                // Zero or less hides the label; for example 120 shows it 120 pixels wide.
                this.lblGroup.Visible = value > 0;
            }
        }

        public bool ButtonSplitVisible
        {
            get
            {
                return this.pnlSplit.Visible;
            }
            set
            {
                this.pnlSplit.Visible = value;
            }
        }

        public bool ButtonNewWindowVisible
        {
            get
            {
                return this.pnlNewForm.Visible;
            }
            set
            {
                this.pnlNewForm.Visible = value;
            }
        }
        #endregion

        #region Methods

        public event EventHandler ButtonSplitClick;
        public event EventHandler ButtonNewWindowClick;
        public event ActiveReportEventHandler ReportItemClick;
        public event ActiveReportEventHandler ActiveReportChanged;

        /// <summary>
        /// Inits the event.
        /// </summary>
        private void InitEvent()
        {
            this.pnlItems.SizeChanged += PnlItems_SizeChanged;
            this.btnSplit.Click += BtnSplit_Click;
            this.btnNewWindow.Click += BtnNewWindow_Click;
        }

        /// <summary>
        /// Reloads the control.
        /// </summary>
        private void ReloadControl()
        {
            // Clearing also drops the designer's sample button, so before Model is set the panel
            // still holds that sample.
            pnlItems.Controls.Clear();

            if (_model == null)
                return;

            if (string.IsNullOrEmpty(this._model.Name))
            {
                this.lblGroup.Visible = false;
            }
            else
            {
                // A throwaway auto-sized label with the same font gives the text's natural width;
                // a preferred width of 90 makes the group label 100.
                var measureLabel = new Label()
                {
                    AutoSize = true,
                    Font = this.lblGroup.Font,
                    Text = this._model.Name ?? string.Empty
                };

                this.lblGroup.Width = measureLabel.PreferredWidth + 10;
            }

            this.lblGroup.Text = _model.Name;

            // Stops after the title when Details is null or empty.
            if (!(_model?.Details?.Any() == true))
                return;

            foreach (var item in _model.Details.OrderBy(x=>x.Index))
            {
                var measureLabel = new Label()
                {
                    Font = this.Font,
                    Text = item.OverrideReportName
                };

                var leadingSpace = measureLabel.Width > 48 ? "   " : string.Empty;

                // Tag carries the report source id that every lookup in this class reads back; the
                // top-left image overlays the start of the text.
                var btn = new Button()
                {
                    Text = leadingSpace + item.OverrideReportName,
                    AutoEllipsis = true,
                    Size = new Size(180, 28),
                    Margin = new Padding(1, 1, 1, 1),
                    Tag = item.ReportSourceId,
                    ImageAlign = ContentAlignment.TopLeft,
                    TextImageRelation = TextImageRelation.Overlay
                };

                pnlItems.Controls.Add(btn);

                // The handler is attached after the button joins the panel.
                btn.Click += Btn_Click;
            }
        }
        /// <summary>
        /// Sets the active report.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        public void SetActiveReport(int? reportId)
        {
            // The previous active button is kept to decide later whether ActiveReportChanged must
            // fire.
            var btn = ActiveButton;

            // find new active button
            var buttons = pnlItems.Controls.OfType<Button>();

            // A null reportId matches the first button whose Tag is null, such as the sample
            // button before any model is set.
            var newBtn = buttons.FirstOrDefault(x => ((int?)x.Tag) == reportId);

            // When nothing matches, ActiveButton keeps its old value, though the loop below still
            // unhooks the border from every button.
            if (newBtn != null)
            {
                ActiveButton = newBtn;

                newBtn.Paint += Btn_Paint;

                // Forces an immediate repaint so the border appears without waiting for another
                // redraw.
                newBtn.Invalidate();
            }

            // change original active button
            foreach (var button in buttons)
            {
                if (button == newBtn)
                    continue;

                // Unhooking and invalidating repaints the previously active button without its
                // border.
                button.Paint -= Btn_Paint;

                button.Invalidate();
            }

            // notification changing
            if (btn != newBtn && reportId.HasValue)
            {
                ActiveReportChanged?.Invoke(newBtn, reportId);
            }
        }

        public void SetActiveReportIndex(int index)
        {
            if (pnlItems.Controls.Count > index)
            {
                // Uses the same child order as GetActiveReportIndex, so an index read there
                // selects the same report here.
                SetActiveReport((int?)pnlItems.Controls[index]?.Tag);
            }
        }

        public void ReloadValue(List<ValueObject> values)
        {
            foreach (var item in pnlItems.Controls.OfType<Button>())
            {
                // Ids are compared as strings, so a Tag of 12 matches an Id of "12"; images are
                // only set here, so a button keeps any image set by an earlier call.
                if(values?.Any(x=>x.Id == item.Tag?.ToString()) == true)
                {
                    item.Image = Resources.imgActiveHeight;
                }
            }
        }

        /// <summary>
        /// Clears the active report.
        /// </summary>
        public void ClearActiveReport()
        {
            // The repaint runs after ActiveButton is null, so Btn_Paint draws no border even
            // though the handler stays attached.
            ActiveButton?.Invalidate();
            ActiveButton = null;
        }

        public List<Button> GetAllButton()
        {
            return pnlItems.Controls.OfType<Button>().ToList();
        }

        public void RemoveButton(Button button)
        {
            // ActiveButton is not cleared here; GetActiveReportIndex reports null if the removed
            // button was active.
            this.pnlItems.Controls.Remove(button);
        }

        private void BtnSplit_Click(object sender, EventArgs e)
        {
            // Subscribers receive the inner split button as sender, not this control.
            this.ButtonSplitClick?.Invoke(sender, e);
        }

        private void BtnNewWindow_Click(object sender, EventArgs e)
        {
            this.ButtonNewWindowClick?.Invoke(sender, e);
        }
        private void Btn_Click(object sender, EventArgs e)
        {
            var btn = ((Button)sender);

            var reportSourceId = (int?)btn.Tag;

            SetActiveReport(reportSourceId);

            // Raised after SetActiveReport, so ActiveReportChanged handlers have already run and
            // ActiveButton is already updated.
            ReportItemClick?.Invoke(btn, reportSourceId);
        }

        private void Btn_Paint(object sender, PaintEventArgs e)
        {
            var btn = (Button)sender;

            // Checked because the handler can stay attached to a button that is no longer active,
            // for example after ClearActiveReport.
            if (btn == ActiveButton)
            {
                // Draws a 2-pixel highlight line on all four sides of the button.
                ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle,
                    SystemColors.Highlight,2, ButtonBorderStyle.Solid,
                    SystemColors.Highlight,2, ButtonBorderStyle.Solid,
                    SystemColors.Highlight,2, ButtonBorderStyle.Solid,
                    SystemColors.Highlight,2, ButtonBorderStyle.Solid
                    );
            }
        }

        /// <summary>
        /// Pnls the items size changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PnlItems_SizeChanged(object sender, EventArgs e)
        {
            // The item panel auto-sizes and wraps buttons into more rows; each row is 30 pixels
            // (28 plus margins) and the panel adds 1 pixel of bottom padding, so two rows give 61.
            var height = pnlItems.Height;

            if(height < 30)
            {
                // The 30-pixel floor matches the designer height of the label and side panels,
                // keeping an empty row visible.
                height = 30;
            }

            this.Height = height;

            this.lblGroup.Height = height;
            this.pnlSplit.Height = height;
            this.pnlNewForm.Height = height;
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CCReportTab));
            this.lblGroup = new System.Windows.Forms.Label();
            this.btnNewWindow = new Zentalia.Component.ExButtonLoading();
            this.btnSplit = new Zentalia.Component.ExButtonLoading();
            this.pnlNewForm = new System.Windows.Forms.Panel();
            this.pnlDivider = new System.Windows.Forms.Panel();
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSample = new System.Windows.Forms.Button();
            this.pnlSplit = new System.Windows.Forms.Panel();
            this.pnlNewForm.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.pnlSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.BackColor = System.Drawing.SystemColors.Control;
            this.lblGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblGroup.Image = ((System.Drawing.Image)(resources.GetObject("lblGroup.Image")));
            this.lblGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGroup.Location = new System.Drawing.Point(0, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(75, 30);
            this.lblGroup.TabIndex = 3;
            this.lblGroup.Text = "សម្ភារះ SOLRAZO";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNewWindow
            // 
            this.btnNewWindow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNewWindow.DefaultImage = null;
            this.btnNewWindow.Executing = false;
            this.btnNewWindow.Image = global::MelneDor.Properties.Resources.imgNewWindows;
            this.btnNewWindow.Location = new System.Drawing.Point(1, 2);
            this.btnNewWindow.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.btnNewWindow.Name = "btnNewWindow";
            this.btnNewWindow.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnNewWindow.ShortcutText = "";
            this.btnNewWindow.Size = new System.Drawing.Size(27, 27);
            this.btnNewWindow.TabIndex = 6;
            this.btnNewWindow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewWindow.UseVisualStyleBackColor = true;
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSplit.DefaultImage = null;
            this.btnSplit.Executing = false;
            this.btnSplit.Image = global::MelneDor.Properties.Resources.imgSplit;
            this.btnSplit.Location = new System.Drawing.Point(1, 2);
            this.btnSplit.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSplit.ShortcutText = "";
            this.btnSplit.Size = new System.Drawing.Size(27, 27);
            this.btnSplit.TabIndex = 7;
            this.btnSplit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSplit.UseVisualStyleBackColor = true;
            // 
            // pnlNewForm
            // 
            this.pnlNewForm.Controls.Add(this.btnNewWindow);
            this.pnlNewForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNewForm.Location = new System.Drawing.Point(470, 0);
            this.pnlNewForm.Name = "pnlNewForm";
            this.pnlNewForm.Size = new System.Drawing.Size(30, 30);
            this.pnlNewForm.TabIndex = 8;
            // 
            // pnlDivider
            // 
            this.pnlDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDivider.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlDivider.Location = new System.Drawing.Point(0, 29);
            this.pnlDivider.Name = "pnlDivider";
            this.pnlDivider.Size = new System.Drawing.Size(500, 1);
            this.pnlDivider.TabIndex = 9;
            // 
            // pnlItems
            // 
            this.pnlItems.AutoSize = true;
            this.pnlItems.Controls.Add(this.btnSample);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItems.Location = new System.Drawing.Point(75, 0);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlItems.Size = new System.Drawing.Size(365, 31);
            this.pnlItems.TabIndex = 10;
            // 
            // btnSample
            // 
            this.btnSample.AutoEllipsis = true;
            this.btnSample.Image = global::MelneDor.Properties.Resources.imgActiveHeight;
            this.btnSample.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSample.Location = new System.Drawing.Point(1, 1);
            this.btnSample.Margin = new System.Windows.Forms.Padding(1);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(180, 28);
            this.btnSample.TabIndex = 0;
            this.btnSample.Text = "កំណត់ហេតុ";
            this.btnSample.UseVisualStyleBackColor = false;
            // 
            // pnlSplit
            // 
            this.pnlSplit.Controls.Add(this.btnSplit);
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSplit.Location = new System.Drawing.Point(440, 0);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnlSplit.Size = new System.Drawing.Size(30, 30);
            this.pnlSplit.TabIndex = 11;
            // 
            // CCReportTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDivider);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.pnlSplit);
            this.Controls.Add(this.pnlNewForm);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CCReportTab";
            this.Size = new System.Drawing.Size(500, 30);
            this.pnlNewForm.ResumeLayout(false);
            this.pnlItems.ResumeLayout(false);
            this.pnlSplit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected Zentalia.Component.ExButtonLoading btnNewWindow;
        protected Zentalia.Component.ExButtonLoading btnSplit;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Panel pnlNewForm;
        private System.Windows.Forms.Panel pnlDivider;
        private System.Windows.Forms.FlowLayoutPanel pnlItems;
        private System.Windows.Forms.Button btnSample;
        private System.Windows.Forms.Panel pnlSplit;
    }
}
