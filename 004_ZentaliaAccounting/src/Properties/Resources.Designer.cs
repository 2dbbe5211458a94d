namespace Zentalia.Accounting.Properties {
    /// <summary>
    ///   一個強型別的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是Visual Studio集的StronglyTypedResourceBuilder
    // 類別透過像是ResGen或Visual Studio的工具，自動產生的。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，
    // 然後重新執行ResGen (使用 /str 選項)
    // ，或是重建您的VS專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的ResourceManager執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zentalia.Accounting.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性
        ///   使用這個強型別資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 帳號關係人帳 的當地語系化字串。
        /// </summary>
        internal static string AccountLedger {
            get {
                return ResourceManager.GetString("AccountLedger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的 Bitmap 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap bullet {
            get {
                object obj = ResourceManager.GetObject("bullet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 幣別{0} [{1}] 與關係人帳 [{2}] 不符 的當地語系化字串。
        /// </summary>
        internal static string CurrencyNotMatch_ {
            get {
                return ResourceManager.GetString("CurrencyNotMatch_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關係人帳牙群組 的當地語系化字串。
        /// </summary>
        internal static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 增減 的當地語系化字串。
        /// </summary>
        internal static string Increasing {
            get {
                return ResourceManager.GetString("Increasing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關係人帳類型 的當地語系化字串。
        /// </summary>
        internal static string LedgerType {
            get {
                return ResourceManager.GetString("LedgerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 帳款 的當地語系化字串。
        /// </summary>
        internal static string LedgerType_Debt {
            get {
                return ResourceManager.GetString("LedgerType_Debt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 其他收入 的當地語系化字串。
        /// </summary>
        internal static string LedgerType_MiscIncome {
            get {
                return ResourceManager.GetString("LedgerType_MiscIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 其他 的當地語系化字串。
        /// </summary>
        internal static string LedgerType_Other {
            get {
                return ResourceManager.GetString("LedgerType_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 收款 的當地語系化字串。
        /// </summary>
        internal static string LedgerType_Receipt {
            get {
                return ResourceManager.GetString("LedgerType_Receipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的 Bitmap 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Money {
            get {
                object obj = ResourceManager.GetObject("Money", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 關係人帳增減欄位要大於等於零 的當地語系化字串。
        /// </summary>
        internal static string MsgLedgerSettingIncreasingMustBigThanZero {
            get {
                return ResourceManager.GetString("MsgLedgerSettingIncreasingMustBigThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 顯示 的當地語系化字串。
        /// </summary>
        internal static string Visible {
            get {
                return ResourceManager.GetString("Visible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部 的當地語系化字串。
        /// </summary>
        internal static string VisibleType_All {
            get {
                return ResourceManager.GetString("VisibleType_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 不顯示 的當地語系化字串。
        /// </summary>
        internal static string VisibleType_InVisible {
            get {
                return ResourceManager.GetString("VisibleType_InVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 顯示 的當地語系化字串。
        /// </summary>
        internal static string VisibleType_Visible {
            get {
                return ResourceManager.GetString("VisibleType_Visible", resourceCulture);
            }
        }
    }
}
