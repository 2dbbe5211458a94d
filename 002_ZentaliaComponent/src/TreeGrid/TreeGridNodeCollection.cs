/*
 * Keeps a node's children in a list and routes every add and remove through the owner node. Insert
 * attaches the node, stores it and then tells the owner. Remove hides the node's rows, drops it
 * and detaches it. The Add overloads, Clear and the non-generic IList members all end in these two
 * paths.
 */
using System.Collections;
using System.Collections.Generic;

namespace Zentalia.Component
{
    /// <summary>
    /// The child nodes of a node (or the top-level nodes of a TreeGridView). Adding a node under a
    /// shown, expanded parent shows its row in the grid; removing it takes its rows out.
    /// </summary>
    public class TreeGridNodeCollection : IList<TreeGridNode>, IList
    {
        private readonly List<TreeGridNode> _list = new List<TreeGridNode>();
        private readonly TreeGridNode _owner;

        internal TreeGridNodeCollection(TreeGridNode owner) { _owner = owner; }

        /// <summary>
        /// Setting by index replaces the entry directly, without the attach and owner steps that
        /// Insert runs.
        /// </summary>
        public TreeGridNode this[int index] { get => _list[index]; set => _list[index] = value; }
        object IList.this[int index] { get => _list[index]; set => _list[index] = (TreeGridNode)value; }
        public int Count => _list.Count;
        public bool IsReadOnly => false;
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;

        public TreeGridNode Add(TreeGridNode node)
        {
            Insert(_list.Count, node);
            return node;
        }

        /// <summary>
        /// Adds a node whose cells hold values, in column order.
        /// </summary>
        public TreeGridNode Add(params object[] values)
        {
            var node = new TreeGridNode();
            Add(node);
            // The values are set only after Add, once the node is attached under the owner.
            node.SetValues(values);
            return node;
        }

        void ICollection<TreeGridNode>.Add(TreeGridNode node) => Add(node);
        /// <summary>
        /// Add always appends, so the new index is Count - 1.
        /// </summary>
        int IList.Add(object value) { Add((TreeGridNode)value); return _list.Count - 1; }

        public void Insert(int index, TreeGridNode node)
        {
            node.Attach(_owner);
            _list.Insert(index, node);
            _owner.ChildInserted(node);
        }

        void IList.Insert(int index, object value) => Insert(index, (TreeGridNode)value);

        public bool Remove(TreeGridNode node)
        {
            // A node not in this collection returns false and nothing changes.
            if (!_list.Contains(node)) return false;
            // Rows are hidden while the node is still in the list and attached; detaching comes
            // last.
            node.HideRows();
            _list.Remove(node);
            node.Detach();
            return true;
        }

        void IList.Remove(object value) => Remove((TreeGridNode)value);

        public void RemoveAt(int index) => Remove(_list[index]);

        public void Clear()
        {
            // Iterates over a copy because Remove changes _list, which would break a live
            // enumeration.
            foreach (var node in _list.ToArray()) Remove(node);
        }

        public bool Contains(TreeGridNode node) => _list.Contains(node);
        /// <summary>
        /// A value that is not a TreeGridNode becomes null here, so it reads as absent, with index
        /// -1, unless a null was stored.
        /// </summary>
        bool IList.Contains(object value) => _list.Contains(value as TreeGridNode);
        public int IndexOf(TreeGridNode node) => _list.IndexOf(node);
        int IList.IndexOf(object value) => _list.IndexOf(value as TreeGridNode);
        public void CopyTo(TreeGridNode[] array, int index) => _list.CopyTo(array, index);
        void ICollection.CopyTo(System.Array array, int index) => ((ICollection)_list).CopyTo(array, index);
        public IEnumerator<TreeGridNode> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }
}
