namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Creates the instances a generated data-contract factory hands out.
	/// </summary>
	/// <typeparam name="T">The data-model class created.</typeparam>
	public class FactoryHandler<T> where T : new()
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <returns>The new instance.</returns>
		public T Create()
		{
			return new T();
		}
	}
}
