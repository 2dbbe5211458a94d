/*
 * Shows a transformer report page where the user picks a template (detail or summary), sets range
 * and branch filters in a dialog, and then either views a Crystal report or downloads a CSV. Both
 * paths first validate the filter and build a header dictionary and a JSON parameter string from
 * the dialog's fields. They then call GetDataSource, which fetches rows from the report API and
 * stores them in Caching under the template. A later request with the same template and identical
 * JSON reuses the cached rows, and it also reuses any CSV path already written for that entry.
 * GetDataSource is the only place that creates Caching entries, so callers must invoke it before
 * indexing Caching[template].
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Customer
{
        /// <summary>
    /// Report on Transformer Detail
    /// </summary>
    public class TransformerDetailReportPage : ExPage, IPageReport, ICachedReport
    {
        private TransformerDetailFilterDialog _filter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnView;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ExReportViewer viewer;
        private Zentalia.Component.ExButtonLoading btnDownLoadCsv;
        private Zentalia.Component.ExButtonLoading btnAdvanceSearch;
        private ComboBox cboTemplate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Per-template cache of the last fetched rows, the JSON they were fetched with, the
        /// header, the title and any written CSV path. Each template holds one entry, which is
        /// replaced when the JSON changes.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Maps each template to the report file name that ReportHelper loads in View.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {TransformerTemplate.TransformerDetail, "TransformerDetailReport"},
            {TransformerTemplate.TransformerSummary, "TransformerSummaryReport"},
        };

        public TransformerDetailReportPage()
        {
            // The controls must exist before Bind fills cboTemplate.
            InitializeComponent();

            Bind();
            initEvent();
        }

        /// <summary>
        /// Creates the filter dialog up front so that validation and parameter reads find it. It
        /// then fills the template list from the enum, with detail selected by default.
        /// </summary>
        private void Bind()
        {
            // Filter
            _filter = new TransformerDetailFilterDialog();
            cboTemplate.SetDataSource<TransformerTemplate>("");
            cboTemplate.SelectedValue = TransformerTemplate.TransformerDetail;
        }

        /// <summary>
        /// Validates the filter, builds the header and JSON, fetches or reuses rows on the view
        /// button's loading runner, records header, title and file name on the cache entry, and
        /// hands the loaded ReportDocument to the viewer.
        /// </summary>
        public async void View()
        {
            if (InValid()) return;
            var template = (TransformerTemplate)cboTemplate.SelectedValue;
            var reportHeader = GetReportHeader(template);
            string js = await GetJsonParamAsync(template);

            // An empty string means the filter failed validation, so nothing is fetched.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                // Must run first: on a cache miss it creates Caching[template], which the
                // following indexer reads. Without it the first view would throw
                // KeyNotFoundException.
                List<IEnumerable> dataSource = GetDataSource(template, js);

                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];

                ReportDocument result = ReportHelper.Instance.Load(
                    Caching[template].ReportFileName, dataSource, null, reportHeader);
                result.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return result;
            });
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }
        /// <summary>
        /// Returns true when the filter dialog flags missing values, and shows a prompt beside the
        /// advanced-search button. A null dialog counts as valid.
        /// </summary>
        private bool InValid()
        {
            
            if (_filter?.InValid()??false)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            else
                return false;
        }      
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            btnAdvanceSearch.Click += (s, e) => Find();
            Load += InterestLatePayment_Load;
        }

        /// <summary>
        /// Opens the filter dialog, creating it if absent. The same instance is kept, so its field
        /// values persist and are read later by GetReportHeader and GetJsonParamAsync.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);
            if (_filter == null)
            {
                _filter = new TransformerDetailFilterDialog();
            }
            if (_filter.ShowDialog() == DialogResult.OK)
            {
              
            }

        }

        private void InterestLatePayment_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Produces the CSV for the selected template, writing it only when no matching cache entry
        /// already holds a file path, then exports that path.
        /// </summary>
        public async void DownloadCsv()
        {
            if (InValid()) return;
            var template = (TransformerTemplate)cboTemplate.SelectedValue;
            string js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // A default KeyValuePair has a null Value, so a miss or a JSON mismatch falls through
            // to the else branch.
            var cache = Caching.FirstOrDefault(x => (TransformerTemplate)x.Key == template && x.Value.JsonParam == js);
            var result = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    // An entry built by View has no CSV yet. An entry built by an earlier download
                    // keeps its path and is exported again without rewriting.
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // Creates Caching[template] with an empty FileCSV. Header and title are set
                    // before WriteCsvData because it reads them from the entry.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, Caching[template]);
                }
                // False when WriteCsvData found no matching row list and left FileCSV empty, so
                // nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (result)
            {
                ReportCaching value = Caching[template];
                value.FileCSV.ExportToCsv(btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// F3 opens the filter dialog; returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F3))
            {
                this.Find();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds display values for the report header. Range fields have their commas removed, are
        /// parsed to int and are reformatted with N0, so "1,500" becomes 1500 and then "1,500"
        /// again, with the separator per the current culture. Returns an empty dictionary when
        /// validation fails.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var result = new Dictionary<string, object>();
            if (InValid())
            {
                return result;
            }
            var values = new
            {
                CapacityFrom = Parse.ToInt(_filter.txtCapacityFrom.Text.Replace(",", "")),
                CapacityTo = Parse.ToInt(_filter.txtCapacityTo.Text.Replace(",", "")),
                SolrazoCheckFrom = Parse.ToInt(_filter.txtSolrazoCheckFrom.Text.Replace(",", "")),
                SolrazoCheckTo = Parse.ToInt(_filter.txtSolrazoCheckTo.Text.Replace(",", "")),
                InstallationFrom = Parse.ToInt(_filter.txtInstallationFrom.Text.Replace(",", "")),
                InstallationTo = Parse.ToInt(_filter.txtInstallationTo.Text.Replace(",", ""))
            };
            // Branch carries the combo's displayed text, not ids.
            var branch = _filter.cboBranch.Text;
            var capacityFrom = values.CapacityFrom.ToString("N0");
            var capacityTo = values.CapacityTo.ToString("N0");
            var solrazoCheckFrom = values.SolrazoCheckFrom.ToString("N0");
            var solrazoCheckTo = values.SolrazoCheckTo.ToString("N0");
            var installationFrom = values.InstallationFrom.ToString("N0");
            var installationTo = values.InstallationTo.ToString("N0");

            result = new Dictionary<string, object>
            {
                {"Branch", branch},
                {"CapacityFrom", capacityFrom},
                {"CapacityTo", capacityTo},
                {"SolrazoCheckFrom", solrazoCheckFrom},
                {"SolrazoCheckTo", solrazoCheckTo},
                {"InstallationFrom", installationFrom},
                {"InstallationTo", installationTo},
            };
            return result;
        }

        /// <summary>
        /// Serializes the filter into the JSON that is sent to the report API and also used as the
        /// cache key. Returns "" when validation fails, which callers treat as a signal to stop.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (InValid())
            {
                return js;
            }

            // A selected item with Id 0 stands for all branches and is replaced by every
            // authorized branch of the selected company. Otherwise only the chosen ids are sent,
            // each as an object with an id property.
            object branchIds = _filter.cboBranch.SelectedItems.Any(x => (int)x.Id == 0)
                ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x =>new { id = x.Id}))
                : _filter.cboBranch.SelectedItems.Select(x => new { id = x.Id });

              var param = new
                {
                    capacityFrom = Parse.ToInt(_filter.txtCapacityFrom.Text.Replace(",", "")),
                    capacityTo = Parse.ToInt(_filter.txtCapacityTo.Text.Replace(",", "")),
                    solrazoCheckFrom = Parse.ToInt(_filter.txtSolrazoCheckFrom.Text.Replace(",", "")),
                    solrazoCheckTo = Parse.ToInt(_filter.txtSolrazoCheckTo.Text.Replace(",", "")),
                    installationFrom = Parse.ToInt(_filter.txtInstallationFrom.Text.Replace(",", "")),
                    installationTo = Parse.ToInt(_filter.txtInstallationTo.Text.Replace(",", "")),
                    branchIds,
                };
                js = await btnView.RunAsync(() => Zentalia.Base.Logics.TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.Serializer.Serialize(param));

            return js;
        }
        /// <summary>
        /// Returns rows for the template and fetches from the API only when no entry matches both
        /// the template and the JSON exactly. The result is a list holding one row collection. A
        /// new entry overwrites any older entry for the template and resets FileCSV to empty, so a
        /// CSV is regenerated for the new parameters.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (TransformerTemplate)x.Key == (TransformerTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            var dataSource = new List<IEnumerable>();
            if ((TransformerTemplate)template == TransformerTemplate.TransformerDetail)
            {
                dataSource.Add(Zentalia.Base.Logics.TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.TransformerDetail(js));
            }
            else if((TransformerTemplate)template == TransformerTemplate.TransformerSummary)
            {
                dataSource.Add(Zentalia.Base.Logics.TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.TransformerSummary(js));
            }
            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js,
            };
            return dataSource;
        }
        /// <summary>
        /// Writes the cached rows to a gzipped CSV, using the entry's header without any AllBranch
        /// key, and stores the returned path in Caching[template].FileCSV.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var temp = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var reportTitle = cache.ReportTitle;
            var filePath = "";
            if ((TransformerTemplate)template == TransformerTemplate.TransformerDetail)
            {
                // Takes the first row list of the detail model type. When none is present the
                // method returns and FileCSV stays empty.
                var reports = cache.DataSource.OfType<List<TransformerDetailReportModel>>().FirstOrDefault();

                if (reports == null)
                {
                    return;
                }

                // Rows are ordered by branch, then by transformer. The anonymous projection fixes
                // the CSV column order.
                reports = reports.OrderBy(x => x.Branch).ThenBy(x=>x.Transformer).ToList();
                var datasource = reports.Select(x=>new{
                    x.Branch,
                    x.Transformer,
                    x.Model,
                    x.Phase,
                    x.PrimaryVoltage,
                    x.Capacity,
                    x.TransformerType,
                    x.TransformerPosition,
                    x.Address,
                    x.StartUseDate,
                    x.EndUseDate,
                    x.Note,
                    x.SolrazoCheck,
                    x.Installation
                });
                filePath = temp.WriteCsvToGZip(datasource, reportTitle);
            }
            else if ((TransformerTemplate)template == TransformerTemplate.TransformerSummary)
            {
                var reports = cache.DataSource.OfType<List<TransformerSummaryReportModel>>().FirstOrDefault();
                if (reports == null)
                {
                    return;
                }
                reports = reports.OrderBy(x => x.Branch).ThenBy(x=>x.Transformer).ToList();
                // The summary CSV carries only the branch and transformer columns.
                var datasource = reports.Select(x => new { x.Branch, x.Transformer });
                filePath = temp.WriteCsvToGZip(datasource, reportTitle);
            }

            Caching[template].FileCSV = filePath;
        }
        public void Reload()
        {
            // no need to implement
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose call, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.AddRange(new Zentalia.Component.ColorWithAlpha[] {
            this.colorWithAlpha1});
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.TopLeft)));
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = ((Zentalia.Component.ImagePositions)((Zentalia.Component.ImagePositions.TopLeft | Zentalia.Component.ImagePositions.MiddleCenter)));
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(921, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(729, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(4, 4);
            this.cboTemplate.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(208, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 1;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(729, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(99, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(6, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(921, 477);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // TransformerDetailReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 512);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TransformerDetailReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
