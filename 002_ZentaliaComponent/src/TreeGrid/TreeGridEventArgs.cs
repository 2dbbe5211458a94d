using System.ComponentModel;

namespace Zentalia.Component
{
    /// <summary>
    /// Raised before a node expands; Cancel keeps it collapsed.
    /// </summary>
    public class ExpandingEventArgs : CancelEventArgs
    {
        public ExpandingEventArgs(TreeGridNode node) { Node = node; }
        public TreeGridNode Node { get; }
    }

    public class ExpandedEventArgs : System.EventArgs
    {
        public ExpandedEventArgs(TreeGridNode node) { Node = node; }
        public TreeGridNode Node { get; }
    }

    /// <summary>
    /// Raised before a node collapses; Cancel keeps it expanded.
    /// </summary>
    public class CollapsingEventArgs : CancelEventArgs
    {
        public CollapsingEventArgs(TreeGridNode node) { Node = node; }
        public TreeGridNode Node { get; }
    }

    public class CollapsedEventArgs : System.EventArgs
    {
        public CollapsedEventArgs(TreeGridNode node) { Node = node; }
        public TreeGridNode Node { get; }
    }
}
