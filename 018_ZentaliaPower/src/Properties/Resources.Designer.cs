namespace Zentalia.Power.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zentalia.Power.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Installations whose billing cycle changes.
        /// </summary>
        internal static string BillingCycleChangeInstallation {
            get {
                return ResourceManager.GetString("BillingCycleChangeInstallation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The billing cycle is not in a status that allows it to be split..
        /// </summary>
        internal static string BillingCycleNotInSatatusToSplitBillingCycle {
            get {
                return ResourceManager.GetString("BillingCycleNotInSatatusToSplitBillingCycle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Change billing cycle.
        /// </summary>
        internal static string ChangeBillingCycle {
            get {
                return ResourceManager.GetString("ChangeBillingCycle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Change transformer branch.
        /// </summary>
        internal static string ChangeTransformerBranch {
            get {
                return ResourceManager.GetString("ChangeTransformerBranch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installations in transformer.
        /// </summary>
        internal static string InstallationInTransformerReport {
            get {
                return ResourceManager.GetString("InstallationInTransformerReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Some billing cycles still need a new billing cycle before the branch can change..
        /// </summary>
        internal static string InvalidBillingCycleChangeBranchWhenSave {
            get {
                return ResourceManager.GetString("InvalidBillingCycleChangeBranchWhenSave", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid billing cycles.
        /// </summary>
        internal static string InvalidBillingCycles {
            get {
                return ResourceManager.GetString("InvalidBillingCycles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid billing cycles: {0}.
        /// </summary>
        internal static string InvalidBillingCycles_ {
            get {
                return ResourceManager.GetString("InvalidBillingCycles_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installations that cannot change branch.
        /// </summary>
        internal static string InvalidInstallationChangeBranch {
            get {
                return ResourceManager.GetString("InvalidInstallationChangeBranch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These installations are in a billing cycle that is not active, so they cannot change branch..
        /// </summary>
        internal static string InvalidInstallationDescription {
            get {
                return ResourceManager.GetString("InvalidInstallationDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap setting_1 {
            get {
                object obj = ResourceManager.GetObject("setting_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap printer_with_paper {
            get {
                object obj = ResourceManager.GetObject("printer_with_paper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
