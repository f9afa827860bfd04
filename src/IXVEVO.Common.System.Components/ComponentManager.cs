using System;
using System.Collections.Generic;
using System.Reflection;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Common part of <see cref="UnmanagedComponentManager"/> and <see cref="ManagedComponentManager"/>:
	/// keeps the created component instances and creates a component marked with
	/// the manager's attribute when it is first asked for.
	/// </summary>
	public abstract class ComponentManager
	{
		#region Member Variables
		private readonly object mLock = new object();
		private readonly List<object> mInstances = new List<object>();
		private readonly HPTrace mTrace;
		#endregion

		/// <summary>
		/// Creates the manager.
		/// </summary>
		/// <param name="traceName">Component name of the manager's trace.</param>
		protected ComponentManager(string traceName)
		{
			this.mTrace = new HPTrace(traceName);
		}

		#region Methods
		/// <summary>
		/// Returns the component of the given type: an instance kept of it, else a new
		/// instance of the class marked with this manager's attribute that is or implements the type.
		/// </summary>
		/// <returns>The component, or null when none exists or its failure action says so.</returns>
		public object Resolve(Type type)
		{
			lock (this.mLock)
			{
				foreach (object instance in this.mInstances)
				{
					if (type.IsInstanceOfType(instance))
					{
						return instance;
					}
				}
				return this.CreateComponent(this.FindImplementation(type, null));
			}
		}

		/// <summary>
		/// Returns the component of the given name: the class whose component attribute carries
		/// the name, else the class of that full or simple type name. A kept single instance is
		/// returned again; a factory component is created anew.
		/// </summary>
		/// <returns>The component, or null when none exists or its failure action says so.</returns>
		public object Resolve(string name)
		{
			lock (this.mLock)
			{
				Type implementation = this.FindImplementation(typeof(object), name);
				foreach (object instance in this.mInstances)
				{
					if (instance.GetType() == implementation)
					{
						return instance;
					}
				}
				return this.CreateComponent(implementation);
			}
		}

		/// <summary>
		/// Creates a component of the class found; keeps it unless the class is created anew for
		/// each use (AlwaysNew, PerUse, a factory component or a class found by type name only).
		/// </summary>
		private object CreateComponent(Type implementation)
		{
			if (implementation == null)
			{
				return null;
			}
			ComponentCreation creation;
			FailureAction failureAction;
			bool marked = this.GetComponentInfo(implementation, out creation, out failureAction);
			object component = this.Create(implementation, failureAction);
			if (component != null && marked && creation != ComponentCreation.AlwaysNew && creation != ComponentCreation.PerUse)
			{
				this.mInstances.Add(component);
			}
			return component;
		}

		/// <summary>
		/// Typed form of <see cref="Resolve(Type)"/>.
		/// </summary>
		public T Resolve<T>() where T : class
		{
			return this.Resolve(typeof(T)) as T;
		}

		/// <summary>
		/// Tells whether a class is one of this manager's components and how to create it.
		/// </summary>
		/// <returns>true when the class carries this manager's attribute.</returns>
		protected abstract bool GetComponentInfo(Type type, out ComponentCreation creation, out FailureAction failureAction);

		/// <summary>
		/// Name given to a class by this manager's attribute, null when it carries none.
		/// </summary>
		protected abstract string GetComponentName(Type type);

		/// <summary>
		/// Called once a component has been created; starts it.
		/// </summary>
		protected abstract void OnCreated(object component);

		private Type FindImplementation(Type type, string name)
		{
			ComponentCreation creation;
			FailureAction failureAction;
			if (name == null && !type.IsAbstract && this.GetComponentInfo(type, out creation, out failureAction))
			{
				return type;
			}
			Type named = null;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.IsDynamic)
				{
					continue;
				}
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException ex)
				{
					types = ex.Types;
				}
				foreach (Type candidate in types)
				{
					if (candidate == null)
					{
						continue;
					}
					try
					{
						if (name == null)
						{
							if (!candidate.IsAbstract && type.IsAssignableFrom(candidate)
								&& this.GetComponentInfo(candidate, out creation, out failureAction))
							{
								return candidate;
							}
							continue;
						}
						bool byComponentName = name == this.GetComponentName(candidate);
						if ((!byComponentName && name != candidate.FullName && name != candidate.Name)
							|| candidate.IsAbstract || !type.IsAssignableFrom(candidate))
						{
							continue;
						}
						if (byComponentName)
						{
							return candidate;
						}
						named = named ?? candidate;
					}
					catch (TypeLoadException)
					{
						// a type this runtime cannot load is no component
					}
				}
			}
			return named;
		}

		private object Create(Type implementation, FailureAction failureAction)
		{
			int attempts = failureAction == FailureAction.Restart ? 2 : 1;
			for (int attempt = 1; ; attempt++)
			{
				try
				{
					object component = Activator.CreateInstance(implementation, true);
					this.OnCreated(component);
					return component;
				}
				catch (Exception ex)
				{
					this.mTrace.WriteTrace(TraceLevel.Error, "Creating " + implementation.FullName + " failed: " + ex.Message);
					if (failureAction == FailureAction.ReturnNull || failureAction == FailureAction.LogError || failureAction == FailureAction.Ignore)
					{
						return null;
					}
					if (attempt >= attempts)
					{
						throw;
					}
				}
			}
		}
		#endregion
	}
}
