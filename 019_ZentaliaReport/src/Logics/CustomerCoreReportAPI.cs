/*
 * Customer, installation, box, transformer, meter and bond reports are run here. Each method
 * passes the caller's parameter string to the inherited DynamicExecuteProc with a procedure name
 * and an integer, then returns the typed result. Most methods return the list untouched. The
 * status-change, current and fixed-charge methods fill translated status text on each row, and the
 * two single-record reports take the first row and fill missing child collections with one
 * placeholder row each. No state is shared between calls apart from the inherited resource value
 * set in the constructor.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Report.Logics
{
    public class CustomerCoreReportAPI : Base.Logics.BaseAPILogic<BaseModel, CustomerCoreReportAPI>
    {
        public CustomerCoreReportAPI()
        {
            // Same resource value as SecurityReportAPI, unlike the "Report" value used by
            // AuditReportAPI.
            resource = "CustomerReport";
        }

        public List<InstallationChangeStatusReportModel> InstallationChangeStatusDynamicReport(string js)
        {
            var result = DynamicExecuteProc<List<InstallationChangeStatusReportModel>>("ReportInstallationStatusChange", js, 5);
            // A null or empty result is replaced by one placeholder row with BranchId -1. The
            // caller therefore always receives at least one row, and the translation step below
            // also runs on that row's default status values.
            if (result == null || result.Count() == 0) { result = new List<InstallationChangeStatusReportModel>() { new InstallationChangeStatusReportModel(){ BranchId = -1} } ; }
            // OldStatus and NewStatus go through Translate without a cast, while the current and
            // fixed-charge methods cast an integer Status to InstallationStatus first.
            result.ForEach(x => { x.OldStatusString = x.OldStatus.Translate(); x.NewStatusString = x.NewStatus.Translate(); });
            return result;
        }

        public List<InstallationCurrentReportModel> InstallationCurrent(string js)
        {
            var result = DynamicExecuteProc<List<InstallationCurrentReportModel>>("ReportInstallationCurrent", js, 20);
            // As in InstallationFixedCharge, a null result becomes an empty list, so ForEach runs
            // on zero items.
            if (result == null) { result = new List<InstallationCurrentReportModel>() { }; }
            // Status is cast to InstallationStatus before Translate, so StatusString holds
            // whatever Translate returns for that enum value.
            result.ForEach(x => { x.StatusString = ((InstallationStatus)x.Status).Translate(); });
            return result;
        }

        public List<InstallationCurrentSummaryReportModel> InstallationSummary(string js)
        {
            return DynamicExecuteProc<List<InstallationCurrentSummaryReportModel>>("ReportInstallationSummary", js, 10);
        }

        public List<InstallationActivateMeterReportModel> InstallationNew(string js)
        {
            // InstallationNew and InstallationConnectMeter return the same row type from different
            // procedures, both with 20 as the third argument.
            return DynamicExecuteProc<List<InstallationActivateMeterReportModel>>("ReportInstallationNew", js, 20);
        }

        /// <summary>
        /// Customer change name tariff by day report
        /// </summary>
        /// <param name="jsParam"></param>
        /// <returns></returns>
        public List<CustomerChangeNameTariffByDayReportModel> CustomerChangeNameTariffByDayReport(string jsParam)
        {
            return DynamicExecuteProc<List<CustomerChangeNameTariffByDayReportModel>>("ReportCustomerChangeNameTariffByDay", jsParam, 5);
        }

        public List<InstallationNewActivateReportModel> InstallationNewActivate(string js)
        {
            return DynamicExecuteProc<List<InstallationNewActivateReportModel>>("ReportInstallationNewActivate", js, 5);
        }

        public List<InstallationActivateMeterReportModel> InstallationConnectMeter(string js)
        {
            return DynamicExecuteProc<List<InstallationActivateMeterReportModel>>("ReportInstallationConnectMeter", js, 20);
        }


        public List<InstallationDisconnectReconnectionReportModel> InstallationDisconnectReconnection(string js)
        {
            return DynamicExecuteProc<List<InstallationDisconnectReconnectionReportModel>>("ReportDisconnectReconnect", js, 1);
        }

        public List<CustomerIncorrectCustomerTypeTariffReportModel> CustomerIncorrectCustomerTypeTariff(string js)
        {
            return DynamicExecuteProc<List<CustomerIncorrectCustomerTypeTariffReportModel>>("ReportCustomerIncorrectCustomerTypeTariff", js, 1);
        }

        public List<InstallationFixedChargeReportModel> InstallationFixedCharge(string js)
        {
            var result = DynamicExecuteProc<List<InstallationFixedChargeReportModel>>("ReportInstallationFixedCharge", js, 10);
            // Same null handling and status translation as InstallationCurrent, with 10 instead of
            // 20 as the third argument.
            if (result == null) { result = new List<InstallationFixedChargeReportModel>() { }; }
            result.ForEach(x => { x.StatusString = ((InstallationStatus)x.Status).Translate(); });
            return result;
        }

        public List<BoxDetailReportModel> BoxDetail(string js)
        {
            return DynamicExecuteProc<List<BoxDetailReportModel>>("ReportBoxDetail", js, 1);
        }

        public List<BoxSummaryReportModel> BoxSummary(string js)
        {
            return DynamicExecuteProc<List<BoxSummaryReportModel>>("ReportBoxSummary", js, 1);
        }

        public List<BoxSummaryByTransformerReportModel> BoxSummaryByTransformer(string js)
        {
            return DynamicExecuteProc<List<BoxSummaryByTransformerReportModel>>("ReportBoxSummaryByTransformer", js, 1);
        }

        public List<AuditTariffReportModel> AuditTariff(string js)
        {
            return DynamicExecuteProc<List<AuditTariffReportModel>>("ReportAuditTariff", js, 1);
        }

        public List<TransformerDetailReportModel> TransformerDetail(string js)
        {
            return DynamicExecuteProc<List<TransformerDetailReportModel>>("ReportTransformerDetail", js, 1);
        }

        public List<TransformerSummaryReportModel> TransformerSummary(string js)
        {
            return DynamicExecuteProc<List<TransformerSummaryReportModel>>("ReportTransformerSummary", js, 1);
        }

        public List<MeterAgeReoprtModel> MeterAgeDynamicReport(string js)
        {
            // TimeSpan.Minutes is only the minutes component (0 to 59), so
            // TimeSpan.FromMinutes(20).Minutes passes 20, the same as a literal 20; a span of 60
            // minutes would pass 0.
            return DynamicExecuteProc<List<MeterAgeReoprtModel>>("ReportMeterByAged", js, TimeSpan.FromMinutes(20).Minutes);
        }

        public List<MeterSummaryByTransformerReportModel> MeterSummaryByTransformer(string js)
        {
            // By the same rule this passes 5.
            return DynamicExecuteProc<List<MeterSummaryByTransformerReportModel>>("ReportMeterSummaryByTransformer", js, TimeSpan.FromMinutes(5).Minutes);
        }

        public List<InstallationNotedFinalReoprtModel> InstallationNotedFinalReoprt(string js)
        {
            return DynamicExecuteProc<List<InstallationNotedFinalReoprtModel>>("ReportInstallationNotedFinal", js, 1);
        }

        public InstallationProfileUsageReportModel InstallationProfileReport(string param)
        {
            // FirstOrDefault keeps only the first row, so an empty list gives null, which is
            // returned without further changes.
            var result = DynamicExecuteProc<List<InstallationProfileUsageReportModel>>("ReportInstallationProfile", param, 1).FirstOrDefault();
            // Child collections are padded only when Profiles is present; otherwise Meters, Debts
            // and Histories are returned exactly as the procedure filled them.
            if (result != null && result.Profiles != null)
            {
                if (result.Meters == null)
                {
                    // Each missing child collection becomes a list with one default row, here a
                    // meter with an empty MeterCode. Code reading Meters, Debts or Histories then
                    // finds one row instead of null.
                    result.Meters = new List<InstallationProfileMeterReportModel>() { new InstallationProfileMeterReportModel()
                    {
                        MeterCode = "" 
                    } };
                }
                if (result.Debts == null)
                {
                    result.Debts = new List<InstallationProfileDebtReportModel>() { new InstallationProfileDebtReportModel() { } };
                }
                if (result.Histories == null)
                {
                    result.Histories = new List<InstallationProfileUsageHistoryReportModel>() { new InstallationProfileUsageHistoryReportModel() { InstallationId = 0 } };
                }
            }
            return result;
        }

        public BondCertificateReportModel BondCertificateReport(string param)
        {
            // Same pattern as InstallationProfileReport: first row or null, with padding only when
            // Profiles is non-null, here across four child collections.
            var result = DynamicExecuteProc<List<BondCertificateReportModel>>("ReportBondCertificate", param, 1).FirstOrDefault();
            if (result != null && result.Profiles != null)
            {
                if (result.Meters == null)
                {
                    result.Meters = new List<BondCertificateMeterReportModel>() { new BondCertificateMeterReportModel()
                    {
                        MeterCode = "" 
                    } };
                }
                if (result.BondsHistories == null)
                {
                    result.BondsHistories = new List<BondCertificateBondHistoryReportModel>() { new BondCertificateBondHistoryReportModel() { } };
                }
                if (result.UsageHistories == null)
                {
                    result.UsageHistories = new List<BondCertificateUsageHistoryReportModel>() { new BondCertificateUsageHistoryReportModel() { InstallationId= 0 } };
                }
                if (result.BondAndNonBondFeeSummaries == null)
                {
                    // The fee summary placeholder sets all four amounts to zero explicitly, so the
                    // row shows zeros in both currencies.
                    result.BondAndNonBondFeeSummaries = new List<BondAndNonBondFeeSummaryReportModel>() { new BondAndNonBondFeeSummaryReportModel() { BondRiel = 0, BondUsd = 0, NonBondFeeRiel = 0, NonBondFeeUsd=0 } };
                }
            }
            return result;
        }
    }
}
