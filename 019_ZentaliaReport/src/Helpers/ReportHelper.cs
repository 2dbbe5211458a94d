using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Report.Interfaces;

namespace Zentalia.Report.Helpers
{
    /// <summary>
    /// Builds report documents by name: the generated report class of that name in a loaded
    /// assembly, else the layout file of that name under the Reports folder. Data sources are
    /// bound to the report's tables in order (or by name), sub-report data to the named
    /// sub-reports, and the header values become report parameters.
    /// </summary>
    public class ReportHelper
    {
        private const string Extension = ".rpt";

        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, Type> _reportTypes = new System.Collections.Concurrent.ConcurrentDictionary<string, Type>();

        private static readonly Lazy<ReportHelper> _instance = new Lazy<ReportHelper>(() => new ReportHelper());
        public static ReportHelper Instance => _instance.Value;

        /// <summary>
        /// Loads the report, binds one data source per table in list order and each sub-report's
        /// sources the same way, then sets the company, branch and user parameters every report
        /// layout carries, and last the header values (a header value wins over a default of the
        /// same name).
        /// </summary>
        public ReportDocument Load(string reportName, List<IEnumerable> datasource = null,
            Dictionary<string, List<IEnumerable>> subReports = null, Dictionary<string, object> reportParameters = null)
        {
            var report = Create(reportName);
            SetDataSource(report, datasource);
            foreach (var sub in subReports ?? new Dictionary<string, List<IEnumerable>>())
            {
                SetDataSource(report.Subreports[sub.Key], sub.Value);
            }
            SetParameters(report, DefaultParameters());
            SetParameters(report, reportParameters);
            return report;
        }

        /// <summary>
        /// The data-table form of Load (data sets read from the server): one table per report table
        /// in list order, each given as its rows (the table's default view).
        /// </summary>
        public ReportDocument Load(string reportName, List<DataTable> datasource, Dictionary<string, object> reportParameters = null)
        {
            return Load(reportName, datasource?.Select(x => (IEnumerable)x?.DefaultView).ToList(), null, reportParameters);
        }

        /// <summary>
        /// One data source (a list of records) for the report's first table.
        /// </summary>
        public ReportDocument Load(string reportName, IEnumerable datasource,
            Dictionary<string, List<IEnumerable>> subReports = null, Dictionary<string, object> reportParameters = null)
        {
            return Load(reportName, new List<IEnumerable> { datasource }, subReports, reportParameters);
        }

        /// <summary>
        /// Data sources bound to the report's tables by name (and a sub-report's by name), with the
        /// default parameters as Load sets them.
        /// </summary>
        public ReportDocument Load(string reportName, Dictionary<string, IEnumerable> datasource,
            Dictionary<string, Dictionary<string, IEnumerable>> subReports = null, Dictionary<string, object> reportParameters = null)
        {
            var report = LoadWithouDefaultParameter(reportName, datasource, subReports);
            SetParameters(report, DefaultParameters());
            SetParameters(report, reportParameters);
            return report;
        }

        /// <summary>
        /// Loads a report whose layout has none of the default parameters: data sources and
        /// sub-report data are bound to the tables by name, and only the given parameters are set.
        /// </summary>
        public ReportDocument LoadWithouDefaultParameter(string reportName, Dictionary<string, IEnumerable> datasource,
            Dictionary<string, Dictionary<string, IEnumerable>> subReports = null, Dictionary<string, object> reportParameters = null)
        {
            var report = Create(reportName);
            SetDataSource(report, datasource);
            foreach (var sub in subReports ?? new Dictionary<string, Dictionary<string, IEnumerable>>())
            {
                SetDataSource(report.Subreports[sub.Key], sub.Value);
            }
            SetParameters(report, reportParameters);
            return report;
        }

        /// <summary>
        /// Loads the report as Load does and prints it on the named printer under the job title.
        /// </summary>
        public void Print(string reportName, List<IEnumerable> datasource, string printerName, string printerJobTitle,
            Dictionary<string, List<IEnumerable>> subReports = null, Dictionary<string, object> reportParameters = null)
        {
            using (var report = Load(reportName, datasource, subReports, reportParameters))
            {
                Print(report, printerName, printerJobTitle);
                report.Close();
            }
        }

        /// <summary>
        /// Prints the report on the named printer (the default printer when no name is given); the
        /// job title names the print job.
        /// </summary>
        public void Print(ReportDocument report, string printerName, string printerJobTitle)
        {
            var settings = new PrinterSettings();
            if (!string.IsNullOrEmpty(printerName))
            {
                settings.PrinterName = printerName;
            }
            if (!string.IsNullOrEmpty(printerJobTitle))
            {
                report.SummaryInfo.ReportTitle = printerJobTitle;
            }
            report.PrintToPrinter(settings, settings.DefaultPageSettings, false);
        }

