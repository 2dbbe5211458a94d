/*
 * Builds a report object on a worker thread for one template and company. When the company is not
 * the current one, its details are written into the report header. The template's data, header,
 * translated title and file name are stored in its Caching entry, and the report is then loaded
 * from that file name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;

namespace Zentalia.Report.Interfaces.Consolidate
{
    public partial class ConsolidateBondAndConnectionFeePage : ExPage, IPageReport, ICachedReport
    {
        #region method

        public Task<dynamic> GetReportAsync(dynamic template, dynamic js, dynamic reportHeader, int companyId)
        {
            return Task.Run<dynamic>(() =>
            {
                // The header is changed only when the company differs from the current one and
                // both header and company are non-null.
                if (companyId != ShareAPI.Instance.Company.Id)
                {
                    // The local list is checked before asking ShareAPI to find the company.
                    var company = _companies?.FirstOrDefault(f => f.Id == companyId) ?? ShareAPI.Instance.Find<Company>(companyId);
                    if (reportHeader != null && company != null)
                    {
                        reportHeader["Company"] = company.Name;
                        reportHeader["CompanyEmail"] = company.Email;
                        reportHeader["CompanyPhone"] = company.Phone;
                        reportHeader["CompanyAddress"] = company.AddressText;
                        // The list is created on first use and each id is added once, so a later
                        // call for the same company skips the ShareAPI lookup.
                        if (_companies == null) _companies = new List<Company>();
                        if (!_companies.Any(f => f.Id == company.Id)) _companies.Add(company);
                    }
                }
                var dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];
                // Load reads the file name stored just above, so that assignment must come first.
                var reportObject = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                reportObject.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return reportObject;
            });
        }

        #endregion
    }
}
