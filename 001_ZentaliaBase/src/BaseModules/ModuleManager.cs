/*
 * Loads module assemblies from fixed file paths, creates each one's BaseModule subclass, and
 * merges their menu bars and reports into trees. The constructor fills Registries with one DLL
 * path per AuthKey; the first read of Modules runs LoadModules, which loads each assembly into
 * Assemblies, instantiates its module and records External ones in ExternalModules. GetMenubars
 * and GetAllReports ask every module for its entries, default each empty ModuleLocation to that
 * module's DLL path, and link entries to parents by Key and ParentKey over three levels.
 * GetInstanceObject, GetDialog and SetMelneDorParameter need the assemblies loaded first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Zentalia.Domain.Enums;
using Zentalia.Base.Logics;
using Zentalia.Base.Properties;
using DomainResources = Zentalia.Domain.Resources;

namespace Zentalia.Base.BaseModules
{
    public class ModuleManager
    {
        /// <summary>
        /// Lazy creates one shared instance on the first read of Instance; the constructor is still
        /// public, so separate instances with their own state can also exist.
        /// </summary>
        protected static Lazy<ModuleManager> _instance =
            new Lazy<ModuleManager>(() => new ModuleManager());

        public static ModuleManager Instance => _instance.Value;

        /// <summary>
        /// Maps each AuthKey to the DLL path LoadModules reads; assigning the same key again
        /// replaces the path.
        /// </summary>
        public readonly Dictionary<AuthKey, string> Registries = new Dictionary<AuthKey, string>();
        /// <summary>
        /// Filled by LoadModules; GetInstanceObject indexes it directly, so asking for a key whose
        /// assembly was never loaded throws KeyNotFoundException.
        /// </summary>
        public readonly Dictionary<AuthKey, Assembly> Assemblies = new Dictionary<AuthKey, Assembly>();
        /// <summary>
        /// Holds only modules that report ModuleType.External, keyed by the registry key they were
        /// loaded from.
        /// </summary>
        public readonly Dictionary<AuthKey, BaseModule> ExternalModules = new Dictionary<AuthKey, BaseModule>();

        /// <summary>
        /// Collects reports from all modules as a flat list, which RearrangeReportHiarachy turns
        /// into a tree.
        /// </summary>
        private readonly List<Report> _reports = new List<Report>();

        /// <summary>
        /// The fixed level-1 menu roots, Index 0 to 10; GetMenubars drops module entries whose Key
        /// matches one of these roots, and the remaining entries hang under these roots by
        /// ParentKey.
        /// </summary>
        private readonly List<MenuBar> _menuBars = new List<MenuBar>
        {
            new MenuBar
            {
                Index = 0,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Billing,
                DisplayName = DomainResources.Billing,
                Icon = Resources.billing,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 1,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Payment,
                DisplayName = DomainResources.Payment,
                Icon = Resources.imgPayment,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 2,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.SOLRAZOApp,
                DisplayName = DomainResources.SOLRAZOApp,
                Icon = Resources.imgSOLRAZOApp,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 3,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.CustomerCare,
                DisplayName = DomainResources.CustomerCare,
                Icon = Resources.imgCustomerCare,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 4,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Customers,
                DisplayName = DomainResources.Customer,
                Icon = Resources.Staff,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 5,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Supply,
                DisplayName = DomainResources.Power,
                Icon = Resources.power,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 6,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Company,
                DisplayName = DomainResources.Company,
                Icon = Resources.home,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 7,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Settings,
                DisplayName = DomainResources.Setting,
                Icon = Resources.settings,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 8,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.Reports,
                DisplayName = DomainResources.Report,
                Icon = Resources.report,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 9,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.DataIntegration,
                DisplayName = DomainResources.DataIntergration,
                Icon = Resources.imgQuarter,
                Children = new List<MenuBar>()
            },
            new MenuBar
            {
                Index = 10,
                Level = (int) MenuBarLevel.Level1,
                Key = AuthKey.SystemSecurity,
                DisplayName = DomainResources.SystemSecurity,
                Icon = Resources.key,
                Children = new List<MenuBar>()
            }
        };

        private readonly List<BaseModule> _modules = new List<BaseModule>();


        /// <summary>
        /// The Security and Report DLLs resolve from the executable's folder and the others from
        /// the Modules subfolder under it; paths are only built here, so a missing file fails
        /// later, in Assembly.LoadFrom.
        /// </summary>
        public ModuleManager()
        {
            //Zentalia.Billing
            Registries[AuthKey.Billing] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Billing.dll");
            //Zentalia.Power
            Registries[AuthKey.Supply] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Power.dll");
            //Zentalia.Meter
            Registries[AuthKey.Meter] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Meter.dll");
            //Zentalia.Company
            Registries[AuthKey.Company] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Company.dll");
            //Zentalia.Acct
            Registries[AuthKey.Accounting] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Accounting.dll");
            //Zentalia.Security
            Registries[AuthKey.SystemSecurity] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zentalia.Security.dll");
            //Zentalia.Staff
            Registries[AuthKey.Staff] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Staff.dll");
            //Zentalia.Customer
            Registries[AuthKey.Customers] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Customer.dll");
            //Zentalia.Payment
            Registries[AuthKey.Payment] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.Payment.dll");

            // The assembly behind CustomerCare is the one SetMelneDorParameter later asks for a
            // CCShareValue type.
            Registries[AuthKey.CustomerCare] = Path.Combine(LocprivaViable.ModuleLocation, "MelneDor.dll");
            //AdminRegister
            Registries[AuthKey.SOLRAZOApp] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.AdminOnlineRegister.dll");

            //DI
            Registries[AuthKey.DataIntegration] = Path.Combine(LocprivaViable.ModuleLocation, "Zentalia.DI.dll");

            //Report
            Registries[AuthKey.Reports] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zentalia.Report.dll");
        }

        /// <summary>
        ///     Modules Prop
        /// </summary>
        public List<BaseModule> Modules
        {
            get
            {
                // Loading depends only on the list being empty, so once any module is loaded,
                // later reads return the same list without reloading.
                if (!_modules.Any())
                {
                    LoadModules();
                }

                return _modules;
            }
        }

        //PUBLIC FUNCTIONS
        /// <summary>
        ///     Load Modules
        /// </summary>
        public void LoadModules()
        {
            // Entries are visited in dictionary order; nothing catches errors here, so one
            // unreadable DLL throws out of the loop and keeps the modules loaded before it.
            foreach (var model in Registries)
            {
                var assembly = Assembly.LoadFrom(model.Value);
                Assemblies[model.Key] = assembly;
                // Picks the first defined type whose direct base class is BaseModule, so a class
                // deriving through an intermediate class is not matched, and an assembly with no
                // match throws NullReferenceException at FullName; the type needs a public
                // parameterless constructor.
                var mod = (BaseModule) Activator.CreateInstance(assembly.GetType(assembly.DefinedTypes
                    .FirstOrDefault(x => x.BaseType == typeof(BaseModule)).FullName));
                // This path becomes the default ModuleLocation for the module's menu bars and
                // reports.
                mod.Path = model.Value;
                if (!_modules.Contains(mod))
                {
                    // ModuleType is read only after construction, so a module must set it in its
                    // constructor or through an override to be listed as External.
                    if (mod.ModuleType == ModuleType.External)
                        ExternalModules.Add(model.Key, mod);
                    _modules.Add(mod);
                }
            }
        }

        /// <summary>
        /// Returns the shared _menuBars roots themselves, with each module's entries attached to
        /// them by RearrangeMenuHierachy.
        /// </summary>
        public List<MenuBar> GetMenubars()
        {
            foreach (var module in Modules)
            {
                // An entry whose Key matches a fixed root, such as a module's own Billing entry,
                // is dropped in favor of that root; the remaining entries keep their ParentKey
                // links.
                var menuBars = module.GetMenuBars().Where(x => !_menuBars.Any(m => m.Key == x.Key)).ToList();
                menuBars.ForEach(x =>
                {
                    // An entry that names its own location keeps it; otherwise it takes the
                    // module's DLL path, so an entry with no location from the Billing module gets
                    // the Zentalia.Billing.dll path.
                    if (string.IsNullOrEmpty(x.ModuleLocation))
                        x.ModuleLocation = module.Path;
                });
                // Runs once per module; a level-3 entry looks for its parent among the level-2
                // children already under the roots, including those from earlier modules but not
                // from modules processed later.
                RearrangeMenuHierachy(menuBars);
            }

            return _menuBars;
        }


        /// <summary>
        /// Each module's reports are sorted by ascending Index before being appended, and an empty
        /// ModuleLocation takes the module's DLL path, as in GetMenubars.
        /// </summary>
        public List<Report> GetAllReports()
        {
            foreach (var module in Modules)
            {
                var modImpl = module.GetReports().OrderBy(x=>x.Index).ToList();
                modImpl.ForEach(x => { x.ModuleLocation = 
                    !string.IsNullOrEmpty(x.ModuleLocation) ? x.ModuleLocation : module.Path; });
                _reports.AddRange(modImpl);
            }

            return RearrangeReportHiarachy();
        }

        /// <summary>
        /// Builds a three-level tree from the flat _reports list and returns only the level-1
        /// reports, with level 2 nested under them and level 3 under level 2, both linked by
        /// ParentKey.
        /// </summary>
        public List<Report> RearrangeReportHiarachy()
        {
            var tlChildren = _reports.Where(x => x.Level == 1).ToList();

            tlChildren.ForEach(tl =>
            {
                // Level-2 children are appended in descending Index order, so Index 5 precedes
                // Index 1; level-1 order stays that of the _reports list.
                tl.Children.AddRange(_reports
                    .Where(x => x.ParentKey == tl.Key && x.Level == 2).OrderByDescending(x=>x.Index).ToList());
                // Holds the level-3 reports of every module; each is attached only under the root
                // whose level-2 children include its parent.
                var lv3Children = _reports.Where(ch => ch.Level == 3).ToList();
                
                foreach (var item in lv3Children.Select(x => x.ParentKey).Distinct())
                {
                    var parentOfLv3 = tl.Children.FirstOrDefault(x => x.Key == item);
                    // A ParentKey that is not a level-2 child of this root is skipped here and
                    // handled under its own root; one that matches no root at all leaves its
                    // reports out of the tree.
                    if(parentOfLv3 == null) continue;
                    // Level-1 reports must arrive with a Children list, since the AddRange above
                    // has no null check; a level-2 report without one gets an empty list here.
                    if (parentOfLv3.Children == null)
                        parentOfLv3.Children = new List<Report>();
                    var currentlv3Children = lv3Children.Where(x => x.ParentKey == item).OrderByDescending(x=>x.Index).ToList();
                    // Reports missing a form name or location borrow both from a level-3 report
                    // with the same Key that has a form name, overwriting even a location already
                    // set; for example, if Key K appears once with form F from X.dll and once
                    // blank, the blank one gets F and X.dll.
                    var hasEmptyClildrenReport = currentlv3Children.Where(x =>
                        string.IsNullOrEmpty(x.ReportFormName) || string.IsNullOrEmpty(x.ModuleLocation)).ToList();
                    if (hasEmptyClildrenReport.Any())
                    {
                        hasEmptyClildrenReport.ForEach(x =>
                        {
                            // A level-3 Key with a blank form name should also appear with a form
                            // name. Otherwise this lookup is null and the entry is left as it is.
                            var emptyFormNameItem =
                                lv3Children.FirstOrDefault(lv3 => lv3.Key == x.Key && !string.IsNullOrEmpty(lv3.ReportFormName));
                            if (emptyFormNameItem == null) return;
                            x.ModuleLocation =
                                emptyFormNameItem.ModuleLocation;
                            x.ReportFormName =
                                emptyFormNameItem.ReportFormName;
                        });
                    }
                    // All level-3 reports for this parent are attached, including ones that share
                    // a Key, in descending Index order.
                    parentOfLv3.Children.AddRange(currentlv3Children);
                }
            });
            return tlChildren;
        }

        /// <summary>
        /// Attaches one module's entries under the fixed level-1 roots: level 2 by ParentKey equal
        /// to a root Key, and level 3 by ParentKey equal to the Key of a level-2 child already
        /// under that root. Entries at other levels, and level-3 entries whose parent is not found,
        /// are not attached.
        /// </summary>
        public void RearrangeMenuHierachy(List<MenuBar> menuBars)
        {
            var level1MBs = _menuBars.Where(x => x.Level == (int)MenuBarLevel.Level1).ToList();

            level1MBs.ForEach(l1 =>
            {
                // Unlike reports, menu entries keep the module's own order here instead of being
                // sorted by Index.
                l1.Children.AddRange(menuBars.Where(y => y.ParentKey == l1.Key && y.Level == (int)MenuBarLevel.Level2));
                var lv3Children = menuBars.Where(y => y.Level == (int)MenuBarLevel.Level3);

                foreach (var item in lv3Children.Select(x => x.ParentKey).Distinct())
                {
                    var lv2 = l1.Children.FirstOrDefault(x => x.Key == item);
                    if (lv2 != null)
                    {
                        // A level-2 entry may come without a Children list, so one is created
                        // before AddRange.
                        if (lv2.Children == null)
                            lv2.Children = new List<MenuBar>();
                        lv2.Children.AddRange(lv3Children.Where(x => x.ParentKey == lv2.Key));
                    }
                }
            });
        }


        /// <summary>
        /// Builds a tree from a single module's entries without touching the fixed roots. It
        /// returns the whole flat list, so level-2 and level-3 entries appear both at the top of
        /// the list and nested under their parents, and a level-3 entry is nested only if its
        /// level-2 parent sits under a level-1 entry.
        /// </summary>
        public List<MenuBar> RearrangeMenuHierachy(BaseModule module)
        {
            var menuBars = module.GetMenuBars();
            var level1MBs = menuBars.Where(x => x.Level == (int)MenuBarLevel.Level1).ToList();
            level1MBs.ForEach(x =>
            {
                var lv2s = menuBars.Where(m => m.ParentKey == x.Key && m.Level == (int)MenuBarLevel.Level2).ToList();
                lv2s.ForEach(n =>
                {
                    var lv3s = menuBars.Where(k => k.ParentKey == n.Key && k.Level == (int)MenuBarLevel.Level3).ToList();
                    n.Children = n.Children ?? new List<MenuBar>();
                    n.Children.AddRange(lv3s);
                });
                x.Children = x.Children ?? new List<MenuBar>();
                x.Children.AddRange(lv2s);
            });
            return menuBars;
        }

        /// <summary>
        /// Finds the first exported type in the module's assembly whose simple name matches,
        /// ignoring namespace, and builds it with the public constructor that fits args; an unknown
        /// name passes null to CreateInstance, which throws ArgumentNullException.
        /// </summary>
        public object GetInstanceObject(AuthKey moduleKey, string className, params object[] args)
        {
            var assembly = Assemblies[moduleKey];
            var objType = assembly.ExportedTypes.FirstOrDefault(x => x.Name == className);
            return Activator.CreateInstance(objType, args);
        }

        /// <summary>
        /// Creates the dialog class named className from the loaded module assemblies (searched in
        /// Registries order), passing args to its constructor; a name no module exports throws.
        /// The key is the entry the caller opens the dialog for and plays no part in the lookup.
        /// The result is dynamic because the dialog base types live in assemblies that reference
        /// this one.
        /// </summary>
        public dynamic GetDialog(AuthKey key, string className, params object[] args)
        {
            // Only types assignable to Form qualify, so a non-form class with the same simple name
            // is passed over.
            var type = Assemblies.Values.SelectMany(a => a.ExportedTypes)
                .First(x => x.Name == className && typeof(System.Windows.Forms.Form).IsAssignableFrom(x));
            return Activator.CreateInstance(type, args);
        }

        /// <summary>
        /// The dialog for a model type is the class named after it: Meter opens MeterDialog.
        /// </summary>
        public dynamic GetDialog(AuthKey key, Type modelType, params object[] args)
        {
            return GetDialog(key, modelType.Name + "Dialog", args);
        }

        /// <summary>
        /// Copies the session from ShareAPI and the API addresses from LocprivaViable into a
        /// MelneDorShareValues and passes it to a new CCShareValue object from the CustomerCare
        /// assembly. That assembly must already be loaded and ServerSetting set, and CCShareValue
        /// needs a public parameterless constructor, since no arguments are passed.
        /// </summary>
        public void SetMelneDorParameter()
        {
            // Goes through Instance rather than this, so it uses the shared manager's loaded
            // assemblies even when called on another ModuleManager.
            var obj = Instance.GetInstanceObject(AuthKey.CustomerCare, "CCShareValue");
            if (obj != null)
            {
                var shareValue = new MelneDorShareValues
                {
                    ZentaliaCoreApiUrl = LocprivaViable.CoreApi,
                    ZentaliaSecurityApiUrl = LocprivaViable.SecurityApi,
                    MelneDorCoreApiUrl = LocprivaViable.CCCoreApi,
                    MelneDorLocationAPI = LocprivaViable.LocationApi,
                    MelneDorMediaAPI = LocprivaViable.MediaApi,
                    MelneDorSocketIoUrl = LocprivaViable.CCSocketIO,
                    User = ShareAPI.Instance.User,
                    UserSetting = ShareAPI.Instance.UserSetting,
                    UserProfile = ShareAPI.Instance.UserProfile,
                    Company = ShareAPI.Instance.Company,
                    Branch = ShareAPI.Instance.Branch,
                    ZentaliaToken = ShareAPI.Instance.UserToken,
                    ZentaliaRefreshToken = ShareAPI.Instance.RefreshToken,
                    Permissions = ShareAPI.Instance.Permissions,
                    AuthorizedBranches = ShareAPI.Instance.AuthorizedBranches,
                    AuthorizedCompanyIds = ShareAPI.Instance.AuthorizedCompanyIds
                };
                // The class must have exactly one public SetParameter method, taking this
                // assembly's MelneDorShareValues type. An overload makes GetMethod throw
                // AmbiguousMatchException, and a missing method leaves mth null, so Invoke throws.
                var mth = obj.GetType().GetMethod("SetParameter");
                var args = new object[] {shareValue};
                mth.Invoke(obj, args);
            }
        }
    }
}
