using System.Collections;
using System.Collections.Specialized;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class CollectionReflector<T> : INotifyCollectionChanged, IEnumerable, IEnumerator
    {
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
            get { return _list[_itemIndex]; }
        }
    }
}
