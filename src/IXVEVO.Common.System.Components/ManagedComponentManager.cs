/*
 * Supplies the process-wide manager for classes marked with ManagedComponentAttribute; lookup,
 * caching and retries live in ComponentManager. The attribute is read without inheritance, so a
 * subclass of a marked class is not a component unless it carries the attribute itself. After
 * construction, each component that implements IManageableComponent is started before it is
 * returned or kept.
 */
using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Creates, starts and hands out the classes marked [ManagedComponent].
	/// </summary>
	public sealed class ManagedComponentManager : ComponentManager
	{
		private static readonly ManagedComponentManager sInstance = new ManagedComponentManager();

		private ManagedComponentManager()
			: base("ManagedComponentManager")
		{
		}

		/// <summary>The process-wide manager.</summary>
		public static ManagedComponentManager Instance
		{
			get { return sInstance; }
		}

		/// <inheritdoc/>
		protected override string GetComponentName(Type type)
		{
			ManagedComponentAttribute managed = (ManagedComponentAttribute)Attribute.GetCustomAttribute(type, typeof(ManagedComponentAttribute), false);
			return managed != null ? managed.Name : null;
		}

		/// <inheritdoc/>
		protected override bool GetComponentInfo(Type type, out ComponentCreation creation, out FailureAction failureAction)
		{
			ManagedComponentAttribute managed = (ManagedComponentAttribute)Attribute.GetCustomAttribute(type, typeof(ManagedComponentAttribute), false);
			// An unmarked class gets Auto and Abort. It can still be created when Resolve(string)
			// matches it by type name, but because false is returned it is never kept.
			creation = managed != null ? managed.Creation : ComponentCreation.Auto;
			failureAction = managed != null ? managed.FailureAction : FailureAction.Abort;
			return managed != null;
		}

		/// <inheritdoc/>
		protected override void OnCreated(object component)
		{
			IManageableComponent manageable = component as IManageableComponent;
			if (manageable != null)
			{
				// Start runs inside ComponentManager.Create's try, so an exception here counts as
				// a creation failure. With Restart, a fresh instance is constructed and started
				// once more.
				manageable.Start();
			}
		}
	}
}
