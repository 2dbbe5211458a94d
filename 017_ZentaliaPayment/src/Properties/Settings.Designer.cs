namespace Zentalia.Payment.Properties {
    
    
    /// <summary>
    /// The user-scoped settings this part reads and saves (move-file choices of the bank file
    /// screens, receipt printing and preview).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CONVERT_FILE_CHECKED_MOVE_FILE {
            get {
                return ((bool)(this["CONVERT_FILE_CHECKED_MOVE_FILE"]));
            }
            set {
                this["CONVERT_FILE_CHECKED_MOVE_FILE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CONVERT_FILE_MOVE_FILE_DIRECTORY {
            get {
                return ((string)(this["CONVERT_FILE_MOVE_FILE_DIRECTORY"]));
            }
            set {
                this["CONVERT_FILE_MOVE_FILE_DIRECTORY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VERIFY_PAYMENT_GATEWAY_CHECKED_MOVE_FILE {
            get {
                return ((bool)(this["VERIFY_PAYMENT_GATEWAY_CHECKED_MOVE_FILE"]));
            }
            set {
                this["VERIFY_PAYMENT_GATEWAY_CHECKED_MOVE_FILE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VERIFY_PAYMENT_GATEWAY_MOVE_FILE_DIRECTORY {
            get {
                return ((string)(this["VERIFY_PAYMENT_GATEWAY_MOVE_FILE_DIRECTORY"]));
            }
            set {
                this["VERIFY_PAYMENT_GATEWAY_MOVE_FILE_DIRECTORY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IMPORT_BANK_CHECKED_MOVE_FILE {
            get {
                return ((bool)(this["IMPORT_BANK_CHECKED_MOVE_FILE"]));
            }
            set {
                this["IMPORT_BANK_CHECKED_MOVE_FILE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IMPORT_BANK_MOVE_FILE_DIRECTORY {
            get {
                return ((string)(this["IMPORT_BANK_MOVE_FILE_DIRECTORY"]));
            }
            set {
                this["IMPORT_BANK_MOVE_FILE_DIRECTORY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PrintReceiptOnPayment {
            get {
                return ((bool)(this["PrintReceiptOnPayment"]));
            }
            set {
                this["PrintReceiptOnPayment"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("POSReceipt")]
        public global::Zentalia.Component.MiscIncomeReceiptType PreviewMiscTemplate {
            get {
                return ((global::Zentalia.Component.MiscIncomeReceiptType)(this["PreviewMiscTemplate"]));
            }
            set {
                this["PreviewMiscTemplate"] = value;
            }
        }
    }
}
