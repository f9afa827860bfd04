/*
 * Supplies the process-wide manager for unmanaged components. A class qualifies in three ways: an
 * UnmanagedComponent attribute supplies its own creation mode and failure action. A
 * FactoryComponent attribute yields AlwaysNew, so ComponentManager never keeps it and each Resolve
 * builds a new one. An unmarked ISingleton implementation is treated as Singleton with Abort and
 * kept. Every created component that implements ISingleton is started before it is returned.
 */
using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Creates and hands out the classes marked [UnmanagedComponent] or [FactoryComponent], and
	/// the unmarked <see cref="ISingleton"/> classes (one instance each).
	/// An <see cref="ISingleton"/> is started when it is created.
	/// </summary>
	public sealed class UnmanagedComponentManager : ComponentManager
	{
		private static readonly UnmanagedComponentManager sInstance = new UnmanagedComponentManager();

		private UnmanagedComponentManager()
			: base("UnmanagedComponentManager")
		{
		}

		/// <summary>The process-wide manager.</summary>
		public static UnmanagedComponentManager Instance
		{
			get { return sInstance; }
		}

		/// <inheritdoc/>
		protected override string GetComponentName(Type type)
		{
			UnmanagedComponentAttribute unmanaged = (UnmanagedComponentAttribute)Attribute.GetCustomAttribute(type, typeof(UnmanagedComponentAttribute), false);
			FactoryComponentAttribute factory = (FactoryComponentAttribute)Attribute.GetCustomAttribute(type, typeof(FactoryComponentAttribute), false);
			// An unmarked ISingleton has no component name, so Resolve(string) can find it only by
			// its full or simple type name.
			return unmanaged != null ? unmanaged.Name : (factory != null ? factory.Name : null);
		}

		/// <inheritdoc/>
		protected override bool GetComponentInfo(Type type, out ComponentCreation creation, out FailureAction failureAction)
		{
			UnmanagedComponentAttribute unmanaged = (UnmanagedComponentAttribute)Attribute.GetCustomAttribute(type, typeof(UnmanagedComponentAttribute), false);
			// This attribute is checked first, so on a class that also carries FactoryComponent,
			// this one's creation mode and failure action win.
			if (unmanaged != null)
			{
				creation = unmanaged.Creation;
				failureAction = unmanaged.FailureAction;
				return true;
			}
			FactoryComponentAttribute factory = (FactoryComponentAttribute)Attribute.GetCustomAttribute(type, typeof(FactoryComponentAttribute), false);
			// Singleton is not AlwaysNew or PerUse, so ComponentManager.CreateComponent keeps an
			// ISingleton instance and later Resolve calls return it.
			creation = factory != null ? ComponentCreation.AlwaysNew : ComponentCreation.Singleton;
			failureAction = factory != null ? factory.FailureAction : FailureAction.Abort;
			// For example, a class implementing ISingleton with no attribute yields true,
			// Singleton and Abort; an unmarked class without ISingleton yields false.
			return factory != null || typeof(ISingleton).IsAssignableFrom(type);
		}

		/// <inheritdoc/>
		protected override void OnCreated(object component)
		{
			ISingleton singleton = component as ISingleton;
			if (singleton != null)
			{
				// An exception from Start is handled by ComponentManager.Create like a constructor
				// failure.
				singleton.Start();
			}
		}
	}
}
