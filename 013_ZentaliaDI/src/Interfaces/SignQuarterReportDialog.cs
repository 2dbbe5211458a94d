/*
 * Shows a quarter report for a chosen report run and lets the user review it, sign it with a
 * signature and a director comment, and save that signature through ReportRunAPI. On load, the
 * dialog works out which report run to show, falling back to the current quarter when none is
 * given. It fills the run selector, renders the report once, and only then hooks the change
 * events. After that, any change of run, report type, template or signature calls ViewReport.
 * ViewReport reloads the template list and takes one of two paths: the full report, which carries
 * the signature, or a single section from T01 to T11. Save sends the signature and closes with OK
 * when the call returns a result.
 */
namespace Zentalia.DI.Interfaces
{
    using Helpers;
    using Models;
    using Zentalia.Base.Domain.Helps;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.WPF;
    using Zentalia.DI.Domain;
    using Zentalia.DI.Domain.Models.DTO;
    using Zentalia.DI.Domain.Models.List;
    using Zentalia.DI.Helpers;
    using Zentalia.DI.Logics;
    using Zentalia.Domain.Helpers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class SignQuarterReportDialog : ExDialog
    {
        /// <summary>
        /// Zero or less means no run was given; ReportDialog_Load then replaces it with the current
        /// quarter's id if one exists.
        /// </summary>
        private int _reportRunId;
        private QuarterReportViewType _viewType = QuarterReportViewType.FullReport;
        /// <summary>
        /// A preferred template that LoadReportTemplate uses once and then clears, so it only
        /// affects the first template list built.
        /// </summary>
        private string _template = null;

        public SignQuarterReportDialog(int reportRunId = 0, QuarterReportViewType viewType = QuarterReportViewType.FullReport, string template = null)
        {
            InitializeComponent();
            Text = Zentalia.Domain.Resources.QuarterReport;
            _reportRunId = reportRunId;
            _viewType = viewType;
            _template = template;
            txtDirectorComment.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
        }

        #region Function

        private void Bind()
        {
            cboReportRun.SetReportRunDataSource(null, true);
            cboReport.SetDataSource<QuarterReportViewType>(String.Empty);
            // These assignments happen before InitEvent attaches the SelectedIndexChanged
            // handlers, so binding here does not trigger a report load.
            cboReport.SelectedValue = _viewType;

            sign.BindUserSignature();
        }

        /// <summary>
        /// Runs at the very end of ReportDialog_Load so the combo fills during loading do not each
        /// cause a reload; calling it twice would subscribe every handler twice.
        /// </summary>
        private void InitEvent()
        {
            cboReportRun.SelectedIndexChanged += (sender, e) =>
            {
                ViewReport();
            };

            cboReport.SelectedIndexChanged += (sender, e) =>
            {
                ViewReport();
            };

            sign.SignatureChanged += Sign_SignatureChanged;
            sign.RegisterUserSignatureEvent();
            btnSave.Click += BtnSave_Click;
        }

        private async void ViewReport()
        {
            // Drops the request while an earlier run is still marked as executing, so quick
            // successive selection changes do not stack loads.
            if (Executing)
            {
                return;
            }

            ChangeMessage();
            // A null selection falls back to FullReport, the same default the constructor uses.
            QuarterReportViewType viewType = cboReport.SelectedValue == null ? QuarterReportViewType.FullReport : (QuarterReportViewType)cboReport.SelectedValue;
            // The template list depends on the report type, so it is rebuilt on every view before
            // the selected template is read.
            LoadReportTemplate(viewType);

            // With no template to render, the old report is closed and the message label is shown
            // instead of leaving stale content in the viewer.
            if (string.IsNullOrEmpty(cboTemplate.SelectedValue?.ToString()))
            {
                viewer.Close();
                ChangeMessage(DIResources.MsgNoReportTemplateToShow);
                return;
            }

            // The full report has its own path because it is the only one that sends or reads back
            // signature data.
            if (viewType == QuarterReportViewType.FullReport)
            {
                await ViewFullQuarterReprot();
                return;
            }

            // Values are read from the controls here, outside the lambda passed to RunAsync, so
            // the lambda only works with plain values.
            int reportRunId = GetReportRunId();
            string reportTemplate = GetTemplateFullName();

            QuarterLoadReportResponseModel response = await viewer.RunAsync(() =>
            {
                if (viewType == QuarterReportViewType.T01)
                {
                    return DIReportHelper.LoadT01QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T02)
                {
                    return DIReportHelper.LoadT02QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T03)
                {
                    return DIReportHelper.LoadT03QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T04)
                {
                    return DIReportHelper.LoadT04QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T05)
                {
                    return DIReportHelper.LoadT05QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T06)
                {
                    return DIReportHelper.LoadT06QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T07)
                {
                    return DIReportHelper.LoadT07QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T08)
                {
                    return DIReportHelper.LoadT08QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T09)
                {
                    return DIReportHelper.LoadT09QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T10)
                {
                    return DIReportHelper.LoadT10QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                else if (viewType == QuarterReportViewType.T11)
                {
                    return DIReportHelper.LoadT11QuarterReport(new QuarterLoadReportParam(reportRunId, reportTemplate));
                }
                // No branch matches FullReport, because it returned earlier; null then leaves the
                // viewer unchanged below.
                return null;
            });

            if (response != null)
                viewer.View(response.ReportDocument);
        }

        private void LoadReportTemplate(QuarterReportViewType viewType)
        {
            string template = null;
            // A constructor-supplied template is consumed here and cleared, so later reloads let
            // the helper choose the default.
            if (!string.IsNullOrEmpty(_template))
            {
                template = _template;
                _template = null;
            }

            // The handler is detached while the list is repopulated, so refilling the combo does
            // not call ViewReport again from inside ViewReport.
            cboTemplate.SelectedValueChanged -= CboTemplate_SelectedValueChanged;
            DIReportHelper.SetQuarterReportTemplatePathDataSource(cboTemplate, viewType, template);
            cboTemplate.SelectedValueChanged += CboTemplate_SelectedValueChanged;
        }

        private async Task ViewFullQuarterReprot()
        {
            if (Executing)
            {
                return;
            }

            QuarterLoadReportParam reportParam = new QuarterLoadReportParam()
            {
                ReportRunId = GetReportRunId(),
                ReportTemplate = GetTemplateFullName(),
            };
            // When the user has changed the signature, the current signer role, image, name and
            // comment are sent so the rendered report shows them.
            if (sign.IsChangedByUser)
            {
                reportParam.IsOverrideSign = true;
                reportParam.OverrideSignerRole = sign.SignerRole;
                reportParam.OverrideSignatureMediaUrl = sign.ImageUrl;
                reportParam.OverrideSignerName = sign.SignerName;
                reportParam.OverrideSignerComment = txtDirectorComment.Text;
            }

            QuarterLoadReportResponseModel response = await viewer.RunAsync(() =>
            {
                return DIReportHelper.LoadFullQuarterReport(reportParam);
            });

            if (response == null)
                return;

            viewer.View(response.ReportDocument);

            // Without an override, the signature stored with the report is copied back into the
            // signature control and the comment box. Only the first cover is used, and a null or
            // empty Covers list leaves the controls unchanged.
            if (!reportParam.IsOverrideSign)
            {
                if (response.Covers?.Count > 0)
                {
                    QuarterCoverReportModel cover = response.Covers.FirstOrDefault();
                    sign.SignerRole = cover.SignerRole;
                    sign.SignerName = cover.SignerName;
                    sign.ImageUrl = cover.OriginalSignatureMediaUrl;
                    txtDirectorComment.Text = cover.SignerComment;
                }
            }
        }

        private async void Save()
        {
            // Saving is skipped while a report load or a signature operation is still running.
            if (Executing || sign.Executing)
            {
                return;
            }

            // Id becomes 0 when no run is selected. SignatureMediaId is sent empty, and the
            // signature is identified by its URL.
            SignReportRunDto reportRun = new SignReportRunDto()
            {
                Id = cboReportRun.SelectedValue?.ToString().ToInt() ?? 0,
                SignerRole = sign.SignerRole,
                SignatureMediaUrl = sign.ImageUrl,
                SignerName = sign.SignerName,
                SignatureMediaId = string.Empty,
                SignerComment = txtDirectorComment.Text
            };

            // A non-null result from SignSignature counts as success; setting DialogResult then
            // closes the dialog with OK.
            if (await btnSave.RunAsync(() => { return ReportRunAPI.Instance.SignSignature(reportRun); }) != null)
                DialogResult = DialogResult.OK;
        }

        private int GetReportRunId()
        {
            // Returns 0 when nothing is selected.
            return cboReportRun.SelectedValue?.ToString().ToInt() ?? 0;
        }

        private string GetTemplateFullName()
        {
            return cboTemplate.SelectedValue?.ToString();
        }

        private void ChangeMessage(string message = "")
        {
            // An empty message hides the label as well as clearing it.
            lblMessage_.Text = message;
            lblMessage_.Visible = !string.IsNullOrEmpty(message);
        }

        /// <summary>
        /// Drops everything up to the first underscore of the selected template. For example,
        /// "A_B_C" becomes "B_C", while "A", null or empty give an empty string.
        /// </summary>
        private string GetTemplateSuffixOnly()
        {
            string template = cboTemplate.SelectedValue?.ToString();
            if (!string.IsNullOrEmpty(template))
            {
                string[] arrType = template.Split('_');
                if (arrType.Length > 1)
                {
                    List<string> arrTemplate = arrType.ToList();
                    arrTemplate.RemoveAt(0);
                    return string.Join("_", arrTemplate.ToArray());
                }
            }
            return string.Empty;
        }

        #region Event

        private void CboTemplate_SelectedValueChanged(object sender, EventArgs e)
        {
            ViewReport();
        }

        private void Sign_SignatureChanged(object sender, EventArgs e)
        {
            ViewReport();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S works only when the save button is visible and enabled, and it consumes the
            // key. Ctrl+Q closes the form and then still passes the key to the base class.
            if ((keyData == (Keys.Control | Keys.S)) && btnSave.Visible && btnSave.Enabled)
            {
                Save();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Q))
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Event

        #endregion Function

        #region Event

        private async void ReportDialog_Load(object sender, EventArgs e)
        {
            // Bind runs before the lookup so the combos already have their data sources when the
            // run list is set.
            WindowState = FormWindowState.Maximized;
            Bind();

            List<ReportRunListModel> reportRuns = new List<ReportRunListModel>();
            // The lambda resolves the run id, using the current quarter when none was given, and
            // loads the list for that id. If no id is found, reportRuns stays empty and the combo
            // is given an empty list.
            if (await this.RunAsync(() =>
            {
                if (_reportRunId <= 0)
                {
                    ReportRunViewDto currentQuarter = ReportRunAPI.Instance.CurrentQuarter();
                    if (currentQuarter != null)
                    {
                        _reportRunId = currentQuarter.Id;
                    }
                }

                if (_reportRunId > 0)
                {
                    reportRuns = ReportRunAPI.Instance.FindQueryList<ReportRunListModel>(_reportRunId);
                }
                return true;
            }) == true)
            {
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
            }

            // Called directly because the change events are not attached yet and would not fire
            // for the initial selection.
            ViewReport();

            InitEvent();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The viewer is closed before the base closing logic runs, so its report is released
            // whenever the form closes, whichever way that happens.
            viewer.Close();
            base.OnClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A hidden top strip holds the run, type and template selectors. The
        /// report panel fills the centre, with the message label over the viewer. Docked at the
        /// bottom are the signature panel, holding the comment box and the hosted signature
        /// control, and the button bar. The container control is inherited from ExDialog.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new Zentalia.Component.GRAPanel();
            colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            cboReportRun = new Zentalia.Component.ExSearchCombo();
            cboReport = new System.Windows.Forms.ComboBox();
            cboTemplate = new System.Windows.Forms.ComboBox();
            pnlRight = new System.Windows.Forms.FlowLayoutPanel();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            btnClose = new Zentalia.Component.ExButtonLoading();
            btnSave = new Zentalia.Component.ExButtonLoading();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            viewer = new Zentalia.Component.ExReportViewer();
            lblMessage_ = new Zentalia.Component.ExLabel();
            pnlReport = new System.Windows.Forms.Panel();
            pnlSignature = new System.Windows.Forms.Panel();
            txtDirectorComment = new System.Windows.Forms.TextBox();
            lblDirectorComment = new Zentalia.Component.ExLabel();
            wpfSignature1 = new System.Windows.Forms.Integration.ElementHost();
            sign = new Zentalia.Component.WPF.WPFSignature();
            container.SuspendLayout();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            pnlReport.SuspendLayout();
            pnlSignature.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(pnlReport);
            container.Controls.Add(pnlSignature);
            container.Controls.Add(exPanel);
            container.Controls.Add(graPanel1);
            container.Size = new System.Drawing.Size(900, 599);
            container.Text = "container";
            // 
            // graPanel1
            // 
            graPanel1.BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(pnlRight);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Zentalia.Component.Corners.Left | Zentalia.Component.Corners.Right | Zentalia.Component.Corners.Top;
            graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Top;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(1, 1);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(898, 35);
            graPanel1.TabIndex = 1;
            graPanel1.Visible = false;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel2.Controls.Add(cboReportRun);
            flowLayoutPanel2.Controls.Add(cboReport);
            flowLayoutPanel2.Controls.Add(cboTemplate);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(802, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // cboReportRun
            // 
            cboReportRun.Choose = "";
            cboReportRun.CustomSearchForm = null;
            cboReportRun.DataSourceFn = null;
            cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportRun.ExtDataSourceFn = null;
            cboReportRun.ExtSearchParamFn = null;
            cboReportRun.FormattingEnabled = true;
            cboReportRun.IsGirdViewColumn = false;
            cboReportRun.LoadAll = true;
            cboReportRun.Location = new System.Drawing.Point(3, 4);
            cboReportRun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            cboReportRun.Name = "cboReportRun";
            cboReportRun.SearchParamFn = null;
            cboReportRun.SelectedItems = null;
            cboReportRun.SelectedObject = null;
            cboReportRun.ShowAll = false;
            cboReportRun.Size = new System.Drawing.Size(200, 27);
            cboReportRun.TabIndex = 0;
            cboReportRun.TextAll = "";
            // 
            // cboReport
            // 
            cboReport.DropDownHeight = 290;
            cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReport.DropDownWidth = 300;
            cboReport.FormattingEnabled = true;
            cboReport.IntegralHeight = false;
            cboReport.Location = new System.Drawing.Point(206, 4);
            cboReport.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            cboReport.Name = "cboReport";
            cboReport.Size = new System.Drawing.Size(200, 27);
            cboReport.TabIndex = 1;
            // 
            // cboTemplate
            // 
            cboTemplate.DropDownHeight = 290;
            cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.IntegralHeight = false;
            cboTemplate.Location = new System.Drawing.Point(409, 4);
            cboTemplate.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new System.Drawing.Size(200, 27);
            cboTemplate.TabIndex = 2;
            // 
            // pnlRight
            // 
            pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRight.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            pnlRight.Location = new System.Drawing.Point(802, 0);
            pnlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new System.Drawing.Size(96, 35);
            pnlRight.TabIndex = 0;
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel4);
            exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new System.Windows.Forms.Padding(2);
            exPanel.Size = new System.Drawing.Size(898, 36);
            exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(758, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(681, 3);
            btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 0;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(577, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = "S";
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 5;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel4.TabIndex = 0;
            // 
            // viewer
            // 
            viewer.ApplyExportShortcut = true;
            viewer.ApplyPrintShortcut = true;
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(0, 0);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(898, 366);
            viewer.TabIndex = 1;
            viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // lblMessage_
            // 
            lblMessage_.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblMessage_.BackColor = System.Drawing.SystemColors.Control;
            lblMessage_.Font = new System.Drawing.Font("Khmer OS System", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMessage_.ForeColor = System.Drawing.Color.FromArgb(135, 90, 123);
            lblMessage_.Location = new System.Drawing.Point(275, 161);
            lblMessage_.Margin = new System.Windows.Forms.Padding(2);
            lblMessage_.Name = "lblMessage_";
            lblMessage_.Required = false;
            lblMessage_.Size = new System.Drawing.Size(349, 45);
            lblMessage_.TabIndex = 0;
            lblMessage_.Text = "មិនមានទម្រង់របាយការណ៍សម្រាប់បង្ហាញ!";
            lblMessage_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMessage_.Visible = false;
            // 
            // pnlReport
            // 
            pnlReport.Controls.Add(lblMessage_);
            pnlReport.Controls.Add(viewer);
            pnlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlReport.Location = new System.Drawing.Point(1, 36);
            pnlReport.Name = "pnlReport";
            pnlReport.Size = new System.Drawing.Size(898, 366);
            pnlReport.TabIndex = 2;
            // 
            // pnlSignature
            // 
            pnlSignature.Controls.Add(txtDirectorComment);
            pnlSignature.Controls.Add(lblDirectorComment);
            pnlSignature.Controls.Add(wpfSignature1);
            pnlSignature.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlSignature.Location = new System.Drawing.Point(1, 402);
            pnlSignature.Name = "pnlSignature";
            pnlSignature.Size = new System.Drawing.Size(898, 160);
            pnlSignature.TabIndex = 3;
            // 
            // txtDirectorComment
            // 
            txtDirectorComment.Location = new System.Drawing.Point(139, 5);
            txtDirectorComment.Margin = new System.Windows.Forms.Padding(2);
            txtDirectorComment.MaxLength = 1000;
            txtDirectorComment.Multiline = true;
            txtDirectorComment.Name = "txtDirectorComment";
            txtDirectorComment.Size = new System.Drawing.Size(532, 150);
            txtDirectorComment.TabIndex = 0;
            // 
            // lblDirectorComment
            // 
            lblDirectorComment.AutoSize = true;
            lblDirectorComment.BackColor = System.Drawing.Color.Transparent;
            lblDirectorComment.Location = new System.Drawing.Point(17, 8);
            lblDirectorComment.Margin = new System.Windows.Forms.Padding(2);
            lblDirectorComment.Name = "lblDirectorComment";
            lblDirectorComment.Required = false;
            lblDirectorComment.Size = new System.Drawing.Size(101, 19);
            lblDirectorComment.TabIndex = 22;
            lblDirectorComment.Text = "មតិយោបល់ប្រធាន";
            // 
            // wpfSignature1
            // 
            wpfSignature1.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            wpfSignature1.Location = new System.Drawing.Point(675, 5);
            wpfSignature1.Margin = new System.Windows.Forms.Padding(2);
            wpfSignature1.Name = "wpfSignature1";
            wpfSignature1.Size = new System.Drawing.Size(200, 150);
            wpfSignature1.TabIndex = 1;
            wpfSignature1.Text = "elementHost1";
            wpfSignature1.Child = sign;
            // 
            // SignQuarterReportDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(900, 620);
            Location = new System.Drawing.Point(0, 0);
            Name = "SignQuarterReportDialog";
            Text = "Report Dialog";
            Load += ReportDialog_Load;
            container.ResumeLayout(false);
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            pnlReport.ResumeLayout(false);
            pnlSignature.ResumeLayout(false);
            pnlSignature.PerformLayout();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel pnlRight;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel4;
        private ColorWithAlpha colorWithAlpha1;
        private ComboBox cboReport;
        private ComboBox cboTemplate;
        /// <summary>
        /// Renders the report documents returned by the DIReportHelper loaders and runs those loads
        /// through its RunAsync.
        /// </summary>
        private ExReportViewer viewer;
        private ExSearchCombo cboReportRun;
        private ExLabel lblMessage_;
        private Panel pnlReport;
        private Panel pnlSignature;
        private ExButtonLoading btnSave;
        private System.Windows.Forms.Integration.ElementHost wpfSignature1;
        /// <summary>
        /// WPF signature control hosted in wpfSignature1. Its signer fields, image URL and
        /// IsChangedByUser flag drive both the full-report override and Save.
        /// </summary>
        private WPFSignature sign;
        private TextBox txtDirectorComment;
        private ExLabel lblDirectorComment;
    }

    #endregion Function
}
