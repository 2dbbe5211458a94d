using System.Collections.Generic;
using System.Drawing;
using Zentalia.Domain.Enums;

namespace Zentalia.Base.BaseModules
{
    /// <summary>
    /// One entry of the menu tree a module hands to the start program. The tree is built from
    /// Key and ParentKey by ModuleManager; FormName names the form type opened from
    /// ModuleLocation (the module's DLL when left empty).
    /// </summary>
    public class MenuBar
    {
        public AuthKey Key { get; set; }
        public AuthKey ParentKey { get; set; }
        public int Level { get; set; }
        public int Index { get; set; }
        public int Ordering { get; set; }
        public string DisplayName { get; set; }
        public string FormName { get; set; }
        public string ModuleLocation { get; set; }
        public Image Icon { get; set; }
        public MenuOption Option { get; set; }
        public bool IsExpand { get; set; }
        /// <summary>
        /// Null unless set; ModuleManager creates the list when it attaches a child.
        /// </summary>
        public List<MenuBar> Children { get; set; }
    }
}
