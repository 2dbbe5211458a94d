/*
 * Drives a report page for two adjustment templates, reading and consumption, filtered by a
 * template combo, a period picker and an advance-filter dialog holding six search combos. View and
 * DownloadCsv both validate through inValid, serialize the filters into a JSON parameter with
 * GetJsonParamAsync, and get rows through GetDataSource, which keeps one ReportCaching entry per
 * template tied to that JSON. View loads the template's Crystal report file with a header
 * dictionary from GetReportHeader, while DownloadCsv writes a gzip CSV once per cached entry and
 * exports it. Branch choices narrow the transformer and billing-cycle searches, and transformer
 * choices narrow the feeder search. The period picker has no items until Reload fills it, once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Billing
{
  public class AdjustConsumptionPage : ExPage, IPageReport, ICachedReport
  {
    /// <summary>
    /// Last period committed in the picker for each template; written only when the filters pass
    /// inValid.
    /// </summary>
    private Dictionary<AdjustmentReport, DateTimePeroid>  _reportPeroid = new Dictionary<AdjustmentReport, DateTimePeroid>();

    /// <summary>
    /// Maps each advance combo's Name to the control; the same dictionary is handed to the
    /// advance-filter dialog.
    /// </summary>
    private Dictionary<string, Control> _advanceFilters;
    /// <summary>
    /// Set by inValid when template and period are chosen but at least one advance combo has no
    /// selection; View and Find read it to decide whether to flag the advance-search button.
    /// </summary>
    private bool                        _isAdvanceInvalid = false;
    private CustomAdvanceFilter         dig;

    private GRAPanel                    graPanel1;
    private FlowLayoutPanel             flowLayoutPanel2;
    private FlowLayoutPanel             flowLayoutPanel1;
    private ExButtonLoading             btnView;
    private ColorWithAlpha              colorWithAlpha1;
    private ComboBox                    cboTemplate;
    private ExButtonLoading             btnAdvanceSearch;
    private ExReportDatePicker          dtpPeroid;
    private ExReportViewer              viewer;
    private ExButtonLoading             btnDownLoadCsv;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Branch filter; its selection is seeded from ShareAPI.Instance.Branch and scopes the
    /// transformer and billing-cycle searches.
    /// </summary>
    private ExSearchListCombo cboBranch         = new ExSearchListCombo
    {
      Name           = "cboBranch",
      DataSourceFn    = p => ShareAPI.Instance
                                  .Search<Domain.Models.Branch>(p)
                                  .ToDropDownItemModelList(),
      SearchParamFn   = () => new Domain.Models.BranchSearch(),
      TextAll       = Domain.Resources.Branch
    };
    private ExSearchListCombo    cboBillingCycle  = new ExSearchListCombo
    {
      Name          = "cboBillingCycle",
      DataSourceFn   = p => ShareAPI.Instance
                                 .Search<Domain.Models.BillingCycle>(p)
                                 .ToDropDownItemModelList(),
      SearchParamFn  = () => new Domain.Models.BillingCycleSearch(),
      TextAll      = Domain.Resources.BillingCycle
    };
    private ExSearchListCombo    cboConnectionType= new ExSearchListCombo
    {
      Name = "cboConnectionType",
      DataSourceFn = p => ShareAPI.Instance
                                .Search<Domain.Models.ConnectionType>(p)
                                .ToDropDownItemModelList(),
      SearchParamFn = () => new Domain.Models.ConnectionTypeSearch(),
      TextAll     = Domain.Resources.ConnectionType
    };

    private ExSearchListCombo    cboCustomerType  = new ExSearchListCombo
    {
      Name = "cboCustomerType",
      DataSourceFn = p => ShareAPI.Instance
                                .Search<Domain.Models.CustomerType>(p)
                                .ToDropDownItemModelList(),
      SearchParamFn = () => new Domain.Models.CustomerTypeSearch(),
      TextAll     = Domain.Resources.CustomerType
    };
    private ExSearchListCombo    cboTransformer   = new ExSearchListCombo
    {
      Name           = "cboTransformer",
      DataSourceFn   = p => ShareAPI.Instance
                                 .Search<Domain.Models.Transformer>(p)
                                 .ToDropDownItemModelList(),
      SearchParamFn  = () => new Domain.Models.TransformerSearch(),
      TextAll      = Domain.Resources.Transformer
    };
    /// <summary>
    /// Feeder items come from a distinct-feeder helper rather than a plain search, and its search
    /// parameter is rebuilt from the selected transformers.
    /// </summary>
    private ExSearchListCombo    cboFeeder        = new ExSearchListCombo
    {
      Name           = "cboFeeder",
      DataSourceFn   = p => Report.Helpers.ExSearchComboExt.DistinctFeederDropDownItemModel(p),
      SearchParamFn  = () => new Domain.Models.FeederSearch(),
      TextAll      = Domain.Resources.Feeder
    };

    private bool                 _isLoaded = false;
    /// <summary>
    /// One entry per template; GetDataSource replaces a template's entry whenever its JSON
    /// parameter changes, so only the latest filter set per template is kept.
    /// </summary>
    public Dictionary<Enum, ReportCaching>      Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
    /// <summary>
    /// Report file name per template, copied into the cache entry by View before the report is
    /// loaded.
    /// </summary>
    public Dictionary<Enum, string>             ReportFileName { get; set; } = new Dictionary<Enum, string>
    {
      { AdjustmentReport.ReadingReportTemplate, "AdjustReadingReport" },
      { AdjustmentReport.ConsumptionReportTemplate, "AdjustConsumptionReport" }
    };

    /// <summary>
    /// InitializeComponent must run first because Bind and InitAdvanceFilter use the controls it
    /// creates.
    /// </summary>
    public AdjustConsumptionPage()
    {
      InitializeComponent();
      Bind();
      InitAdvanceFilter();
    }
    /// <summary>
    /// Returns true when no report can run. The single | operators evaluate every IsSelected call
    /// instead of stopping at the first failure. A missing template or period returns true with
    /// _isAdvanceInvalid false; everything selected except, say, the feeder returns true with
    /// _isAdvanceInvalid true.
    /// </summary>
    private bool inValid()
    {
      _isAdvanceInvalid = false;
      if (!cboTemplate.IsSelected() | !dtpPeroid.IsSelected()) return true;
      if (!cboBranch.IsSelected() | !cboBillingCycle.IsSelected() | !cboTransformer.IsSelected() | !cboFeeder.IsSelected() |
          !cboConnectionType.IsSelected() | !cboCustomerType.IsSelected())
      {
        _isAdvanceInvalid = true;
        return true;
      }

      return false;
    }
    private void Bind()
    {
      // Fills the template combo from the AdjustmentReport enum and preselects the reading
      // template.
      cboTemplate.SetDataSource<AdjustmentReport>();
      cboTemplate.SelectedValue = AdjustmentReport.ReadingReportTemplate;

      btnAdvanceSearch.Click += btnAdvanceSearch_Click;

      cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
      dtpPeroid.SelectionChangeCommitted += (s, e) =>
      {
        if (inValid()) return;

        _reportPeroid[(AdjustmentReport)cboTemplate.SelectedValue] = dtpPeroid.SelectedPeroid;
      };
    }
    private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cboTemplate.SelectedIndex == -1) return;
    }
    private void btnAdvanceSearch_Click(object sender, EventArgs e) { Find(); }
    private void InitAdvanceFilter()
    {
      // Seeds the branch filter before the dependent searches are built, so their first branch
      // list is this selection.
      cboBranch.SetValue(ShareAPI.Instance.Branch);

      // This list is captured once; the transformer and billing-cycle lambdas keep using it until
      // cbo_SelectedChanged builds a new one after a branch change. The feeder lambda instead
      // reads the transformer selection each time it runs.
      var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
      cboTransformer.SearchParamFn = () => new Domain.Models.TransformerSearch { BranchIds = branchIds };
      cboBillingCycle.SearchParamFn = () => new Domain.Models.BillingCycleSearch { BranchIds = branchIds };
      cboFeeder.SearchParamFn = () => new Domain.Models.FeederSearch { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };

      cboBranch.SelectedIndexChanged      += cbo_SelectedChanged;
      cboTransformer.SelectedIndexChanged   += cbo_SelectedChanged;

      _advanceFilters = new Dictionary<string, Control>
      {
        { cboBranch.Name, cboBranch },
        { cboTransformer.Name, cboTransformer },
        { cboFeeder.Name, cboFeeder },
        { cboBillingCycle.Name, cboBillingCycle },
        { cboConnectionType.Name, cboConnectionType },
        { cboCustomerType.Name, cboCustomerType }
      };
      _advanceFilters.IniAdvanceFilter();

      // The dialog receives inValid as its check, so _isAdvanceInvalid reflects the last
      // validation run from inside it.
      dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);
      foreach (var kv in _advanceFilters)
      {
        // Creates any missing handle before assigning SelectedValue, then points each combo that
        // has a preselection at its first selected item; combos with nothing selected are left
        // untouched.
        if (kv.Value is ExSearchListCombo cbo)
        {
          if (!kv.Value.IsHandleCreated) kv.Value.CreateControl();
          if (cbo.SelectedItems.Any()) cbo.SelectedValue = cbo.SelectedItems[0].Id;
        }
      }
    }
    /// <summary>
    /// Only the branch and transformer combos are wired to this handler, so the cast holds. A
    /// branch change rebuilds the branch-id list for the transformer and billing-cycle searches; a
    /// transformer change reassigns the feeder search. Each path also resets TextAll on the
    /// dependent combos.
    /// </summary>
    private void cbo_SelectedChanged(object sender, EventArgs e)
    {
      if (((ExSearchListCombo)sender).Name == cboBranch.Name)
      {
        var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
        cboTransformer.SearchParamFn = () => new Domain.Models.TransformerSearch { BranchIds = branchIds };
        cboTransformer.TextAll       = Domain.Resources.Transformer;

        cboBillingCycle.SearchParamFn = () => new Domain.Models.BillingCycleSearch { BranchIds = branchIds };
        cboBillingCycle.TextAll       = Domain.Resources.BillingCycle;
      }
      else if (((ExSearchListCombo)sender).Name == cboTransformer.Name)
      {
        cboFeeder.SearchParamFn = () => new Domain.Models.FeederSearch { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
        cboFeeder.TextAll       = Domain.Resources.Feeder;
      }
    }
    public void Find()
    {
      // The dialog's result is not used; after it closes, the button is flagged if the last
      // inValid call found an advance filter missing.
      btnAdvanceSearch.HideValidation();
      if (dig.ShowDialog() == DialogResult.OK) { }
      if (_isAdvanceInvalid) btnAdvanceSearch.ShowValidation(Domain.Resources.MsgPleaseSelectValue);
    }
    private void btnView_Click(object sender, EventArgs e) { View(); }
    private void AdjustConsumptionPage_Load(object sender, EventArgs e) { }
    public async void Reload()
    {
      // _isLoaded is set before the first await, so a second Reload while the last-run date is
      // still being fetched does not add the periods twice.
      if (!_isLoaded)
      {
        _isLoaded = true;
        // The last run date of the power-consumption report caps every period offered: the fixed
        // periods are built from it, one custom period is appended, and This Month is selected
        // last.
        var maxDate   = await viewer.RunAsync(()=> PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.Power_Consumption_Report));
        var peroids   = ExReportDatePicker.GetPeroids(maxDate);
        var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
        dtpPeroid.SetMaxDate(maxDate);
        dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
        dtpPeroid.Items.AddRange(peroids.ToArray());
        dtpPeroid.Items.Add(customPeroid);
        dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
      }
    }

    public async void DownloadCsv()
    {
      // Unlike View, an invalid form just returns here without flagging the advance-search button.
      if (inValid()) return;

      // Falls back to the reading template when nothing is selected.
      var template  = (AdjustmentReport)(cboTemplate.SelectedValue ?? AdjustmentReport.ReadingReportTemplate);
      var jsonParam = await GetJsonParamAsync(template);
      if (string.IsNullOrEmpty(jsonParam)) return;

      var reportHeader = GetReportHeader(template);
      // FirstOrDefault on a dictionary yields a default pair whose Value is null when no entry
      // matches both template and JSON.
      var cache        = Caching.FirstOrDefault(x => (AdjustmentReport)x.Key == template && x.Value.JsonParam == jsonParam);

      var isValid = await btnDownLoadCsv.RunAsync(() =>
      {
        // On a hit the CSV is written only if the entry has none yet, so repeated downloads with
        // unchanged filters reuse the file. On a miss GetDataSource creates a fresh entry with an
        // empty FileCSV, which gets its header and title before writing because WriteCsvData reads
        // both.
        if (cache.Value != null)
        {
          if (string.IsNullOrEmpty(cache.Value.FileCSV)) WriteCsvData(template, cache.Value);
        }
        else
        {
          GetDataSource(template, jsonParam);
          Caching[template].ReportHeader  = reportHeader;
          Caching[template].ReportTitle   = template.Translate();
          WriteCsvData(template, Caching[template]);
        }

        // False when WriteCsvData found no rows of the expected type or stored an empty path;
        // nothing is exported then.
        return !string.IsNullOrEmpty(Caching[template].FileCSV);
      });

      if (isValid)
      {
        var value = Caching[template];
        Report.Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
      }
    }
    private void btnDownLoadCsv_Click(object sender, EventArgs e) { DownloadCsv(); }

    public async void View()
    {
      btnAdvanceSearch.HideValidation();

      // The advance-search button is flagged only when template and period were fine but an
      // advance combo was empty.
      if (inValid())
      {
        if (_isAdvanceInvalid) btnAdvanceSearch.ShowValidation(Domain.Resources.MsgPleaseSelectValue);
        return;
      }

      // Falls back to the consumption template when nothing is selected.
      var template  = (AdjustmentReport)(cboTemplate.SelectedValue ?? AdjustmentReport.ConsumptionReportTemplate);
      var jsonParam = await GetJsonParamAsync(template);
      if (string.IsNullOrEmpty(jsonParam)) return;

      var reportHeader = GetReportHeader(template);
      // Inside the button's RunAsync the rows are fetched or taken from cache, and the entry's
      // header, file name and title are refreshed before the report file is loaded with the header
      // as its parameters.
      var report = await btnView.RunAsync(() =>
      {
        var datasource = GetDataSource(template, jsonParam);
        Caching[template].ReportHeader      = reportHeader;
        Caching[template].ReportFileName    = ReportFileName[template];
        Caching[template].ReportTitle       = template.Translate();
        
        var rpt = ReportHelper.Instance.Load(Caching[template].ReportFileName, datasource, reportParameters: reportHeader);
        rpt.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
        return rpt;
      });
      
      viewer.IsNotDrillSubReport = false;
      viewer.View(report);
    }

    /// <summary>
    /// Collects the shown filter texts plus the period bounds as D1 (from) and D2 (to); any other
    /// template gets an empty dictionary.
    /// </summary>
    public Dictionary<string, object> GetReportHeader(Enum template)
    {
      Dictionary<string, object> dicReportHeader = new Dictionary<string, object>();
      var branch        = cboBranch.Text;
      var transformer   = cboTransformer.Text;
      var feeder        = cboFeeder.Text;
      var billingcycle  = cboBillingCycle.Text;
      var connectionType= cboConnectionType.Text;
      var customerType  = cboCustomerType.Text;
      var toDate        = dtpPeroid.SelectedPeroid.ToDate;
      var fromDate      = dtpPeroid.SelectedPeroid.FromDate;

      if ((AdjustmentReport)template == AdjustmentReport.ReadingReportTemplate || (AdjustmentReport)template == AdjustmentReport.ConsumptionReportTemplate)
      {
        dicReportHeader = new Dictionary<string, object>
        {
          { "D1", fromDate },
          { "D2", toDate },
          { "Branch", branch },
          { "Transformer", transformer },
          { "Feeder", feeder },
          { "BillingCycle", billingcycle},
          { "ConnectionType", connectionType},
          { "CustomerType", customerType}
        };
      }

      return dicReportHeader;
    }

    public async Task<string> GetJsonParamAsync(Enum template)
    {
      dynamic param = null;
      // A selected branch with Id 0 is replaced by every branch authorized for the selected
      // company; otherwise the selected ids are used. Each id is wrapped in an object with an Id
      // property, so branches 3 and 5 become two objects carrying Id 3 and Id 5.
      object branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id })) : cboBranch.SelectedItems.Select(x => new { x.Id });
      // For any other template param stays null, and null is what gets serialized.
      if ((AdjustmentReport)template == AdjustmentReport.ReadingReportTemplate || (AdjustmentReport)template == AdjustmentReport.ConsumptionReportTemplate)
      {
        // Feeders are sent as a code from the feeder helper, not as ids like the other filters.
        param = new{
          FromDate          = dtpPeroid.SelectedPeroid.FromDate,
          ToDate            = dtpPeroid.SelectedPeroid.ToDate ,
          BranchIds         = branchIds,
          TransformerIds    = cboTransformer.SelectedItems.Select(x => new { x.Id }),
          FeederCode        = ExSearchComboExt.FeederComboboxSelectedCode(cboFeeder),
          BillingCycleIds   = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
          ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id }),
          CustomerTypeIds   = cboCustomerType.SelectedItems.Select(x => new { x.Id })
        };
      }

      // An empty result makes View and DownloadCsv stop before fetching any data.
      return await btnView.RunAsync(()=> BillingReportAPI.Instance.Serializer.Serialize(param));
    }

    public List<IEnumerable> GetDataSource(Enum template, string jsonParam)
    {
      // Returns the cached rows when this template's entry was built from the same JSON.
      var dataCache = Caching.FirstOrDefault(x => (AdjustmentReport)x.Key == (AdjustmentReport)template && x.Value.JsonParam == jsonParam);
      if (dataCache.Value != null) return dataCache.Value.DataSource;

      var dataSource = new List<IEnumerable>();
      // Index 0 holds the template's rows and index 1 the currency list; WriteCsvData finds the
      // rows by their list type, not by position.
      if ((AdjustmentReport)template == AdjustmentReport.ReadingReportTemplate)
      {
        dataSource.Add(BillingReportAPI.Instance.AdjustReadingReport(jsonParam));
      }
      else if (((AdjustmentReport)template) == AdjustmentReport.ConsumptionReportTemplate)
      {
        dataSource.Add(BillingReportAPI.Instance.AdjustConsumptionReport(jsonParam));
      }

      if ((AdjustmentReport)template == AdjustmentReport.ReadingReportTemplate || ((AdjustmentReport)template) == AdjustmentReport.ConsumptionReportTemplate)
      {
        dataSource.Add(ShareAPI.Instance.Currencies);
      }  

      // Overwrites the template's previous entry, dropping its header, title and CSV path until
      // callers set them again.
      Caching[template] = new ReportCaching { JsonParam = jsonParam, DataSource = dataSource, FileCSV = string.Empty };
      return dataSource;
    }
    public void WriteCsvData(Enum template, ReportCaching cache)
    {
      var headerparam       = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
      var exportFilterTitle = cache.ReportTitle;
      var filePath          = "";
      if ((AdjustmentReport)template == AdjustmentReport.ConsumptionReportTemplate)
      {
        // No rows of the expected type leaves FileCSV as it was, which DownloadCsv treats as
        // nothing to export.
        var AdjCsdata = cache.DataSource.OfType<List<AdjustConsumptionReportModel>>().FirstOrDefault();
        if (AdjCsdata == null) return;
        // Rows are ordered by branch code, currency id, adjust date, then reference number before
        // export.
        AdjCsdata = AdjCsdata.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.AdjustDate).ThenBy(x => x.RefNo).ToList();
        // The group join with DefaultIfEmpty keeps rows whose currency id has no match, giving
        // them an empty currency code instead of dropping them.
        var datasource = (from d in AdjCsdata
                      join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                      from b in currencydata.DefaultIfEmpty()
                      select new
                      {
                        d.BranchCode,
                        Currency = b == null ? "" : b.Code,
                        d.RefNo,
                        d.InstallationCode,
                        d.Consumer,
                        d.InstallationTitle,
                        d.Cabin,
                        d.Feeder,
                        d.BoxCode,
                        d.CustomerTypeCode,
                        d.Tariff,
                        AdjustDate  = d.AdjustDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                        d.Description,
                        d.AdjustBy,
                        d.MeterSerials,
                        d.Consumption2,
                        d.Consumption1,
                        d.Amount
                      });
        filePath = Report.Helpers.CsvHelper.WriteCsvToGZip(headerparam, datasource, exportFilterTitle);
      }
      else if ((AdjustmentReport)template == AdjustmentReport.ReadingReportTemplate)
      {
        // The reading variant takes AdjustReadingReportModel rows and exports meter code and
        // balance in place of reference number, tariff and meter serials.
        var AdjCsdata = cache.DataSource.OfType<List<AdjustReadingReportModel>>().FirstOrDefault();
        if (AdjCsdata == null) return;
        AdjCsdata = AdjCsdata.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.AdjustDate).ThenBy(x => x.RefNo).ToList();
        var datasource = (from d in AdjCsdata
                          join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                          from b in currencydata.DefaultIfEmpty()
                      select new
                      {
                        d.BranchCode,
                        Currency = b == null ? "" : b.Code,
                        d.InstallationCode,
                        d.Consumer,
                        d.InstallationTitle,
                        d.Cabin,
                        d.Feeder,
                        d.BoxCode,
                        d.CustomerTypeCode,
                        AdjustDate = d.AdjustDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                        d.Description,
                        d.AdjustBy,
                        d.MeterCode,
                        d.Balance,
                        d.Consumtion2,
                        d.Consumtion1,
                        d.Amount
                      });
        filePath = Report.Helpers.CsvHelper.WriteCsvToGZip(headerparam, datasource, exportFilterTitle);
      }

      // For a template matching neither branch filePath stays empty, so DownloadCsv exports
      // nothing.
      Caching[template].FileCSV = filePath;
    }

    /// <summary>
    /// Releases the container's components before the base control disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a top panel with template, period and advance search on the left and view
    /// and download buttons flowing right to left, above a viewer set to Crystal Reports that fills
    /// the rest.
    /// </summary>
    private void InitializeComponent()
    {
      graPanel1        = new GRAPanel();
      colorWithAlpha1  = new ColorWithAlpha();
      flowLayoutPanel2 = new FlowLayoutPanel();
      cboTemplate      = new ComboBox();
      dtpPeroid        = new ExReportDatePicker();
      btnAdvanceSearch = new ExButtonLoading();
      flowLayoutPanel1 = new FlowLayoutPanel();
      btnView          = new ExButtonLoading();
      viewer           = new ExReportViewer();
      btnDownLoadCsv   = new ExButtonLoading();
      graPanel1.SuspendLayout();
      flowLayoutPanel2.SuspendLayout();
      flowLayoutPanel1.SuspendLayout();
      SuspendLayout();

      graPanel1.BackColor        = Color.Transparent;
      graPanel1.Border           = false;
      graPanel1.BorderColor      = SystemColors.ActiveBorder;
      graPanel1.Colors.Add(colorWithAlpha1);
      graPanel1.ContentPadding   = new Padding(0);
      graPanel1.Controls.Add(flowLayoutPanel2);
      graPanel1.Controls.Add(flowLayoutPanel1);
      graPanel1.CornerRadius     = 3;
      graPanel1.Corners          = Corners.All;
      graPanel1.Dock             = DockStyle.Top;
      graPanel1.Gradient         = false;
      graPanel1.GradientMode     = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      graPanel1.GradientOffset   = 1f;
      graPanel1.GradientSize     = new Size(0, 0);
      graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
      graPanel1.Grayscale        = false;
      graPanel1.Image            = null;
      graPanel1.ImageAlpha       = 75;
      graPanel1.ImagePadding     = new Padding(0);
      graPanel1.ImagePosition    = ImagePositions.Center;
      graPanel1.ImageSize        = new Size(48, 48);
      graPanel1.Location         = new Point(0, 0);
      graPanel1.Margin           = new Padding(3, 6, 3, 6);
      graPanel1.Name             = "graPanel1";
      graPanel1.Rounded          = true;
      graPanel1.Size             = new Size(928, 35);
      graPanel1.TabIndex         = 1;

      colorWithAlpha1.Alpha  = 255;
      colorWithAlpha1.Color  = SystemColors.Control;
      colorWithAlpha1.Parent = graPanel1;

      flowLayoutPanel2.Controls.Add(cboTemplate);
      flowLayoutPanel2.Controls.Add(dtpPeroid);
      flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
      flowLayoutPanel2.Dock     = DockStyle.Fill;
      flowLayoutPanel2.Location = new Point(0, 0);
      flowLayoutPanel2.Margin   = new Padding(3, 6, 3, 6);
      flowLayoutPanel2.Name     = "flowLayoutPanel2";
      flowLayoutPanel2.Size     = new Size(740, 35);
      flowLayoutPanel2.TabIndex = 0;

      cboTemplate.DropDownStyle     = ComboBoxStyle.DropDownList;
      cboTemplate.FormattingEnabled = true;
      cboTemplate.Location          = new Point(4, 4);
      cboTemplate.Margin            = new Padding(4, 4, 0, 3);
      cboTemplate.Name              = "cboTemplate";
      cboTemplate.Size              = new Size(200, 27);
      cboTemplate.TabIndex          = 0;

      dtpPeroid.DropDownStyle     = ComboBoxStyle.DropDownList;
      dtpPeroid.FormattingEnabled = true;
      dtpPeroid.Location          = new Point(208, 4);
      dtpPeroid.Margin            = new Padding(4, 4, 3, 4);
      dtpPeroid.Name              = "dtpPeroid";
      dtpPeroid.Size              = new Size(200, 27);
      dtpPeroid.TabIndex          = 1;

      btnAdvanceSearch.DefaultImage            = null;
      btnAdvanceSearch.Executing               = false;
      btnAdvanceSearch.Location                = new Point(411, 3);
      btnAdvanceSearch.Margin                  = new Padding(0, 3, 4, 4);
      btnAdvanceSearch.Name                    = "btnAdvanceSearch";
      btnAdvanceSearch.ShortcutAligment        = ExButtonLoading.Aligment.Right;
      btnAdvanceSearch.ShortcutText            = null;
      btnAdvanceSearch.Size                    = new Size(94, 29);
      btnAdvanceSearch.TabIndex                = 2;
      btnAdvanceSearch.Text                    = "ស្វែងរកបន្ថែម";
      btnAdvanceSearch.UseVisualStyleBackColor = true;

      flowLayoutPanel1.Controls.Add(btnView);
      flowLayoutPanel1.Controls.Add(btnDownLoadCsv);
      flowLayoutPanel1.Dock          = DockStyle.Right;
      flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
      flowLayoutPanel1.Font          = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      flowLayoutPanel1.Location      = new Point(740, 0);
      flowLayoutPanel1.Margin        = new Padding(3, 6, 3, 6);
      flowLayoutPanel1.Name          = "flowLayoutPanel1";
      flowLayoutPanel1.Size          = new Size(188, 35);
      flowLayoutPanel1.TabIndex      = 1;

      btnView.DefaultImage            = null;
      btnView.Executing               = false;
      btnView.Font                    = new Font("Khmer OS System", 8.25f);
      btnView.Location                = new Point(95, 4);
      btnView.Margin                  = new Padding(0, 4, 3, 4);
      btnView.Name                    = "btnView";
      btnView.ShortcutAligment        = ExButtonLoading.Aligment.Right;
      btnView.ShortcutText            = "O";
      btnView.Size                    = new Size(90, 27);
      btnView.TabIndex                = 0;
      btnView.Text                    = "មើល";
      btnView.UseVisualStyleBackColor = true;
      btnView.Click                  += btnView_Click;

      viewer.Dock      = DockStyle.Fill;
      viewer.Executing = false;
      viewer.Location  = new Point(0, 35);
      viewer.Name      = "viewer";
      viewer.Size      = new Size(928, 705);
      viewer.TabIndex  = 2;
      viewer.Viewer    = ExReportViewer.ViewerType.CrystalReport;

      btnDownLoadCsv.DefaultImage            = null;
      btnDownLoadCsv.Executing               = false;
      btnDownLoadCsv.Font                    = new Font("Khmer OS System", 8.25f);
      btnDownLoadCsv.Location                = new Point(2, 4);
      btnDownLoadCsv.Margin                  = new Padding(0, 4, 3, 4);
      btnDownLoadCsv.Name                    = "btnDownLoadCsv";
      btnDownLoadCsv.ShortcutAligment        = ExButtonLoading.Aligment.Right;
      btnDownLoadCsv.ShortcutText            = "D";
      btnDownLoadCsv.Size                    = new Size(90, 27);
      btnDownLoadCsv.TabIndex                = 1;
      btnDownLoadCsv.Text                    = "ទាញយក";
      btnDownLoadCsv.UseVisualStyleBackColor = true;
      btnDownLoadCsv.Click                  += btnDownLoadCsv_Click;

      AutoScaleDimensions = new SizeF(6f, 19f);
      AutoScaleMode       = AutoScaleMode.Font;
      ClientSize          = new Size(928, 740);
      Controls.Add(viewer);
      Controls.Add(graPanel1);
      Font                = new Font("Khmer OS System", 8.25f);
      Margin              = new Padding(3, 4, 3, 4);
      Name                = "AdjustConsumptionPage";
      Text                = "TotalCounterSessionReport";
      Load               += AdjustConsumptionPage_Load;
      graPanel1.ResumeLayout(false);
      flowLayoutPanel2.ResumeLayout(false);
      flowLayoutPanel1.ResumeLayout(false);
      ResumeLayout(false);
    }

  }
}
