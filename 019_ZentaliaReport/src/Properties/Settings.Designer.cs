namespace Zentalia.Report.Properties {
    /// <summary>
    /// The report filters' last values, kept per user between runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal FromLastConsumption {
            get {
                return ((decimal)(this["FromLastConsumption"]));
            }
            set {
                this["FromLastConsumption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public decimal ToLastConsumption {
            get {
                return ((decimal)(this["ToLastConsumption"]));
            }
            set {
                this["ToLastConsumption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal TransformerReport_CapacityFrom {
            get {
                return ((decimal)(this["TransformerReport_CapacityFrom"]));
            }
            set {
                this["TransformerReport_CapacityFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal TransformerReport_CapacityTo {
            get {
                return ((decimal)(this["TransformerReport_CapacityTo"]));
            }
            set {
                this["TransformerReport_CapacityTo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal TransformerReport_InstallationFrom {
            get {
                return ((decimal)(this["TransformerReport_InstallationFrom"]));
            }
            set {
                this["TransformerReport_InstallationFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal TransformerReport_InstallationTo {
            get {
                return ((decimal)(this["TransformerReport_InstallationTo"]));
            }
            set {
                this["TransformerReport_InstallationTo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal TransformerReport_SolrazoCheckFrom {
            get {
                return ((decimal)(this["TransformerReport_SolrazoCheckFrom"]));
            }
            set {
                this["TransformerReport_SolrazoCheckFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal TransformerReport_SolrazoCheckTo {
            get {
                return ((decimal)(this["TransformerReport_SolrazoCheckTo"]));
            }
            set {
                this["TransformerReport_SolrazoCheckTo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TotalZeroBillFrom {
            get {
                return ((int)(this["TotalZeroBillFrom"]));
            }
            set {
                this["TotalZeroBillFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal DebtFromUSD {
            get {
                return ((decimal)(this["DebtFromUSD"]));
            }
            set {
                this["DebtFromUSD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal DebtFromKHR {
            get {
                return ((decimal)(this["DebtFromKHR"]));
            }
            set {
                this["DebtFromKHR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal LimitUSD {
            get {
                return ((decimal)(this["LimitUSD"]));
            }
            set {
                this["LimitUSD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal LimitKHR {
            get {
                return ((decimal)(this["LimitKHR"]));
            }
            set {
                this["LimitKHR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Rate {
            get {
                return ((decimal)(this["Rate"]));
            }
            set {
                this["Rate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DaysLateFrom {
            get {
                return ((int)(this["DaysLateFrom"]));
            }
            set {
                this["DaysLateFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal BillFromLastConsumption {
            get {
                return ((decimal)(this["BillFromLastConsumption"]));
            }
            set {
                this["BillFromLastConsumption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public decimal BillToLastConsumption {
            get {
                return ((decimal)(this["BillToLastConsumption"]));
            }
            set {
                this["BillToLastConsumption"] = value;
            }
        }
    }
}
