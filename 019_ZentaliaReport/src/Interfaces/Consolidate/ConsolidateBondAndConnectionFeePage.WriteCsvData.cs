/*
 * Exports the cached data of a consolidated bond or connection-fee report as a gzipped CSV and
 * records the resulting file name for the template. WriteCsvData picks one of six branches from
 * the page's _reportTemplate and the template argument. In each branch it takes the matching typed
 * list from the cache, sorts it by currency and then a grouping code, left-joins currency codes
 * from ShareAPI.Instance.Currencies, and passes the projected rows, header and title to
 * CsvHelper.WriteCsvToGZip. If the expected list is not in the cache, the method returns early and
 * Caching[template].FileCSV is not assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.Shared;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;

namespace Zentalia.Report.Interfaces.Consolidate
{
    public partial class ConsolidateBondAndConnectionFeePage : ExPage, IPageReport, ICachedReport
    {
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var reportHeader = cache.ReportHeader;
            // The header key is renamed before any branch runs, so the rename happens even when a
            // branch later returns early for lack of data.
            reportHeader.RenameDictionaryKey("SelectedCompany", "Company");

            var reportTitle = cache.ReportTitle;
            // The empty default is never written out, because every path that reaches the final
            // assignment replaces it with the writer's result.
            var fileName = "";

            // Any _reportTemplate value other than Bond falls to the connection-fee branch. Inside
            // each branch, the last else catches every template value that is neither Summary nor
            // SummaryByConnectionType and reads the by-customer-type list.
            if ((ConsolidateBondAndConnectionFeeReport)_reportTemplate == ConsolidateBondAndConnectionFeeReport.Bond)
            {
                if ((ConsolidateBondTemplate)template == ConsolidateBondTemplate.Summary)
                {
                    // OfType keeps only cached objects of exactly this list type, and
                    // FirstOrDefault takes the first one or null when the cache holds none.
                    var dataSource =
                        cache.DataSource.OfType<List<ConsolidateBondSummaryReportModel>>().FirstOrDefault();
                    if (dataSource == null)
                        return;
                    // Sorting happens before the join, and a group join keeps the outer order, so
                    // the CSV rows come out in this order. For example, (currency 2, company B),
                    // (1, C) and (1, A) become (1, A), (1, C), (2, B).
                    dataSource = dataSource.OrderBy(t => t.CurrencyId)
                        .ThenBy(x => x.CompanyCode)
                        .ToList();
                   

                    // The group join followed by DefaultIfEmpty is a left outer join. A row whose
                    // CurrencyId matches no currency is still kept with x null, and a row matching
                    // several currencies with the same Id is repeated once per match.
                    var selectedData =   from d in dataSource
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from x in currencydata.DefaultIfEmpty()
                            select new
                            {
                                // A missing currency yields an empty code instead of a null
                                // dereference.
                                CCYCode = x == null ? "" : x.Code,
                                d.Company,
                                d.Bond,
                                d.UnpaidBond
                            };
                    // The returned name is held until the end of the method and only stored once
                    // the branch finishes.
                    fileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, selectedData, reportTitle);
                }
                else if ((ConsolidateBondTemplate)template == ConsolidateBondTemplate.SummaryByConnectionType)
                {
                    var dataSource =
                        cache.DataSource.OfType<List<ConsolidateBondSummaryByConnectionTypeReportModel>>()
                            .FirstOrDefault();
                    if (dataSource == null)
                        return;
                    // Same pattern as the summary branch, but the secondary sort is by connection
                    // type code, so rows group by currency and then connection type.
                    dataSource = dataSource.OrderBy(t => t.CurrencyId)
                        .ThenBy(x => x.ConnectionTypeCode)
                        .ToList();
                    var selectedData = from d in dataSource
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from x in currencydata.DefaultIfEmpty()
                        select new
                        {
                            CCYCode = x == null ? "" : x.Code,
                            d.ConnectionTypeCode,
                            d.ConnectionType,
                            d.Bond,
                            d.UnpaidBond
                        };
                    fileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, selectedData, reportTitle);
                }
                else
                {
                    var dataSource =
                        cache.DataSource.OfType<List<ConsolidateBondSummaryByCustomerTypeReportModel>>()
                            .FirstOrDefault();
                    if (dataSource == null)
                        return;
                    // The secondary sort is by customer type code for the by-customer-type list.
                    dataSource = dataSource.OrderBy(t => t.CurrencyId)
                        .ThenBy(x => x.CustomerTypeCode)
                        .ToList();
                    var selectedData = from d in dataSource
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from x in currencydata.DefaultIfEmpty()
                        select new
                        {
                            CCYCode = x == null ? "" : x.Code,
                            d.CustomerTypeCode,
                            d.CustomerType,
                            d.Bond,
                            d.UnpaidBond
                        };
                    fileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, selectedData, reportTitle);
                }
            }
            else
            {
                if ((ConsolidateConnectionFeeTemplate)template == ConsolidateConnectionFeeTemplate.Summary)
                {
                    // The connection-fee branches read their own model types, so the list found
                    // here depends on the report kind as well as on the template.
                    var dataSource =
                        cache.DataSource.OfType<List<ConsolidateConnectionFeeSummaryReportModel>>().FirstOrDefault();
                    if (dataSource == null)
                        return;
                    dataSource = dataSource.OrderBy(t => t.CurrencyId)
                        .ThenBy(x => x.CompanyCode)
                        .ToList();
                    var selectedData = from d in dataSource
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from x in currencydata.DefaultIfEmpty()
                        select new
                        {
                            // Fee rows carry the non-bond fee and unpaid non-bond fee amounts
                            // where the bond rows carry Bond and UnpaidBond.
                            CCYCode = x == null ? "" : x.Code,
                            d.Company,
                            NonBondFee = d.NonBondFee,
                            UnpaidNonBondFee = d.UnpaidNonBondFee
                        };
                    fileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, selectedData, reportTitle);
                }
                else if ((ConsolidateConnectionFeeTemplate)template == ConsolidateConnectionFeeTemplate.SummaryByConnectionType)
                {
                    var dataSource = cache.DataSource.OfType<List<ConsolidateConnectionFeeSummaryByConnectionTypeReportModel>>()
                        .FirstOrDefault();
                    if (dataSource == null)
                        return;
                    dataSource = dataSource.OrderBy(t => t.CurrencyId)
                        .ThenBy(x => x.ConnectionTypeCode)
                        .ToList();
                    var selectedData = from d in dataSource
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from x in currencydata.DefaultIfEmpty()
                        select new
                        {
                            CCYCode = x == null ? "" : x.Code,
                            d.ConnectionTypeCode,
                            d.ConnectionType,
                            NonBondFee = d.NonBondFee,
                            UnpaidNonBondFee = d.UnpaidNonBondFee
                        };
                    fileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, selectedData, reportTitle);
                }
                else
                {
                    var dataSource =
                        cache.DataSource.OfType<List<ConsolidateConnectionFeeSummaryByCustomerTypeReportModel>>()
                            .FirstOrDefault();
                    if (dataSource == null)
                        return;
                    dataSource = dataSource.OrderBy(t => t.CurrencyId)
                        .ThenBy(x => x.CustomerTypeCode)
                        .ToList();
                    var selectedData = from d in dataSource
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from x in currencydata.DefaultIfEmpty()
                        select new
                        {
                            CCYCode = x == null ? "" : x.Code,
                            d.CustomerTypeCode,
                            d.CustomerType,
                            NonBondFee = d.NonBondFee,
                            UnpaidNonBondFee = d.UnpaidNonBondFee
                        };
                    fileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, selectedData, reportTitle);
                }
            }
            // This line is reached only when one of the six branches found its list. The file name
            // is stored per template, so exporting one template does not overwrite another
            // template's file name.
            Caching[template].FileCSV = fileName;
        }
    }
}
