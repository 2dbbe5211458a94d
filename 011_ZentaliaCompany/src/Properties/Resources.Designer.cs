namespace Zentalia.Company.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.: only the names
    ///   this part reads.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zentalia.Company.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to exclude this file?.
        /// </summary>
        internal static string AreYouSureYouWantToExcludeThisFile {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToExcludeThisFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The number of days after which an open counter session expires..
        /// </summary>
        internal static string CounterSessionExpireDaysToolTip {
            get {
                return ResourceManager.GetString("CounterSessionExpireDaysToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Done folder for uploaded files.
        /// </summary>
        internal static string DoneFolderForUploadedFiles {
            get {
                return ResourceManager.GetString("DoneFolderForUploadedFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Done folder for uploaded files: {0}.
        /// </summary>
        internal static string DoneFolderForUploadedFiles_ {
            get {
                return ResourceManager.GetString("DoneFolderForUploadedFiles_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid type.
        /// </summary>
        internal static string InvalidType {
            get {
                return ResourceManager.GetString("InvalidType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The link printed as the QR code on invoices..
        /// </summary>
        internal static string LinkInvoiceQRCodeToolTip {
            get {
                return ResourceManager.GetString("LinkInvoiceQRCodeToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The link printed as the QR code on receipts..
        /// </summary>
        internal static string LinkReceiptQRCodeToolTip {
            get {
                return ResourceManager.GetString("LinkReceiptQRCodeToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Links.
        /// </summary>
        internal static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Commune.
        /// </summary>
        internal static string LocationLevel_Commune {
            get {
                return ResourceManager.GetString("LocationLevel_Commune", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to District.
        /// </summary>
        internal static string LocationLevel_District {
            get {
                return ResourceManager.GetString("LocationLevel_District", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Province.
        /// </summary>
        internal static string LocationLevel_Province {
            get {
                return ResourceManager.GetString("LocationLevel_Province", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Village.
        /// </summary>
        internal static string LocationLevel_Village {
            get {
                return ResourceManager.GetString("LocationLevel_Village", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The account is not visible..
        /// </summary>
        internal static string MsgAccountIsVisible {
            get {
                return ResourceManager.GetString("MsgAccountIsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please select an account item for each currency..
        /// </summary>
        internal static string MsgPleaseSelectCurrencyForAccountItem {
            get {
                return ResourceManager.GetString("MsgPleaseSelectCurrencyForAccountItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total consumers: {0}.
        /// </summary>
        internal static string TotalConsumers_ {
            get {
                return ResourceManager.GetString("TotalConsumers_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap download {
            get {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap empty_file {
            get {
                object obj = ResourceManager.GetObject("empty_file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_excel {
            get {
                object obj = ResourceManager.GetObject("img_excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_location {
            get {
                object obj = ResourceManager.GetObject("img_location", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_more {
            get {
                object obj = ResourceManager.GetObject("img_more", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap parameters {
            get {
                object obj = ResourceManager.GetObject("parameters", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rubbish_16 {
            get {
                object obj = ResourceManager.GetObject("rubbish_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
