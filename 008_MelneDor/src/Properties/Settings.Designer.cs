namespace MelneDor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.5.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BATCH_REQUEST_LIST_PAGESIZE {
            get {
                return ((string)(this["BATCH_REQUEST_LIST_PAGESIZE"]));
            }
            set {
                this["BATCH_REQUEST_LIST_PAGESIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string REQUEST_INPUT_LIST_UNCHECKED_COLUMNS {
            get {
                return ((string)(this["REQUEST_INPUT_LIST_UNCHECKED_COLUMNS"]));
            }
            set {
                this["REQUEST_INPUT_LIST_UNCHECKED_COLUMNS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string REQUEST_SORT {
            get {
                return ((string)(this["REQUEST_SORT"]));
            }
            set {
                this["REQUEST_SORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CACHE_CHKREQUESTTASKASSIGNEE {
            get {
                return ((string)(this["CACHE_CHKREQUESTTASKASSIGNEE"]));
            }
            set {
                this["CACHE_CHKREQUESTTASKASSIGNEE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool INFORMATION_HEADER_COLLAPSE {
            get {
                return ((bool)(this["INFORMATION_HEADER_COLLAPSE"]));
            }
            set {
                this["INFORMATION_HEADER_COLLAPSE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool REPORTVIEWER_PRINT_ALL_IN_GROUP {
            get {
                return ((bool)(this["REPORTVIEWER_PRINT_ALL_IN_GROUP"]));
            }
            set {
                this["REPORTVIEWER_PRINT_ALL_IN_GROUP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WRAPMAPSTRING_AFTER_SELECT {
            get {
                return ((bool)(this["WRAPMAPSTRING_AFTER_SELECT"]));
            }
            set {
                this["WRAPMAPSTRING_AFTER_SELECT"] = value;
            }
        }
    }
}
