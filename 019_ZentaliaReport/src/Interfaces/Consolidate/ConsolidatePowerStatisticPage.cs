/*
 * Lets the user pick a report template, a date period and companies, then either shows a Crystal
 * report or exports a gzipped CSV. View and DownloadCsv both validate the filters, turn them into
 * a JSON string with GetJsonParamAsync, and get rows through GetDataSource. GetDataSource keeps
 * one Caching entry per template, reused only while the JSON string is unchanged. The callers then
 * add the header and title to that entry, and WriteCsvData stores the CSV result in it. The period
 * picker gets its choices only in Reload, and only on its first call.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zentalia.Component.Helpers;
using Zentalia.Report.Helpers;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Interfaces.Consolidate
{
  public partial class ConsolidatePowerStatisticPage : ExPage, IPageReport, ICachedReport
  {
    #region Feilds

    private Dictionary<string, Control> _advanceFilters;
    private CustomAdvanceFilter dig;
    /// <summary>
    /// Companies already looked up for report headers. Created on first need and never holds two
    /// entries with the same Id.
    /// </summary>
    private List<Domain.Models.Company> _companies;
    private bool _isAdvanceInvalid = false;
    /// <summary>
    /// Guards Reload so the period list is filled once; a second fill would append every period
    /// again.
    /// </summary>
    private bool _isLoaded = false;

    #endregion Feilds

    #region Properties

    /// <summary>
    /// One entry per template holding data, header, title, file name and CSV result. GetDataSource
    /// replaces an entry when the filters change.
    /// </summary>
    public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

    /// <summary>
    /// Gives the Crystal report file for each template. View indexes this directly, so a template
    /// without an entry throws KeyNotFoundException.
    /// </summary>
    public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
    {
      { ConsolidatePowerStatisticTemplate.Summary, "ConsolidatePowerStatisticSummaryReport" },
      { ConsolidatePowerStatisticTemplate.SummaryByTariff, "ConsolidatePowerStatisticSummaryByTariffReport" },
      { ConsolidatePowerStatisticTemplate.SummaryByCustomerType, "ConsolidatePowerStatisticSummaryByCustomerTypeReport" },
    };

    #endregion Properties

    #region Constructors

    /// <summary>
    /// InitializeComponent must create the controls before Bind configures them. initEvent runs
    /// last, so Bind's initial template selection is set before the handler is attached.
    /// </summary>
    public ConsolidatePowerStatisticPage()
    {
      InitializeComponent();
      Bind();
      initEvent();
    }

    #endregion Constructors

    #region Events

    private void initEvent()
    {
      // Overrides the designer value of true for this viewer.
      viewer.IsNotDrillSubReport = false;
      cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
    }

    private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cboTemplate.SelectedIndex == -1)
      {
      }
    }

    #endregion Events

    #region Implement

    public void Find()
    {
    }

    /// <summary>
    /// Builds the header and JSON on the UI thread, then runs the data fetch and report load inside
    /// btnView.RunAsync before showing the result.
    /// </summary>
    public async void View()
    {
      if (inValid()) return;
      var template = (ConsolidatePowerStatisticTemplate)cboTemplate.SelectedValue;

      var reportHeader = GetReportHeader(template);

      var js = await GetJsonParamAsync(template);
      if (string.IsNullOrEmpty(js))
      {
        return;
      }

      // A null company selection becomes 0. Unless the session company's Id is 0, this then takes
      // the lookup branch.
      var companyId = (int)(cboCompany.SelectedValue ?? 0);
      ReportDocument report = await btnView.RunAsync(() =>
      {
        if (companyId != ShareAPI.Instance.Company.Id)
        {
          // Checks the local list first and falls back to ShareAPI only on a miss, so each company
          // is fetched remotely at most once per page.
          var company = _companies?.FirstOrDefault(x => x.Id == companyId) ?? ShareAPI.Instance.Find<Company>(companyId);
          if (reportHeader != null && company != null)
          {
            // Replaces the session company's details in the report parameters with those of the
            // selected company.
            reportHeader["Company"] = company.Name;
            reportHeader["CompanyEmail"] = company.Email;
            reportHeader["CompanyPhone"] = company.Phone;
            reportHeader["CompanyAddress"] = company.AddressText;

            if (_companies == null) _companies= new List<Company>();
            if (!_companies.Any(x => x.Id == company.Id))
            {
              _companies.Add(company);
            }
          }
        }

        // Must run before the Caching writes below, because it creates the entry for this template
        // when none matches.
        var dataSource = GetDataSource(template, js);
        Caching[template].ReportHeader = reportHeader;
        Caching[template].ReportTitle = ResourceHelper.Translate(template);
        Caching[template].ReportFileName = ReportFileName[template];

        var document = ReportHelper.Instance.Load(
          Caching[template].ReportFileName,
          dataSource,
          reportParameters: reportHeader);

        document.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

        return document;
      });

      viewer.View(report);
    }

    /// <summary>
    /// Reports true when any required filter is unset. Using | instead of || calls IsSelected on
    /// all three controls even after one fails.
    /// </summary>
    private bool inValid()
    {
      _isAdvanceInvalid = false;

      if (!cboTemplate.IsSelected() |
          !dtpPeroid.IsSelected() |
          !cboCompany.IsSelected())
      {
        return true;
      }

      return false;
    }

    #endregion Implement

    #region Private Methods

    private void Bind()
    {
      // Fills the list from the enum and starts on Summary.
      cboTemplate.SetDataSource<ConsolidatePowerStatisticTemplate>("");
      cboTemplate.SelectedValue = ConsolidatePowerStatisticTemplate.Summary;
      cboTemplate.DropDownWidth = 230;

      // The search combo fetches companies through these delegates. The search skips the user's
      // company authorisation.
      cboCompany.DataSourceFn = (p) => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
      cboCompany.SearchParamFn = () => new CompanySearch { IsIgnoredUserAuthorizedCompany = true };
      cboCompany.TextAll = Resources.Company;
    }

    private void btnView_Click(object sender, EventArgs e)
    {
      View();
    }

    private void AgeDebtSummaryByConnectionTypePage_Load(object sender, EventArgs e)
    {
    }

    public async void Reload()
    {
      if (!_isLoaded)
      {
        _isLoaded = true;

        // The latest run date for the given report enum is used as the upper bound for every
        // period offered.
        var maxDate = await viewer.RunAsync(() => PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.PowerReportAccessFeedbackByUnpaidUsageSummary));
        var peroids = ExReportDatePicker.GetPeroids(maxDate);
        // Computed with the picker's current CustomDateRang, before the next line switches it to
        // AsOfDate.
        var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
        dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
        dtpPeroid.SetMaxDate(maxDate);
        dtpPeroid.Items.AddRange(peroids.ToArray());
        dtpPeroid.Items.Add(customPeroid);
        dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
      }
    }

    /// <summary>
    /// Reuses a cached CSV when one exists for the same template and JSON. Otherwise it builds the
    /// data and CSV, then hands the result to CsvHelper.ExportToCsv.
    /// </summary>
    public async void DownloadCsv()
    {
      if (inValid()) return;

      var template = (ConsolidatePowerStatisticTemplate)cboTemplate.SelectedValue;
      var js = await GetJsonParamAsync(template);
      if (string.IsNullOrEmpty(js))
      {
        return;
      }

      var header = GetReportHeader(template);
      // Because JSON is part of the match, changed filters miss the cache even when an entry for
      // the template exists.
      var cache = Caching.FirstOrDefault(x => (ConsolidatePowerStatisticTemplate)x.Key == template && x.Value.JsonParam == js);
      bool isValid = await btnDownLoadCsv.RunAsync(() =>
      {
        // On a hit, the CSV is written only if it has not been written yet.
        if (cache.Value != null)
        {
          if (string.IsNullOrEmpty(cache.Value.FileCSV))
          {
            WriteCsvData(template, cache: cache.Value);
          }
        }
        else
        {
          // The return value is not used here. The call matters because it creates
          // Caching[template] with data and an empty FileCSV.
          var dataSource = GetDataSource(template, js);
          Caching[template].ReportHeader = header;
          Caching[template].ReportTitle = ResourceHelper.Translate(template);
          WriteCsvData(template, cache: Caching[template]);
        }

        // Stays false when WriteCsvData found no rows list of the expected type, and then nothing
        // is exported.
        return !string.IsNullOrEmpty(Caching[template].FileCSV);
      });

      if (isValid)
      {
        var value = Caching[template];
        Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, reportName: value.ReportTitle);
      }
    }

    private void btnDownLoadCsv_Click(object sender, EventArgs e)
    {
      DownloadCsv();
    }

    /// <summary>
    /// Returns an empty dictionary for invalid filters. Otherwise it returns the report parameters
    /// SelectedCompany, D1 (period start) and D2 (period end).
    /// </summary>
    public Dictionary<string, object> GetReportHeader(Enum template)
    {
      var header = new Dictionary<string, object>();

      if (inValid())
      {
        return header;
      }

      var selectedCompanyText = cboCompany.Text;

      header = new Dictionary<string, object>()
      {
        { "SelectedCompany", selectedCompanyText },
        { "D1", dtpPeroid.SelectedPeroid.FromDate },
        { "D2", dtpPeroid.SelectedPeroid.ToDate },
      };

      return header;
    }

    /// <summary>
    /// Returns an empty string when filters are invalid, and callers stop on that. The string also
    /// serves as the cache key, so any added field changes cache hits.
    /// </summary>
    public async Task<string> GetJsonParamAsync(Enum template)
    {
      var js = string.Empty;

      if (inValid())
      {
        return js;
      }

      var param = new
      {
        dtpPeroid.SelectedPeroid.FromDate,
        dtpPeroid.SelectedPeroid.ToDate,
        CompanyIds = cboCompany.SelectedItems.Select(x => new { x.Id, }),
      };
      // Serialization runs inside btnView.RunAsync even when called from DownloadCsv.
      js = await btnView.RunAsync(() =>
        ConsolidateReportAPI.Instance.Serializer.Serialize(param));

      return js;
    }

    /// <summary>
    /// Returns cached rows when template and JSON both match. Otherwise it calls the API for that
    /// template and stores a fresh entry.
    /// </summary>
    public List<IEnumerable> GetDataSource(Enum template, string js)
    {
      var cache = Caching.FirstOrDefault(x => (ConsolidatePowerStatisticTemplate)x.Key == (ConsolidatePowerStatisticTemplate)template && x.Value.JsonParam == js);
      if (cache.Value != null)
      {
        return cache.Value.DataSource;
      }

      // The first element is always the report rows and the second is the currency list.
      var dataSource = new List<IEnumerable>();
      if ((ConsolidatePowerStatisticTemplate)template == ConsolidatePowerStatisticTemplate.Summary)
      {
        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidatePowerStatisticSummary(js));
        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
      }
      else if ((ConsolidatePowerStatisticTemplate)template == ConsolidatePowerStatisticTemplate.SummaryByTariff)
      {
        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidatePowerStatisticSummaryByTariff(js));
        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
      }
      else
      {
        // Every template other than Summary and SummaryByTariff reaches this branch.
        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidatePowerStatisticSummaryByCustomerType(js));
        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
      }

      // Overwrites any earlier entry for the template, so only the last filters per template stay
      // cached and an old CSV result is discarded.
      Caching[template] = new ReportCaching
      {
        DataSource = dataSource,
        FileCSV = string.Empty,
        JsonParam = js,
      };

      return dataSource;
    }

    /// <summary>
    /// Reads rows, header and title from the given entry. Returns without touching FileCSV when the
    /// entry holds no list of the model type for the template.
    /// </summary>
    public void WriteCsvData(Enum template, ReportCaching cache)
    {
      var reportHeader = cache.ReportHeader;
      reportHeader.RenameDictionaryKey("SelectedCompany", "Company");
      var title = cache.ReportTitle;
      var fileCSV = string.Empty;

      if ((ConsolidatePowerStatisticTemplate)template == ConsolidatePowerStatisticTemplate.Summary)
      {
        // Picks the first element that is a list of this model type. Data cached for another
        // template yields null here.
        var dataSource = cache.DataSource.OfType<List<ConsolidatePowerStatisticSummaryReportModel>>().FirstOrDefault();
        if (dataSource == null) return;

        // Orders by currency, then company code. For example, (2,A), (1,B), (1,A) become (1,A),
        // (1,B), (2,A).
        dataSource = dataSource.OrderBy(x => x.CurrencyId).ThenBy(x => x.CompanyCode).ToList();

        // Left join on currency. Rows whose CurrencyId has no match keep their data with an empty
        // Currency.
        var joined = from d in dataSource
                     join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                     from dccy in currencydata.DefaultIfEmpty()
                     select new
                     {
                       Currency = dccy == null ? "" : dccy.Code,
                       d.Company,
                       d.ConsumptionActive,
                       d.ConsumptionReactive,
                       d.AmountActive,
                       d.AmountReactive,
                       d.TotalAmount,
                     };

        fileCSV = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, joined, title);
      }
      else if ((ConsolidatePowerStatisticTemplate)template == ConsolidatePowerStatisticTemplate.SummaryByTariff)
      {
        var dataSource = cache.DataSource.OfType<List<ConsolidatePowerStatisticSummaryByTariffReportModel>>().FirstOrDefault();
        if (dataSource == null) return;

        dataSource = dataSource.OrderBy(x => x.CurrencyId).ThenBy(x => x.TariffCode).ToList();

        var joined = from d in dataSource
                     join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                     from dccy in currencydata.DefaultIfEmpty()
                     select new
                     {
                       Currency = dccy == null ? "" : dccy.Code,
                       d.TariffCode,
                       d.Tariff,
                       d.ConsumptionActive,
                       d.ConsumptionReactive,
                       d.AmountActive,
                       d.AmountReactive,
                       d.TotalAmount,
                     };

        fileCSV = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, joined, title);
      }
      else
      {
        var dataSource = cache.DataSource.OfType<List<ConsolidatePowerStatisticSummaryByCustomerTypeReportModel>>().FirstOrDefault();
        if (dataSource == null) return;

        dataSource = dataSource.OrderBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode).ToList();

        var joined = from d in dataSource
                     join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                     from dccy in currencydata.DefaultIfEmpty()
                     select new
                     {
                       Currency = dccy == null ? "" : dccy.Code,
                       d.CustomerTypeCode,
                       d.CustomerType,
                       d.Bill,
                       d.Installation,
                       d.ConsumptionActive,
                       d.ConsumptionReactive,
                       d.AmountActive,
                       d.AmountReactive,
                       d.TotalAmount,
                     };

        fileCSV = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, joined, title);
      }

      // Writes through Caching[template]. In DownloadCsv this is the same entry as cache, because
      // both are keyed by template.
      Caching[template].FileCSV = fileCSV;
    }
    #endregion
  }
}