        /// <summary>
        /// Shows the report in a report viewer dialog titled with the report's title.
        /// </summary>
        public void View(ReportDocument report)
        {
            using (var dialog = new DialogReportViewer(report) { Text = report.SummaryInfo.ReportTitle })
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// The value as T, or null when it is not a T.
        /// </summary>
        public T TryCast<T>(object value) where T : class
        {
            return value as T;
        }

        /// <summary>
        /// The generated report class named so (by class name or full type name) in a loaded
        /// assembly; else a report on the layout file named so, looked up under the Reports folder
        /// and its sub-folders (a name that is a path is used as it is).
        /// </summary>
        private ReportDocument Create(string reportName)
        {
            var name = Path.GetFileNameWithoutExtension(reportName);
            if (!_reportTypes.TryGetValue(reportName, out var type))
            {
                type = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(x => !x.IsDynamic)
                    .SelectMany(LoadableTypes)
                    .FirstOrDefault(x => (x.FullName == reportName || x.Name == name) && IsReport(x));
                // Only found classes are kept: a module loaded later may still bring the class.
                if (type != null) _reportTypes[reportName] = type;
            }
            if (type != null)
            {
                return (ReportDocument)Activator.CreateInstance(type);
            }
            var report = new ReportDocument();
            report.Load(FindFile(reportName));
            return report;
        }

        /// <summary>
        /// A report class that can be made without arguments; a type whose members cannot load
        /// (a WPF form under Mono) is not one.
        /// </summary>
        private static bool IsReport(Type type)
        {
            try
            {
                return typeof(ReportDocument).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null;
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        private static IEnumerable<Type> LoadableTypes(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(x => x != null);
            }
        }

        private static string FindFile(string reportName)
        {
            var fileName = reportName.EndsWith(Extension, StringComparison.OrdinalIgnoreCase) ? reportName : reportName + Extension;
            if (File.Exists(fileName))
            {
                return fileName;
            }
            var location = LocprivaViable.ReportLocation;
            if (Directory.Exists(location))
            {
                var found = Directory.GetFiles(location, Path.GetFileName(fileName), SearchOption.AllDirectories).OrderBy(x => x).FirstOrDefault();
                if (found != null)
                {
                    return found;
                }
            }
            return Path.Combine(location, fileName);
        }

        private static void SetDataSource(ReportDocument report, List<IEnumerable> datasource)
        {
            if (datasource == null) return;
            for (int i = 0; i < datasource.Count; i++)
            {
                if (datasource[i] != null)
                {
                    report.Database.Tables[i].SetDataSource(datasource[i]);
                }
            }
        }

        private static void SetDataSource(ReportDocument report, Dictionary<string, IEnumerable> datasource)
        {
            foreach (var table in datasource ?? new Dictionary<string, IEnumerable>())
            {
                if (table.Value != null)
                {
                    report.Database.Tables[table.Key].SetDataSource(table.Value);
                }
            }
        }

        private static void SetParameters(ReportDocument report, Dictionary<string, object> parameters)
        {
            foreach (var parameter in parameters ?? new Dictionary<string, object>())
            {
                report.SetParameterValue(parameter.Key, parameter.Value ?? string.Empty);
            }
        }

        /// <summary>
        /// The parameters every report layout carries: the signed-in company and branch, who views
        /// the report, and the header and watermark shown.
        /// </summary>
        private static Dictionary<string, object> DefaultParameters()
        {
            var company = ShareAPI.Instance.Company;
            var branch = ShareAPI.Instance.Branch;
            return new Dictionary<string, object>
            {
                { "Company", company?.Name ?? string.Empty },
                { "CompanyAddress", company?.AddressText ?? string.Empty },
                { "CompanyPhone", company?.Phone ?? string.Empty },
                { "CompanyEmail", company?.Email ?? string.Empty },
                { "Branch", branch?.Name ?? string.Empty },
                { "BranchAddress", branch?.AddressText ?? string.Empty },
                { "BranchPhone", branch?.Phone ?? string.Empty },
                { "BranchEmail", branch?.Email ?? string.Empty },
                { "ViewBy", ShareAPI.Instance.FormalUserName },
                { "SuppressHeader", false },
                { "SuppressWatermark", false },
            };
        }
    }
}
