using System;

namespace Zentalia.Component
{
    /// <summary>
    /// An extra entry at the end of a search combo's list that runs Action when picked (e.g. "Add
    /// meter").
    /// </summary>
    public class ItemAction
    {
        public string ItemText { get; set; }
        public Action Action { get; set; }
        public override string ToString() => ItemText;
    }
}
