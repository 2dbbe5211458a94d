/*
 * Holds the header values for a report: company and branch name, phone, email and address strings,
 * their setting objects, and ViewBy. Each string's name matches a Parameter_ property on the
 * report classes, such as Parameter_Company or Parameter_ViewBy.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models {
    public class ReportBaseModel {
        public string Company { get; set; }
        public string CompanyPhone { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyAddress { get; set; }
        public CompanySetting CompanySetting { get; set; }
        public string Branch { get; set; }
        public string BranchPhone { get; set; }
        public string BranchEmail { get; set; }
        public string BranchAddress { get; set; }
        public BranchSetting BranchSetting { get; set; }
        public string ViewBy { get; set; }
    }
}
