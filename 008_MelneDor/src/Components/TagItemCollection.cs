/*
 * Keeps an ordered list of tag items in step with the child controls of an owning ExTag, adding
 * and removing each item in both places and then calling the root's OnAddedTag or OnRemovedTag.
 * Each added or inserted item has its RemoveClick wired to a handler. That handler marks the
 * matching request tag inactive through RequestAPILogic and then removes the item. The list and
 * the root's Controls must be changed together to keep their order matching.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using MelneDor.Logics;
using MelneDor.Domain.Models;
using Zentalia.Component;

namespace MelneDor.Components
{
    public partial class TagItemCollection : IEnumerable<ExTagItem>
    {
        private readonly IList<ExTagItem> _list;
        private readonly ExTag _root;

        internal TagItemCollection(ExTag root)
        {
            _list = new List<ExTagItem>();
            _root = root;
        }

        public ExTagItem this[int index]
        {
            get
            {
                return _list[index];
            }
            set
            {
                _list[index] = value;
            }
        }

        public int Count => _list.Count;

        public bool IsReadOnly => _list.IsReadOnly;

        public void Add(ExTagItem item)
        {
            item.RemoveClick += Item_RemoveClick;
            _list.Add(item);
            _root.Controls.Add(item);
            // After adding, the item is last; moving it to Count - 2 keeps one control after it.
            // With 3 controls before, Count becomes 4 and the item moves to index 2.
            _root.Controls.SetChildIndex(item, _root.Controls.Count - 2);
            _root.OnAddedTag(item);
        }

        public bool Remove(ExTagItem item)
        {
            if (_list.Remove(item))
            {
                _root.Controls.Remove(item);
                _root.OnRemovedTag(item);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true for any non-empty list, even if none of its items were in the collection;
        /// null or empty returns false.
        /// </summary>
        public bool Remove(List<ExTagItem> items)
        {
            if (items?.Any() ?? false)
            {
                foreach (var item in items)
                {
                    if(_list.Remove(item))
                    {
                        _root.Controls.Remove(item);
                        _root.OnRemovedTag(item);
                    }
                }
                return true;
            }
            else
                return false;
        }

        public void RemoveAt(int index)
        {
            var item = _list[index];
            _root.Controls.Remove(item);
            // OnRemovedTag runs while the item is still in the list.
            _root.OnRemovedTag(item);
            _list.RemoveAt(index);
        }

        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();

        /// <summary>
        /// The lookup and save run inside exTag.RunAsync. The item is removed only when a request
        /// tag was found and saved, so a null lookup leaves it in place.
        /// </summary>
        private async void Item_RemoveClick(Object sender, EventArgs e)
        {
            if (sender is ExTagItem exTag && exTag != null)
            {
                var tag = exTag.TagObject;

                var isDone = await exTag.RunAsync(() =>
                {
                    var reqTag = RequestAPILogic.Instance.FindReqeustTag(_root.RequestId, tag.Id);
                    if (reqTag == null)
                        return false;
                    reqTag.Active = false;
                    RequestAPILogic.Instance.CrudRequestTag(reqTag);
                    return true;
                });

                if (isDone)
                {
                    Remove(exTag);
                }
            }
        }

        public void AddRange(IEnumerable<ExTagItem> collection)
        {
            foreach (var item in collection)
            {
                Add(item);
            }
        }

        public void Clear()
        {
            // Takes a ToList snapshot because Controls changes inside the loop. Every ExTagItem
            // child is removed, even one not in the list.
            foreach (var item in _root.Controls.OfType<ExTagItem>().ToList())
            {
                _root.Controls.Remove(item);
                _root.OnRemovedTag(item);
            }

            _list.Clear();
        }

        public bool Contains(ExTagItem item) => _list.Contains(item);

        public void CopyTo(ExTagItem[] array, int arrayIndex) => _list.CopyTo(array, arrayIndex);

        public IEnumerator<ExTagItem> GetEnumerator() => _list.GetEnumerator();

        public int IndexOf(ExTagItem item) => _list.IndexOf(item);

        public void Insert(int index, ExTagItem item)
        {
            item.RemoveClick += Item_RemoveClick;

            _list.Insert(index, item);
            _root.Controls.Add(item);
            // The new item is placed just before the control of the item that now follows it; a
            // last item falls back to the Count - 2 position used by Add.
            var next = index + 1 < _list.Count ? _list[index + 1] : null;
            _root.Controls.SetChildIndex(item, next != null ? _root.Controls.GetChildIndex(next) : _root.Controls.Count - 2);
            _root.OnAddedTag(item);
        }
    }


}
