/*
 * Wraps a data model collection so WPF can bind to it. It re-raises the list's CollectionChanged
 * as its own, remembers the first new item of the last change, and enumerates the list by index.
 */
using System.Collections;
using System.Collections.Specialized;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class CollectionReflector<T> : INotifyCollectionChanged, IEnumerable, IEnumerator
    {
        /// <summary>
        /// The wrapped list. Subscribing to it in the constructor makes the list hold a reference
        /// to this reflector.
        /// </summary>
        private IDataModelCollection<T> _list;
        private T _itemChanged;
        private int _itemIndex;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int Count
        {
            get { return _list.Count; }
        }

        public object Current
        {
            // Valid only after MoveNext has returned true; before that the index is -1.
            get { return _list[_itemIndex]; }
        }

        /// <summary>
        /// Shows <paramref name="list"/> to WPF: its changes are reflected as CollectionChanged of this object.
        /// </summary>
        public CollectionReflector(IDataModelCollection<T> list)
        {
            _list = list;
            _itemIndex = -1;
            _list.CollectionChanged += Reflect;
        }

        /// <summary>
        /// The item the last change of the list added or replaced.
        /// </summary>
        public T ItemChanged
        {
            get { return _itemChanged; }
        }

        /// <summary>
        /// Uses its own index, so it neither reads nor moves the MoveNext/Reset cursor.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                yield return _list[i];
            }
        }

        public bool MoveNext()
        {
            _itemIndex++;
            return _itemIndex < _list.Count;
        }

        public void Reset()
        {
            _itemIndex = -1;
        }

        private void Reflect(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removals and resets carry no new items, so they leave ItemChanged at its previous
            // value.
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                _itemChanged = (T)e.NewItems[0];
            }
            // Passes the original event args on, with this reflector as the sender.
            CollectionChanged?.Invoke(this, e);
        }

    }
}
