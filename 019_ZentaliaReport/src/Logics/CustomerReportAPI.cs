/*
 * Fetches customer and installation reports from CustomerReport endpoints. Each method turns its
 * search model into query parameters with GetQueryParameters, sends the request through
 * ExecuteRequest and returns the typed result. List reports come back as lists; the profile and
 * bond reports come back as single models. The heavier reports raise the request timeout to five
 * or ten minutes. The profile and bond calls run through a new BaseAPILogic for Installation
 * instead of the inherited ExecuteRequest.
 */
using Zentalia.Component;
using Zentalia.Domain.ReportModels;
using System;
using System.Linq;

namespace Zentalia.Report.Logics
{
    public class CustomerReportAPI : Zentalia.Base.Logics.ReportAPILogic<Zentalia.Domain.Models.BaseModel, CustomerReportAPI>
    {
        public System.Collections.Generic.List<Zentalia.Domain.ReportModels.InstallationPendingActivateReportModel> InstallationPendingActivateReport(Zentalia.Domain.ReportModels.InstallationPendingActivateSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"CustomerReport/InstallationPendingActivate");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationPendingActivateReportModel>>(request);
        }

        /// <summary>
        /// The activate-meter variants share the InstallationActivateMeterSearch and
        /// InstallationActivateMeterReportModel types; only the endpoint path and the timeout
        /// differ among them.
        /// </summary>
        public System.Collections.Generic.List<InstallationActivateMeterReportModel> InstallationActivateMeterReport(InstallationActivateMeterSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationActivateMeter");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationActivateMeterReportModel>>(request);
        }
        /// <summary>
        /// Same search and result types as InstallationActivateMeterReport, but sent to the
        /// UATInstallationActivateMeter path with the default timeout.
        /// </summary>
        public System.Collections.Generic.List<InstallationActivateMeterReportModel> UATInstallationActivateMeterReport(InstallationActivateMeterSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/UATInstallationActivateMeter");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationActivateMeterReportModel>>(request);
        }

        public System.Collections.Generic.List<InstallationCurrentSummaryReportModel> InstallationCurrentSummaryReport(InstallationCurrentSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationCurrentSummary");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationCurrentSummaryReportModel>>(request);
        }

        public System.Collections.Generic.List<InstallationActivateMeterReportModel> UATInstallationConnectReport(InstallationActivateMeterSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/UATInstallationConnectReport");
            // RestSharp's Timeout is in milliseconds, so five minutes becomes 300000.
            request.Timeout = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationActivateMeterReportModel>>(request);
        }

        public System.Collections.Generic.List<InstallationNewActivateReportModel> InstallationNewActivateReport(InstallationNewActivateSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationNewActivate");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationNewActivateReportModel>>(request);
        }
        public System.Collections.Generic.List<InstallationCurrentFixedChargeReportModel> InstallationCurrentFixedCharge(InstallationCurrentFixedChargeSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationCurrentFixedCharge");
            // Ten minutes converts to a timeout of 600000 ms.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationCurrentFixedChargeReportModel>>(request);
        }
        public System.Collections.Generic.List<InstallationConsumptionHistoryReportModel> InstallationConsumptionHistoryReport(
            InstallationConsumptionHistorySearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationConsumptionHistory");
            // Same ten-minute timeout (600000 ms) as the fixed-charge report.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationConsumptionHistoryReportModel>>(request);
        }

        public System.Collections.Generic.List<InstallationStatusChangeReportModel> InstallationStatusChangeReport(InstallationStatusChangeSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationStatusChange");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<System.Collections.Generic.List<InstallationStatusChangeReportModel>>(request);
        }        

        public InstallationProfileUsageReportModel InstallationProfileReport(InstallationProfileUsageSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/InstallationProfileUsage");
            request.Parameters.AddRange(GetQueryParameters(param));
            // Runs the request through a fresh BaseAPILogic<Installation, object> rather than the
            // inherited ExecuteRequest. The code assumes that result and its Profiles, Meters,
            // Debts and Histories lists are all non-null.
            var result = new Base.Logics.BaseAPILogic<Domain.Models.Installation, object>().ExecuteRequest<InstallationProfileUsageReportModel>(request);
            // When at least one profile exists, each empty Meters, Debts or Histories list gets
            // one placeholder item, so every section holds at least one row. For example, one
            // profile and no meters yields a single meter with an empty MeterCode. With no
            // profiles, nothing is added.
            if (result.Profiles.Any())
            {
                if (result.Meters.Any()==false)
                {
                    result.Meters.Add(new InstallationProfileMeterReportModel() {  MeterCode="" });
                }
                if (result.Debts.Any()==false)
                {
                    result.Debts.Add(new InstallationProfileDebtReportModel());
                }
                if (result.Histories.Any()==false)
                {
                    result.Histories.Add(new InstallationProfileUsageHistoryReportModel() {  InstallationId=0 });
                }                
            }
            return result;
        }

        public BondCertificateReportModel BondCertificateReport(BondCertificateSearch param) 
        { 
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"/CustomerReport/BondCertificate"); 
            request.Parameters.AddRange(GetQueryParameters(param));
            // Like the profile report, this call executes through a new BaseAPILogic<Installation,
            // object> instance.
            return new Base.Logics.BaseAPILogic<Domain.Models.Installation, object>().ExecuteRequest<BondCertificateReportModel>(request);
        }
    }

}
