namespace Zentalia.Company.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IMPORT_EDMI_CHECKED_MOVE_FILE {
            get {
                return ((bool)(this["IMPORT_EDMI_CHECKED_MOVE_FILE"]));
            }
            set {
                this["IMPORT_EDMI_CHECKED_MOVE_FILE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IMPORT_EDMI_MOVE_FILE_DIRECTORY {
            get {
                return ((string)(this["IMPORT_EDMI_MOVE_FILE_DIRECTORY"]));
            }
            set {
                this["IMPORT_EDMI_MOVE_FILE_DIRECTORY"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IMPORT_MISCINCOME_CHECKED_MOVE_FILE {
            get {
                return ((bool)(this["IMPORT_MISCINCOME_CHECKED_MOVE_FILE"]));
            }
            set {
                this["IMPORT_MISCINCOME_CHECKED_MOVE_FILE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IMPORT_MISCINCOME_MOVE_FILE_DIRECTORY {
            get {
                return ((string)(this["IMPORT_MISCINCOME_MOVE_FILE_DIRECTORY"]));
            }
            set {
                this["IMPORT_MISCINCOME_MOVE_FILE_DIRECTORY"] = value;
            }
        }
    }
}
