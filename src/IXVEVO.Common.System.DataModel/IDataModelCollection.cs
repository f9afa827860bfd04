using global::System.Collections.Generic;
using global::System.Collections.Specialized;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// A collection held by a data contract: a list that tells when items are added, removed or replaced.
	/// </summary>
	public interface IDataModelCollection<T> : IList<T>, INotifyCollectionChanged
	{
	}
}
