namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Hands out the single instance of an unmanaged component.
	/// </summary>
	public static class SingletonManager
	{
		/// <summary>
		/// Returns the instance of <typeparamref name="T"/> kept by <see cref="UnmanagedComponentManager"/>.
		/// </summary>
		public static T Get<T>() where T : class
		{
			return UnmanagedComponentManager.Instance.Resolve<T>();
		}
	}
}
