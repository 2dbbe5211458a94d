/*
 * Shows a miscellaneous income receipt in a maximized report viewer, with a combo box for choosing
 * the receipt template. The first render happens on load, and each later template change
 * re-renders the report. The POS receipt template looks up the income, consumer and counter by the
 * report model's Id and builds a slip model from them. The Normal and Cheque templates render the
 * passed-in model directly under a fixed report name. The chosen template is saved to settings, so
 * the next dialog opens with it.
 */
using Zentalia.Domain.ReportModels;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using Zentalia.Payment.Properties;
using Zentalia.Report;
using Zentalia.Report.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public class MiscIncomeReceiptDialog : ExDialog
    {
        #region Fields

        /// <summary>
        /// These caches are filled only while null, so switching back to the POS receipt reuses the
        /// earlier lookups instead of querying again.
        /// </summary>
        private Consumer _Consumer = null;
        private MiscIncome _Income = null;
        private Counter _Counter = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first so cboTemplate exists. Bind runs before InitEvent, so
        /// restoring the saved template does not fire the change handler, which would save settings
        /// and render again.
        /// </summary>
        public MiscIncomeReceiptDialog(MiscIncomeSlipReportModel model)
        {
            InitializeComponent();

            Text = Zentalia.Domain.Resources.Report;

            ReportModel = model;

            Bind();
            InitEvent();
        }

        #endregion Constructors

        #region Properties

        public MiscIncomeSlipReportModel ReportModel
        {
            get; set;
        }

        #endregion Properties

        #region Methods

        #region Binding

        private void Bind()
        {
            cboTemplate.SetDataSource<MiscIncomeReceiptType>();

            // Restores the template last chosen in any earlier dialog.
            cboTemplate.SelectedValue = Settings.Default.PreviewMiscTemplate;
        }

        #endregion Binding

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first report render happens here rather than in the constructor, so the form is
        /// already maximized when the viewer loads.
        /// </summary>
        private void ReportDialog_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            ViewReport();
        }

        /// <summary>
        /// Closes the viewer before the base closing logic runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            viewer.Close();
            base.OnClosing(e);
        }

        #endregion Events

        #region Func

        private async void ViewReport()
        {
            // Skips rendering while the dialog's Executing flag is set.
            if (Executing)
            {
                return;
            }

            string reportName = string.Empty;
            var type = (MiscIncomeReceiptType)cboTemplate.SelectedValue;

            if (type == MiscIncomeReceiptType.POSReceipt)
            {
                await viewMiscIncomeSlipReceipt();
                return;
            }

            // Normal and Cheque differ only in the report name loaded; both get the same one-item
            // model list.
            if (type == MiscIncomeReceiptType.Normal)
            {
                reportName = "MiscIncomeReciept";
            }
            else if (type == MiscIncomeReceiptType.Cheque)
            {
                reportName = "MiscIncomeRecieptCheque";
            }

            // The report loads inside RunAsync with the single ReportModel wrapped in a one-item
            // list as its only data source. The viewer is updated only when a document comes back.
            var doc = await this.RunAsync(() =>
            {
                return ReportHelper.Instance.Load(reportName, new List<System.Collections.IEnumerable>
                {
                    new List<MiscIncomeSlipReportModel>
                    {
                        ReportModel
                    }
                });
            });

            if (doc != null)
            {
                viewer.View(doc);
            }
        }

        private async Task viewMiscIncomeSlipReceipt()
        {
            var doc = await this.RunAsync(() =>
            {
                #region Load Data..
                // The consumer and counter are keyed by ids on the income, so the income lookup
                // has to come first.
                _Income = _Income ?? MiscIncomeAPI.Instance.Find(ReportModel.Id);
                _Consumer = _Consumer ?? ConsumerAPI.Instance.Find(_Income.ConsumerId);
                _Counter = _Counter ?? CounterAPI.Instance.Find(_Income.CounterId);

                // If no currency matches, the amount falls back to the default money format and
                // the currency sign becomes empty.
                var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == _Income.CurrencyId);

                var currencyString = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Money];
                var consumerName = _Consumer?.Name ?? string.Empty;

                // Strips a trailing currency code from the consumer name, e.g. "Store A (USD)"
                // with code USD becomes "Store A". Replace removes every occurrence of that suffix
                // text, not just the last one.
                if (currency != null && consumerName.EndsWith($" ({currency.Code})"))
                {
                    consumerName = consumerName.Replace(" (" + currency.Code + ")", string.Empty);
                }
                #endregion Load Data..

                //Get Data
                #region Report Data Show . . .
                var model = new ReceiptSlipModel
                {
                    #region Main Cashier Slip
                    ReceiptNo = _Income.TransNo,

                    CustomerName = consumerName,
                    ConsumerCode = _Consumer?.Code ?? string.Empty,
                    PayDate = _Income.EntryDate,

                    SessionDate = _Income.TransDate,
                    Amount = _Income.Total,
                    AmountString = _Income.Total.ToString(currencyString),
                    CurrencySign = currency?.Symbol ?? string.Empty,

                    Cashier = _Income.TransBy,
                    Counter = _Counter?.Name ?? string.Empty,
                    Description = ShareAPI.Instance.Company?.CompanySetting?.ReceiptDescription ?? string.Empty,
                    QRCode = string.Empty,

                    AccountItemCodes = ReportModel?.AccountItemCodes ?? string.Empty,
                    Note = _Income.Note
                    #endregion Main Cashier Slip
                };

                // The QR code is hidden on this slip, which matches QRCode being set empty above.
                var suppressQRCode = true;

                // Company and branch details are passed as report parameters rather than as fields
                // of the slip model.
                var p = new Dictionary<string, object>
                {
                    { "SuppressQRCode", suppressQRCode },
                    { "Company", ShareAPI.Instance.Company.Name },
                    { "BranchAddress", ShareAPI.Instance.Branch.AddressText },
                    { "BranchPhone", ShareAPI.Instance.Branch.Phone }
                };
                // Loads the slip report with the single model as data, no third argument, and the
                // parameter dictionary.
                var data = ReportHelper.Instance.Load("MiscIncome_SlipReceipt", new List<System.Collections.IEnumerable>
                {
                    new List<ReceiptSlipModel>
                    {
                        model
                    }
                }, null, p
                    );

                return data;
                #endregion Report Data Show . . .
            }, invisible: true);

            viewer.View(doc);
        }

        #endregion Func

        private void InitEvent()
        {
            cboTemplate.SelectedIndexChanged += (s, e) =>
            {
                // A null selection falls back to POSReceipt. Saving right away makes the choice
                // persist even if the render below fails.
                Settings.Default.PreviewMiscTemplate = (MiscIncomeReceiptType?)cboTemplate.SelectedValue ?? MiscIncomeReceiptType.POSReceipt;
                Settings.Default.Save();
                ViewReport();
            };
        }

        #endregion Methods

        #region Override

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Q closes the dialog, matching the Q shortcut shown on the close button. The key
            // is still passed on to the base handler.
            if (keyData == (Keys.Q | Keys.Control))
            {
                Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Override

        #region Designer

        private IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel pnlRight;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel4;
        private ColorWithAlpha colorWithAlpha1;
        private ComboBox cboTemplate;
        private ExReportViewer viewer;

        /// <summary>
        /// Lays out a top strip holding the template combo, a bottom strip holding the close
        /// button, and a Crystal report viewer filling the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.pnlRight = new FlowLayoutPanel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.viewer = new ExReportViewer();
            this.container.SuspendLayout();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.viewer);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.graPanel1);
            this.container.Size = new Size(900, 599);
            this.container.Text = "container";
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.pnlRight);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.Center;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(1, 1);
            this.graPanel1.Margin = new Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(898, 35);
            this.graPanel1.TabIndex = 326;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(802, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownHeight = 290;
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.IntegralHeight = false;
            this.cboTemplate.Location = new Point(0, 4);
            this.cboTemplate.Margin = new Padding(0, 4, 3, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new Size(200, 27);
            this.cboTemplate.TabIndex = 1;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.FlowDirection = FlowDirection.RightToLeft;
            this.pnlRight.Location = new Point(802, 0);
            this.pnlRight.Margin = new Padding(3, 4, 3, 4);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(96, 35);
            this.pnlRight.TabIndex = 0;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(898, 36);
            this.exPanel.TabIndex = 327;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(758, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(681, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = DockStyle.Left;
            this.flowLayoutPanel4.Location = new Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(136, 32);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.Location = new Point(1, 36);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(898, 526);
            this.viewer.TabIndex = 328;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // MiscIncomeReceiptDialog
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(900, 620);
            this.Location = new Point(0, 0);
            this.Name = "MiscIncomeReceiptDialog";
            this.Text = "Report Dialog";
            this.Load += new EventHandler(this.ReportDialog_Load);
            this.container.ResumeLayout(false);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
