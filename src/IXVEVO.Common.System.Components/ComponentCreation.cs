namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// When and how often a component manager creates a component.
	/// <see cref="AlwaysNew"/> and <see cref="PerUse"/> give a new instance on every resolve;
	/// every other value keeps one instance, created on first use.
	/// </summary>
	public enum ComponentCreation
	{
		/// <summary>Created by the framework at start-up; one instance.</summary>
		Auto = 0,
		/// <summary>A new instance on every resolve.</summary>
		AlwaysNew,
		/// <summary>One instance.</summary>
		Singleton,
		/// <summary>Created as soon as it is registered; one instance.</summary>
		Immediate,
		/// <summary>One instance, used from a single thread.</summary>
		SingleThreaded,
		/// <summary>Created on first request; one instance.</summary>
		OnDemand,
		/// <summary>A new instance on every resolve.</summary>
		PerUse,
		/// <summary>One instance per application.</summary>
		PerApp,
		/// <summary>Created when first asked for by its owner; one instance.</summary>
		Manual,
		/// <summary>Created on the main thread; one instance.</summary>
		Main,
		/// <summary>Creation deferred to first use; one instance.</summary>
		Deferred,
		/// <summary>Same as <see cref="Auto"/>.</summary>
		Automatic,
		/// <summary>Same as <see cref="Auto"/>.</summary>
		AutoCreate,
		/// <summary>Created once the application is initialized; one instance.</summary>
		ApplicationInitialized
	}
}
