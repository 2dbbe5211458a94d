/*
 * Builds the consolidated age-of-debt report page: the user picks a report kind, a layout
 * template, an as-of date and one or more companies. The page then either renders a Crystal
 * Reports document in the viewer or exports a gzipped CSV. getTemplate folds the two combo choices
 * into one of six caching keys, which index both ReportFileName and Caching. View and DownloadCsv
 * each validate the inputs, build a header and serialize a JSON parameter. GetDataSource then
 * returns cached rows when the key and JSON match, or calls the consolidate API and stores a new
 * entry, which WriteCsvData later fills with the CSV file. Reload must run once to fill the date
 * picker.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Consolidate
{

  /// <summary>
  /// Holds at most one cache entry per template key, because Caching is a dictionary keyed by
  /// template. Fetching with a different JSON parameter replaces the earlier entry for that key.
  /// </summary>
  public class ConsolidateAgeDebtPage : ExPage, IPageReport, ICachedReport
  {
    public ConsolidateAgeDebtPage()
    {
      // Bind and initEvent both touch controls created here, so this call must come first.
      InitializeComponent();
      Bind();
      initEvent();
    }

    /// <summary>
    /// Keys are ConsolidateAgeDebtCachingKey values boxed as Enum. Only GetDataSource adds entries,
    /// so View and DownloadCsv must call it before indexing Caching[template], or the indexer
    /// throws KeyNotFoundException.
    /// </summary>
    public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
    /// <summary>
    /// Maps each of the six keys to a Crystal report file name. A new key needs an entry here,
    /// because View indexes this dictionary directly.
    /// </summary>
    public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
    {
        { ConsolidateAgeDebtCachingKey.Summary, "ConsolidateAgeDebtSummaryReport" },
        { ConsolidateAgeDebtCachingKey.SummaryByConnectionType, "ConsolidateAgeDebtSummaryByConnectionTypeReport" },
        { ConsolidateAgeDebtCachingKey.SummaryByCustomerType, "ConsolidateAgeDebtSummaryByCustomerTypeReport" },
         { ConsolidateAgeDebtCachingKey.Summary_NewTemplate, "ConsolidateAgeDebtSummary_NewTemplateReport" },
        { ConsolidateAgeDebtCachingKey.SummaryByConnectionType_NewTemplate, "ConsolidateAgeDebtSummaryByConnectionType_NewTemplateReport" },
        { ConsolidateAgeDebtCachingKey.SummaryByCustomerType_NewTemplate, "ConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport" }
    };

    private void initEvent()
    {
      // Overrides the designer's value of true, so it must run after InitializeComponent.
      viewer.IsNotDrillSubReport = false;
      cboReport.SelectedIndexChanged += CboReport_SelectedIndexChanged;
    }

    private void CboReport_SelectedIndexChanged(object sender, EventArgs e)
    {

      if (cboReport.SelectedIndex == -1)
      {

      }
    }

    public void Find()
    {
    }

    /// <summary>
    /// async void, started from btnView_Click. An invalid selection or an empty JSON parameter ends
    /// it without touching the viewer. The data fetch and report load run inside btnView.RunAsync.
    /// </summary>
    public async void View()
    {
      if (inValid())
        return;
      var template = getTemplate();
      var reportHeader = GetReportHeader(template);
      var js = await GetJsonParamAsync(template);
      if (string.IsNullOrEmpty(js))
      {
        return;
      }

      // The display name is translated from the report kind, not from the caching key. Both
      // template variants therefore share a base name.
      var reportType = (ConsolidateAgeDebtTemplate)cboReport.SelectedValue;
      var reportName = ResourceHelper.Translate(reportType);

      // For example, Summary with NewTemplate maps to Summary_NewTemplate, and the title becomes
      // the translated Summary name followed by the new-template resource text in parentheses.
      if (template == ConsolidateAgeDebtCachingKey.Summary_NewTemplate || template == ConsolidateAgeDebtCachingKey.SummaryByConnectionType_NewTemplate || template == ConsolidateAgeDebtCachingKey.SummaryByCustomerType_NewTemplate)
      {
        reportName = reportName + " (" + Resources.AgeDebtReportTemplate_NewTemplate + ")";
      }

      // A null selection becomes 0, which differs from any real session company id and so takes
      // the lookup branch below.
      var companyId = (int?)cboCompany.SelectedValue ?? 0;

      var report = await btnView.RunAsync(() =>
      {
        List<System.Collections.IEnumerable> dataSource;
        // The header's company fields are overwritten only for a company other than the session's.
        // _companies keeps each company found so later views skip the ShareAPI lookup.
        if (companyId != ShareAPI.Instance.Company.Id)
        {
          var company = _companies?.FirstOrDefault(x => x.Id == companyId);
          if (company == null)
            company = ShareAPI.Instance.Find<Company>(companyId);
          if (reportHeader != null && company != null)
          {
            reportHeader["Company"] = company.Name;
            reportHeader["CompanyEmail"] = company.Email;
            reportHeader["CompanyPhone"] = company.Phone;
            reportHeader["CompanyAddress"] = company.AddressText;
            if (_companies == null) _companies = new List<Domain.Models.Company>();
            if (!_companies.Any(x => x.Id == company.Id))
              _companies.Add(company);
          }
        }
        // This must come before the Caching[template] writes below, because it creates the entry
        // when none matches.
        dataSource = GetDataSource(template, js);
        Caching[template].ReportHeader = reportHeader;
        Caching[template].ReportTitle = reportName;
        Caching[template].ReportFileName = ReportFileName[template];
        // Takes the report file name from the cache entry just set, the row and currency lists, no
        // third argument, and the header as parameters.
        var document = ReportHelper.Instance.Load(Caching[template].ReportFileName,
      dataSource,
      null,
                    reportHeader);
        document.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
        return document;
      });
      viewer.View(report);
    }

    private bool inValid()
    {
      _isAdvanceInvalid = false;
      // Uses non-short-circuit | so all four IsSelected checks run even after one fails.
      return !cboReport.IsSelected() | !cboTemplate.IsSelected() | !dtpPeroid.IsSelected() | !cboCompany.IsSelected();
    }

    private void Bind()
    {
      // The report kind defaults to Summary and the template to NewTemplate, so getTemplate yields
      // Summary_NewTemplate before the user changes anything.
      cboReport.SetDataSource<ConsolidateAgeDebtTemplate>("");
      cboReport.SelectedValue = ConsolidateAgeDebtTemplate.Summary;
      cboReport.DropDownWidth = 230;


      cboTemplate.SetDataSource<AgeDebtReportTemplate>("");
      cboTemplate.SelectedValue = AgeDebtReportTemplate.NewTemplate;

      // The company list comes from a search that sets IsIgnoredUserAuthorizedCompany. TextAll
      // labels the all-companies choice.
      cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
      cboCompany.SearchParamFn = () => new CompanySearch() { IsIgnoredUserAuthorizedCompany = true };
      cboCompany.TextAll = Resources.Company;

    }

    private void btnView_Click(object sender, EventArgs e)
    {
      View();
    }

    private void AgeDebtSummaryByConnectionTypePage_Load(object sender, EventArgs e)
    {

    }

    private bool _isLoaded = false;
    /// <summary>
    /// Only the first call does any work. _isLoaded is set before the await, so a second call made
    /// while awaiting does not add a second period.
    /// </summary>
    public async void Reload()
    {
      if (!_isLoaded)
      {
        _isLoaded = true;
        dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
        // The last run date is read for one fixed report enum whatever template is chosen. It
        // becomes both the picker's maximum and the only offered as-of period.
        var maxDate = await viewer.RunAsync(() => AgeOfDebtReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.ConsolidateAgeDebtSummaryByConnectionTypeGroupByConnectionTypeReport));
        var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
        dtpPeroid.SetMaxDate(maxDate);
        dtpPeroid.Items.Add(peroid);
        dtpPeroid.SelectedItem = peroid;
      }
    }

    /// <summary>
    /// Download file correnspond to cache file filter by jsonparam
    /// </summary>
    public async void DownloadCsv()
    {

      if (inValid())
        return;
      var template = getTemplate();
      var js = await GetJsonParamAsync(template);
      if (string.IsNullOrEmpty(js))
      {
        return;
      }
      var header = GetReportHeader(template);

      // A miss yields a default KeyValuePair whose Value is null. A hit needs both the same key
      // and an identical JSON string.
      var cache = Caching.FirstOrDefault(x => (ConsolidateAgeDebtCachingKey)x.Key == template && x.Value.JsonParam == js);
      var r = await btnDownLoadCsv.RunAsync(() =>
      {

        // A cache hit reuses an existing CSV file and writes one only when FileCSV is still empty.
        if (cache.Value != null)
        {
          if (string.IsNullOrEmpty(cache.Value.FileCSV))
          {
            WriteCsvData(template, cache.Value);
          }
        }
        else
        {
          // GetDataSource creates the Caching[template] entry with a null header and title, so
          // both are filled here before writing. The title is translated from the caching key,
          // whereas View uses the report kind.
          var ss = GetDataSource(template, js);
          Caching[template].ReportHeader = header;
          Caching[template].ReportTitle = ResourceHelper.Translate(template);
          WriteCsvData(template, Caching[template]);

        }
        // Stays false when WriteCsvData returned early because no rows matched, since FileCSV then
        // keeps the empty string set by GetDataSource.
        return !string.IsNullOrEmpty(Caching[template].FileCSV);
      });
      if (r)
      {
        var item = Caching[template];
        // Hands the stored file, the button and the title to the export helper.
        Helpers.CsvHelper.ExportToCsv(item.FileCSV
          , btnDownLoadCsv, item.ReportTitle);
      }
    }

    /// <summary>
    /// ReportParameter
    /// SelectedCompany: selected company text
    /// D1: date to
    /// </summary>
    /// <returns></returns>
    public Dictionary<string, object> GetReportHeader(Enum template)
    {
      var rt = new Dictionary<string, object>();
      // Returns an empty dictionary on invalid input. Callers check for empty JSON before they use
      // it.
      if (inValid()) return rt;
      var c = cboCompany.Text;
      // D1 keeps only the date part of the period end. WriteCsvData later renames SelectedCompany
      // to Company.
      rt = new Dictionary<string, object>
      {
        { "SelectedCompany", c },
        { "D1", dtpPeroid.SelectedPeroid.ToDate.Date },
      };
      return rt;
    }


    /// <summary>
    /// The params
    /// dateTime : date to
    /// companyIds : List of CompanyId
    /// </summary>
    /// <returns></returns>
    public async Task<string> GetJsonParamAsync(Enum template)
    {
      var js = "";
      // The empty string signals failure, and both View and DownloadCsv stop on it.
      if (inValid())
      {
        return js;
      }

      // The serialized text also serves as the cache identity. Choosing the same date and the same
      // companies in the same order gives an identical string, so the cached rows are reused.
      var param = new
      {
        dateTime = dtpPeroid.SelectedPeroid.ToDate.Date,
        companyIds = cboCompany.SelectedItems.Select(x => new { id = x.Id })
      };
      // Serialization runs through btnView's RunAsync even when the call comes from DownloadCsv.
      js = await btnView.RunAsync(() => ConsolidateReportAPI.Instance.Serializer.Serialize(param));
      return js;

    }

    public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
    {
      // Because keys are unique, this just checks whether the single entry for the template was
      // built from exactly this JSON.
      var cach = Caching.FirstOrDefault(x => (ConsolidateAgeDebtCachingKey)x.Key == (ConsolidateAgeDebtCachingKey)template && x.Value.JsonParam == js);

      if (cach.Value != null)
      {
        return cach.Value.DataSource;
      }
      else
      {
        // The list layout is fixed: index 0 holds the report rows and index 1 the currency
        // formats. An unknown key adds only the currency list.
        var rt = new List<System.Collections.IEnumerable>();
        switch ((ConsolidateAgeDebtCachingKey)template)
        {
          case ConsolidateAgeDebtCachingKey.Summary:
            rt.Add(ConsolidateReportAPI.Instance.ConsolidateAgeDebtSummary(js));
            break;
          case ConsolidateAgeDebtCachingKey.SummaryByConnectionType:
            rt.Add(ConsolidateReportAPI.Instance.ConsolidateAgeDebtSummaryByConnectionType(js));
            break;
          case ConsolidateAgeDebtCachingKey.SummaryByCustomerType:
            rt.Add(ConsolidateReportAPI.Instance.ConsolidateAgeDebtSummaryByCustomerType(js));
            break;
          case ConsolidateAgeDebtCachingKey.Summary_NewTemplate:
            rt.Add(ConsolidateReportAPI.Instance.ConsolidateAgeDebtSummary_NewTemplate(js));
            break;
          case ConsolidateAgeDebtCachingKey.SummaryByConnectionType_NewTemplate:
            rt.Add(ConsolidateReportAPI.Instance.ConsolidateAgeDebtSummaryByConnectionType_NewTemplate(js));
            break;
          case ConsolidateAgeDebtCachingKey.SummaryByCustomerType_NewTemplate:
            rt.Add(ConsolidateReportAPI.Instance.ConsolidateAgeDebtSummaryByCustomerType_NewTemplate(js));
            break;
          default:
            break;
        }
        rt.Add(ShareAPI.Instance.GetSameFormatCurrencies());
        // Replaces any earlier entry for this key, which also resets FileCSV to empty and drops
        // the header and title. A changed parameter therefore forces the CSV to be written again.
        Caching[template] = new ReportCaching { DataSource = rt, FileCSV = "", JsonParam = js };
        return rt;
      }
    }

    public void WriteCsvData(Enum template, ReportCaching cache)

    {

      var head = cache.ReportHeader;
      // Renames the key on the cache's own header dictionary, so the stored header is changed as
      // well. In View that is the same dictionary passed to the report.
      head.RenameDictionaryKey("SelectedCompany", "Company");

      var reportTitle = cache.ReportTitle;
      var csvFile = "";
      switch ((ConsolidateAgeDebtCachingKey)template)
      {

        case ConsolidateAgeDebtCachingKey.Summary:
          {
            // OfType picks the row list by its element type from the mixed data-source list. If
            // none matches, the method returns before FileCSV is set.
            var data = cache.DataSource.OfType<List<ConsolidateAgeDebtSummaryReportModel>>().FirstOrDefault();
            if (data == null) return;
            // Rows are sorted by currency id, then by company code.
            data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CompanyCode).ToList();
            // A left join to the currencies, so a row whose currency is not found gets an empty
            // CurrencyCode instead of being dropped.
            var dataSource = from d in data
                             join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new { CurrencyCode = (dccy == null ? "" : dccy.Code), d.CompanyCode, d.P5, d.P4, d.P3, d.P2, d.P1, d.Total };
            // The returned string is kept as FileCSV, and DownloadCsv treats an empty value as no
            // file.
            csvFile = Helpers.CsvHelper.WriteCsvToGZip(head, dataSource, reportTitle);
          }
          break;
        case ConsolidateAgeDebtCachingKey.Summary_NewTemplate:
          {
            var data = cache.DataSource.OfType<List<ConsolidateAgeDebtSummaryReportModel>>().FirstOrDefault();
            if (data == null) return;
            data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CompanyCode).ToList();
            // The new template adds each bucket's N column right after that bucket, P5 to P1, then
            // the Total.
            var dataSource = from d in data
                             join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new { CurrencyCode = (dccy == null ? "" : dccy.Code), d.CompanyCode, d.P5, d.P5N, d.P4, d.P4N, d.P3, d.P3N, d.P2, d.P2N, d.P1, d.P1N, d.Total };
            csvFile = Helpers.CsvHelper.WriteCsvToGZip(head, dataSource, reportTitle);
          }
          break;
        case ConsolidateAgeDebtCachingKey.SummaryByConnectionType:
          {
            var data = cache.DataSource.OfType<List<ConsolidateAgeDebtSummaryByConnectionTypeReportModel>>().FirstOrDefault();
            if (data == null) return;
            // Connection-type rows sort by currency id, then by connection type code, and carry
            // both the code and the name.
            data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.ConnectionTypeCode).ToList();
            var dataSource = from d in data
                             join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new { CurrencyCode = (dccy == null ? "" : dccy.Code), d.ConnectionTypeCode, d.ConnectionType, d.P5, d.P4, d.P3, d.P2, d.P1, d.Total };
            csvFile = Helpers.CsvHelper.WriteCsvToGZip(head, dataSource, reportTitle);
          }
          break;
        case ConsolidateAgeDebtCachingKey.SummaryByConnectionType_NewTemplate:
          {
            var data = cache.DataSource.OfType<List<ConsolidateAgeDebtSummaryByConnectionTypeReportModel>>().FirstOrDefault();
            if (data == null) return;
            data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.ConnectionTypeCode).ToList();
            // Same columns as the general connection-type layout, with the N columns interleaved
            // after each bucket.
            var dataSource = from d in data
                             join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new { CurrencyCode = (dccy == null ? "" : dccy.Code), d.ConnectionTypeCode, d.ConnectionType, d.P5, d.P5N, d.P4, d.P4N, d.P3, d.P3N, d.P2, d.P2N, d.P1, d.P1N, d.Total };

            csvFile = Helpers.CsvHelper.WriteCsvToGZip(head, dataSource, reportTitle);
          }
          break;
        case ConsolidateAgeDebtCachingKey.SummaryByCustomerType:
          {
            var data = cache.DataSource.OfType<List<ConsolidateAgeDebtSummaryByCustomerTypeReportModel>>().FirstOrDefault();
            if (data == null) return;
            // Customer-type rows sort by currency id, then by customer type code.
            data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode).ToList();
            var dataSource = from d in data
                             join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new { CurrencyCode = (dccy == null ? "" : dccy.Code), d.CustomerTypeCode, d.CustomerType, d.P5, d.P4, d.P3, d.P2, d.P1, d.Total };
            csvFile = Helpers.CsvHelper.WriteCsvToGZip(head, dataSource, reportTitle);
          }
          break;
        case ConsolidateAgeDebtCachingKey.SummaryByCustomerType_NewTemplate:
          {
            var data = cache.DataSource.OfType<List<ConsolidateAgeDebtSummaryByCustomerTypeReportModel>>().FirstOrDefault();
            if (data == null) return;
            data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode).ToList();
            // The new-template customer-type layout interleaves the N columns in the same way as
            // the other new templates.
            var dataSource = from d in data
                             join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new { CurrencyCode = (dccy == null ? "" : dccy.Code), d.CustomerTypeCode, d.CustomerType, d.P5, d.P5N, d.P4, d.P4N, d.P3, d.P3N, d.P2, d.P2N, d.P1, d.P1N, d.Total };
            csvFile = Helpers.CsvHelper.WriteCsvToGZip(head, dataSource, reportTitle);
          }
          break;
        default:
          break;
      }

      // Writes to Caching[template] rather than to the cache parameter. Both callers pass that
      // same entry.
      Caching[template].FileCSV = csvFile;
    }



    /// <summary>
    /// A null report kind falls back to SummaryByConnectionType and a null template to NewTemplate.
    /// Any template other than General picks the _NewTemplate key. For example,
    /// SummaryByCustomerType with General gives SummaryByCustomerType. An unmatched report kind
    /// gives Summary_NewTemplate.
    /// </summary>
    ConsolidateAgeDebtCachingKey getTemplate()
    {
      var reportType = (ConsolidateAgeDebtTemplate?)cboReport.SelectedValue ?? ConsolidateAgeDebtTemplate.SummaryByConnectionType;
      var viewType = (AgeDebtReportTemplate?)cboTemplate.SelectedValue ?? AgeDebtReportTemplate.NewTemplate;
      if (reportType == ConsolidateAgeDebtTemplate.Summary)
      {
        if (viewType == AgeDebtReportTemplate.General)
          return ConsolidateAgeDebtCachingKey.Summary;
        return ConsolidateAgeDebtCachingKey.Summary_NewTemplate;
      }
      else if (reportType == ConsolidateAgeDebtTemplate.SummaryByConnectionType)
      {
        if (viewType == AgeDebtReportTemplate.General)
          return ConsolidateAgeDebtCachingKey.SummaryByConnectionType;
        return ConsolidateAgeDebtCachingKey.SummaryByConnectionType_NewTemplate;
      }
      else if (reportType == ConsolidateAgeDebtTemplate.SummaryByCustomerType)
      {
        if (viewType == AgeDebtReportTemplate.General)
          return ConsolidateAgeDebtCachingKey.SummaryByCustomerType;
        return ConsolidateAgeDebtCachingKey.SummaryByCustomerType_NewTemplate;
      }
      return ConsolidateAgeDebtCachingKey.Summary_NewTemplate;
    }

    private void btnDownLoadCsv_Click(object sender, EventArgs e)
    {
      DownloadCsv();
    }


    #region Advance Filter
    private Dictionary<string, Control> _advanceFilters;
    private CustomAdvanceFilter dig;
    /// <summary>
    /// Created lazily in View and holds companies already looked up.
    /// </summary>
    private List<Company> _companies;
    private bool _isAdvanceInvalid = false;
    #endregion


    #region region Designer 

    private System.ComponentModel.IContainer components = null;


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit dispose, not from the finalizer path.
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
      this.cboReport = new System.Windows.Forms.ComboBox();
      this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
      this.cboCompany = new Zentalia.Component.ExSearchListCombo();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnView = new Zentalia.Component.ExButtonLoading();
      this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
      this.viewer = new Zentalia.Component.ExReportViewer();
      this.cboTemplate = new System.Windows.Forms.ComboBox();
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
      this.graPanel1.Colors.Add(this.colorWithAlpha1);
      this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
      this.graPanel1.Controls.Add(this.flowLayoutPanel2);
      this.graPanel1.Controls.Add(this.flowLayoutPanel1);
      this.graPanel1.CornerRadius = 3;
      this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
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
      this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
      this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
      this.graPanel1.Location = new System.Drawing.Point(0, 0);
      this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.graPanel1.Name = "graPanel1";
      this.graPanel1.Rounded = true;
      this.graPanel1.Size = new System.Drawing.Size(1100, 35);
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
      this.flowLayoutPanel2.Controls.Add(this.cboReport);
      this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
      this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
      this.flowLayoutPanel2.Controls.Add(this.cboCompany);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(876, 35);
      this.flowLayoutPanel2.TabIndex = 0;
      // 
      // cboReport
      // 
      this.cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboReport.FormattingEnabled = true;
      this.cboReport.Location = new System.Drawing.Point(4, 4);
      this.cboReport.Margin = new System.Windows.Forms.Padding(4);
      this.cboReport.Name = "cboReport";
      this.cboReport.Size = new System.Drawing.Size(200, 27);
      this.cboReport.TabIndex = 0;
      // 
      // dtpPeroid
      // 
      this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtpPeroid.FormattingEnabled = true;
      this.dtpPeroid.Location = new System.Drawing.Point(412, 4);
      this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
      this.dtpPeroid.Name = "dtpPeroid";
      this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
      this.dtpPeroid.TabIndex = 2;
      // 
      // cboCompany
      // 
      this.cboCompany.AllowNoSelected = false;
      this.cboCompany.AllowShowAll = true;
      this.cboCompany.Choose = "";
      this.cboCompany.CustomSearchForm = null;
      this.cboCompany.DataSourceFn = null;
      this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCompany.FormattingEnabled = true;
      this.cboCompany.IsGirdViewColumn = false;
      this.cboCompany.LoadAll = true;
      this.cboCompany.Location = new System.Drawing.Point(616, 4);
      this.cboCompany.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
      this.cboCompany.Name = "cboCompany";
      this.cboCompany.SearchParamFn = null;
      this.cboCompany.SelectedItems = null;
      this.cboCompany.SelectedObject = null;
      this.cboCompany.Size = new System.Drawing.Size(200, 27);
      this.cboCompany.TabIndex = 3;
      this.cboCompany.TextAll = "";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.btnView);
      this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.flowLayoutPanel1.Location = new System.Drawing.Point(876, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(224, 35);
      this.flowLayoutPanel1.TabIndex = 1;
      // 
      // btnView
      // 
      this.btnView.DefaultImage = null;
      this.btnView.Executing = false;
      this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.btnView.Location = new System.Drawing.Point(133, 3);
      this.btnView.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
      this.btnView.Name = "btnView";
      this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
      this.btnView.ShortcutText = "O";
      this.btnView.Size = new System.Drawing.Size(87, 29);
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
      this.btnDownLoadCsv.Location = new System.Drawing.Point(42, 3);
      this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
      this.btnDownLoadCsv.Name = "btnDownLoadCsv";
      this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
      this.btnDownLoadCsv.ShortcutText = "D";
      this.btnDownLoadCsv.Size = new System.Drawing.Size(87, 29);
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
      this.viewer.Size = new System.Drawing.Size(1100, 705);
      this.viewer.TabIndex = 2;
      this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
      // 
      // cboTemplate
      // 
      this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboTemplate.FormattingEnabled = true;
      this.cboTemplate.Location = new System.Drawing.Point(208, 4);
      this.cboTemplate.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
      this.cboTemplate.Name = "cboTemplate";
      this.cboTemplate.Size = new System.Drawing.Size(200, 27);
      this.cboTemplate.TabIndex = 1;
      // 
      // ConsolidateAgeDebtPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1100, 740);
      this.Controls.Add(this.viewer);
      this.Controls.Add(this.graPanel1);
      this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "ConsolidateAgeDebtPage";
      this.Text = "TotalCounterSessionReport";
      this.Load += new System.EventHandler(this.AgeDebtSummaryByConnectionTypePage_Load);
      this.graPanel1.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }


    GRAPanel graPanel1;
    /// <summary>
    /// Multi-select: GetJsonParamAsync reads SelectedItems, while View reads SelectedValue as a
    /// single company id.
    /// </summary>
    ExSearchListCombo cboCompany;
    ExReportViewer viewer;
    FlowLayoutPanel flowLayoutPanel1;
    ExButtonLoading btnView;
    /// <summary>
    /// Bound to ConsolidateAgeDebtTemplate in Bind; its SelectedValue is the first input to
    /// getTemplate.
    /// </summary>
    private System.Windows.Forms.ComboBox cboReport;
    private ColorWithAlpha colorWithAlpha1;
    private FlowLayoutPanel flowLayoutPanel2;
    /// <summary>
    /// Its SelectedPeroid.ToDate supplies both the header date and the JSON dateTime.
    /// </summary>
    private ExReportDatePicker dtpPeroid;
    private ExButtonLoading btnDownLoadCsv;
    /// <summary>
    /// Bound to AgeDebtReportTemplate; General selects the original layouts and any other value
    /// selects the new ones.
    /// </summary>
    private ComboBox cboTemplate;
    #endregion
    #endregion

  }

}
