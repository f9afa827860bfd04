using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// A list held by a data contract that tells when items are added, removed or replaced.
	/// </summary>
	public class DataModelCollection<T> : ObservableCollection<T>, IDataModelCollection<T>
	{
		/// <summary>Creates an empty list.</summary>
		public DataModelCollection()
		{
		}

		/// <summary>Creates a list holding the items of <paramref name="items"/>.</summary>
		public DataModelCollection(IEnumerable<T> items) : base(items)
		{
		}
	}
}
