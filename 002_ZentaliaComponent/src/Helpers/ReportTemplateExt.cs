using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;

namespace Zentalia.Component
{
    /// <summary>
    /// Template lists of the print dialogs: each item's value is the report name that
    /// ReportHelper loads (a report class or a layout file under the Reports folder).
    /// </summary>
    public static class ReportTemplateExt
    {
        /// <summary>
        /// The reading list templates that BillingAPI.GetReadingReport renders.
        /// </summary>
        public static void SetReadingReportTemplateDataSource(this ComboBox cbo)
        {
            cbo.SetTemplates(new[] { "ReadingListReport_Template1", "ReadingListReport_Template2" });
        }

        /// <summary>
        /// The edit list templates.
        /// </summary>
        public static void SetEditListReportTemplateDataSource(this ComboBox cbo)
        {
            cbo.SetTemplates(ReportNames("EditListReport"));
        }

        /// <summary>
        /// The invoice templates of the invoice type (cycled, bond or other invoices), without
        /// the excluded names.
        /// </summary>
        public static void SetInvoiceTemplatePathDataSource(this ComboBox cbo, InvoiceType invoiceType, string[] excludes = null)
        {
            var prefix = invoiceType == InvoiceType.Billing || invoiceType == InvoiceType.SubBilling || invoiceType == InvoiceType.Cycled ? "InvoiceReport_Cycled"
                : invoiceType == InvoiceType.Bond || invoiceType == InvoiceType.Received ? "InvoiceReport_Bond"
                : "InvoiceReport";
            cbo.SetTemplates(ReportNames(prefix).Except(excludes ?? new string[0]));
        }

        /// <summary>
        /// Names of the report classes in the loaded assemblies and of the layout files in the
        /// Reports folder that start with the prefix.
        /// </summary>
        public static List<string> ReportNames(string prefix)
        {
            var names = AppDomain.CurrentDomain.GetAssemblies()
                .Where(x => !x.IsDynamic)
                .SelectMany(x => { try { return x.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(x => x.Name.StartsWith(prefix) && typeof(ReportClass).IsAssignableFrom(x) && !x.IsAbstract)
                .Select(x => x.Name)
                .ToList();
            if (Directory.Exists(LocprivaViable.ReportLocation))
                names.AddRange(Directory.GetFiles(LocprivaViable.ReportLocation, prefix + "*.rpt", SearchOption.AllDirectories).Select(Path.GetFileNameWithoutExtension));
            return names.Distinct().OrderBy(x => x).ToList();
        }

        private static void SetTemplates(this ComboBox cbo, IEnumerable<string> names)
        {
            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = names.Select(x => new KeyValuePair<string, string>(x, x.Replace('_', ' '))).ToList();
        }
    }
}
