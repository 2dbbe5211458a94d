/*
 * Supplies invoice printing with a background image path and fills invoice template combo boxes.
 * GetBackgroundInvoiceImage reads the company's background attachment setting. It first looks in
 * the temp folder for a copy under each allowed extension, and otherwise finds the media record
 * and downloads it there. It returns an empty string when the setting is blank, the report is not
 * listed, or no file or media is found. SetInvoiceTemplateDataSource forwards the multi-page
 * report names, or null, to SetInvoiceTemplatePathDataSource.
 */
using Zentalia.Base.Logics;
using Zentalia.Company.Helper;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Zentalia.Billing.Helpers
{
    public static class PrintInvoiceHelper
    {
        /// <summary>
        /// Only these report names can get a background image; List.Contains compares them exactly
        /// and case-sensitively.
        /// </summary>
        public static List<string> AllowedReportBackground = new List<string>
        {
            "InvoiceReport_Cycled_Full",
            "InvoiceReport_Cycled_MultiPage_Full"
        };

        public static string[] AllowInvoiceMultiPage =
        {
            "InvoiceReport_Cycled_MultiPage",
            "InvoiceReport_Cycled_MultiPage_Full"
        };

        public static string GetBackgroundInvoiceImage(string reportName)
        {
            string backgroundInfo = ShareAPI.Instance.Company?.CompanySetting?.BackgroundInvoiceAttachments;

            string backgroundInvoicePath = string.Empty;
            if (!string.IsNullOrEmpty(backgroundInfo) && AllowedReportBackground.Contains(reportName))
            {
                string path = Path.GetTempPath();
                // The first allowed extension whose file exists wins. For example, a setting value
                // X with extension .png is looked for at the temp path plus X.png.
                foreach (string fileExt in CompanyConsts.InvoiceBackgroundAllowed.FileExtensions)
                {
                    string destination = Path.Combine(path, backgroundInfo + fileExt);
                    if (File.Exists(destination))
                    {
                        backgroundInvoicePath = destination;
                        break;
                    }
                }
                if (string.IsNullOrEmpty(backgroundInvoicePath))
                {
                    Media media = MediaAPI.Instance.FindMedia(ShareAPI.Instance.Company?.CompanySetting?.BackgroundInvoiceAttachments);
                    if (media != null)
                    {
                        // The downloaded copy is named from media.Id and the extension of
                        // media.Name. The lookup above finds it on later calls only when that name
                        // equals the setting value plus an allowed extension.
                        string destination = Path.Combine(path, media.Id.ToString() + Path.GetExtension(media.Name));
                        MediaAPI.Instance.DownLoad(media.Url, destination);
                        backgroundInvoicePath = destination;
                    }
                }
            }
            return backgroundInvoicePath;
        }

        public static void SetInvoiceTemplateDataSource(this ComboBox cbo, InvoiceType invoiceType, bool includeSingleInvoiceMultiPage = false)
        {
            // When includeSingleInvoiceMultiPage is true, null is passed instead of the
            // AllowInvoiceMultiPage names.
            cbo.SetInvoiceTemplatePathDataSource(invoiceType, includeSingleInvoiceMultiPage ? null : AllowInvoiceMultiPage);
        }

    }
}
