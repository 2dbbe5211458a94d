namespace Zentalia.Billing.Reports {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper over the embedded layout EditListReport_Template1.rpt (the edit list the
    /// print edit dialog offers under this template name).
    /// </summary>
    public class EditListReport_Template1 : ReportClass {
        
        public EditListReport_Template1() {
        }
        public override string ResourceName {
            get {
                return "EditListReport_Template1.rpt";
            }
            set {
            }
        }
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        public override string FullResourceName {
            get {
                return "Zentalia.Billing.Reports.EditListReport_Template1.rpt";
            }
            set {
            }
        }
    }
}
