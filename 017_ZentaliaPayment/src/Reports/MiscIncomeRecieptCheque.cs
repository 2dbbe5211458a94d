/*
 * Names the compiled Crystal Reports file this report class loads. Its three properties return
 * fixed values, and their setters discard whatever is assigned.
 */
namespace Zentalia.Payment.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// The cheque template of a miscellaneous income receipt (MiscIncomeReceiptType.Cheque).
    /// </summary>
    public class MiscIncomeRecieptCheque : ReportClass {
        
        public MiscIncomeRecieptCheque() {
        }
        
        public override string ResourceName {
            get {
                return "MiscIncomeRecieptCheque.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// This is the namespace-qualified name the embedded resource is found by, so renaming the
        /// file or namespace means changing this string and ResourceName together.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Payment.Reports.MiscIncomeRecieptCheque.rpt";
            }
            set {
                // do nothing
            }
        }
    }
}
