/*
 * Audit and customer-change reports are produced here. Each method passes the caller's parameter
 * string, unchanged, to the inherited DynamicExecuteProc along with a procedure name and an
 * integer, then returns the typed list it gets back. Every method except AuditTrail returns that
 * list as it is; AuditTrail rewrites each row's text fields through ResourceHelper.Translate
 * first. The only state the class sets is the inherited resource value, assigned once in the
 * constructor.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Report.Logics
{
    public class AuditReportAPI : Base.Logics.BaseAPILogic<BaseModel, AuditReportAPI>
    {
        public AuditReportAPI()
        {
            // The report methods here run after this assignment; the customer and security report
            // classes set "CustomerReport" instead.
            resource = "Report";
        }

        /// <summary>
        /// Tariffs the report.
        /// </summary>
        /// <param name="jsParam">The js parameter.</param>
        /// <returns></returns>
        public List<TariffReportModel> TariffReport(string jsParam)
        {
            // The third argument is 5 here and in most methods of this class; only AuditTrail
            // passes 60.
            return DynamicExecuteProc<List<TariffReportModel>>("ReportTariff", jsParam, 5);
        }

        /// <summary>
        /// Customers the change name report.
        /// </summary>
        /// <param name="jsParam">The js parameter.</param>
        /// <returns></returns>
        public List<CustomerChangeNameReportModel> CustomerChangeName(string jsParam)
        {
            return DynamicExecuteProc<List<CustomerChangeNameReportModel>>("ReportCustomerChangeName", jsParam, 5);
        }

        /// <summary>
        /// Customers the change tariff report.
        /// </summary>
        /// <param name="jsParam">The js parameter.</param>
        /// <returns></returns>
        public List<CustomerChangeTariffReportModel> CustomerChangeTariff(string jsParam)
        {
            return DynamicExecuteProc<List<CustomerChangeTariffReportModel>>("ReportCustomerChangeTariff", jsParam, 5);
        }

        /// <summary>
        /// Customers the change customer type report.
        /// </summary>
        /// <param name="jsParam">The js parameter.</param>
        /// <returns></returns>
        public List<CustomerChangeCustomerTypeReportModel> CustomerChangeCustomerType(string jsParam)
        {
            return DynamicExecuteProc<List<CustomerChangeCustomerTypeReportModel>>("ReportCustomerChangeCustomerType", jsParam, 5);
        }

        public List<AuditTariffReportModel> AuditTariff(string js)
        {
            // CustomerCoreReportAPI.AuditTariff calls the same procedure but passes 1 as the third
            // argument.
            return DynamicExecuteProc<List<AuditTariffReportModel>>("ReportAuditTariff", js, 5);
        }

        public List<UserGrantedBranchReportModel> UserGrantedBranchs(string js)
        {
            return DynamicExecuteProc<List<UserGrantedBranchReportModel>>("UserGrantedBranchs", js, 5);
        }

        public List<AuditFixedChargeReportModel> AuditFixedCharge(string js)
        {
            return DynamicExecuteProc<List<AuditFixedChargeReportModel>>("ReportAuditFixedCharge", js, 5);
        }

      
        public List<AuditTrailReportModel> AuditTrail(string js)
        {
            var result = DynamicExecuteProc<List<AuditTrailReportModel>>("AuditTrailReport", js, 60);
            if (result.Any())
            {
                foreach (var item in result)
                {
                    // Customer rows keep TableValue as the whole Operation text. Other rows join
                    // the translated OperatorName and TableShortName with no separator and append
                    // the value in brackets. For example, OperatorName "Update", TableShortName
                    // "Tariff" and TableValue "T1" give Translate("Update") + Translate("Tariff")
                    // + " (T1)".
                    item.Operation = item.TableShortName == typeof(Customer).Name ? item.TableValue : Component.ResourceHelper.Translate(item.OperatorName) + Component.ResourceHelper.Translate(item.TableShortName) + " (" + item.TableValue + ")";
                    // A null field is translated as an empty string, and a null translation is
                    // stored as an empty string, so DisplayName and DetailDisplayValue are not
                    // null on any row after the loop.
                    item.DisplayName = Component.ResourceHelper.Translate(item.DisplayName ?? "") ?? "";
                    item.DetailDisplayValue = Component.ResourceHelper.Translate(item.DetailDisplayValue ?? "") ?? "";
                }
            }
            return result;
        }

        public List<CustomerChangeFixedChargeReportModel> CustomerChangeFixedCharge(string js)
        {
            return DynamicExecuteProc<List<CustomerChangeFixedChargeReportModel>>("ReportCustomerChangeFixedCharge", js, 5);
        }
    }
}
