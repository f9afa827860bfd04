using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Finds a service by type among the unmanaged and the managed components.
	/// </summary>
	public sealed class ServiceLocator
	{
		private static readonly ServiceLocator sInstance = new ServiceLocator();

		private ServiceLocator()
		{
		}

		/// <summary>The process-wide locator.</summary>
		public static ServiceLocator Instance
		{
			get { return sInstance; }
		}

		/// <summary>
		/// Returns the component that is or implements <paramref name="type"/>: first from
		/// <see cref="UnmanagedComponentManager"/>, then from <see cref="ManagedComponentManager"/>.
		/// </summary>
		/// <returns>The component, or null.</returns>
		public object Resolve(Type type)
		{
			return UnmanagedComponentManager.Instance.Resolve(type) ?? ManagedComponentManager.Instance.Resolve(type);
		}

		/// <summary>
		/// Typed form of <see cref="Resolve(Type)"/>.
		/// </summary>
		public T Resolve<T>() where T : class
		{
			return this.Resolve(typeof(T)) as T;
		}
	}
}
