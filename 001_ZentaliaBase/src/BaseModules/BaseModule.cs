using System.Collections.Generic;
using System.Resources;

namespace Zentalia.Base.BaseModules
{
    /// <summary>
    /// Contract every plug-in DLL implements. ModuleManager creates the first type that derives
    /// directly from it, so that type needs a public parameterless constructor.
    /// </summary>
    public abstract class BaseModule
    {
        /// <summary>
        ///     Get Menu Bars
        /// </summary>
        /// <returns>List of Menu Bar</returns>
        public abstract List<MenuBar> GetMenuBars();

        /// <summary>
        ///     Get Reports
        /// </summary>
        /// <returns>List of Report</returns>
        public abstract List<Report> GetReports();


        /// <summary>
        ///     Get Name of the modules
        /// </summary>
        /// <returns></returns>
        public abstract string GetDisplayName();

        /// <summary>
        ///     Get Desc of the Modules
        /// </summary>
        /// <returns></returns>
        public abstract string GetDescription();

        /// <summary>
        /// Returns null unless overridden, so callers must handle a module without resources.
        /// </summary>
        public virtual ResourceManager GetResourceManger()
        {
            return null;
        }

        /// <summary>
        /// ModuleManager sets this to the DLL path after construction. It is the fallback
        /// ModuleLocation for the module's menus and reports.
        /// </summary>
        public string Path { get; set; }
        public virtual ModuleType ModuleType { get; set; }
        public virtual string EntryFormName { get; set; }
    }
}
