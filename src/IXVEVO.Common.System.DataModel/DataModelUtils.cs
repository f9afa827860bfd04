using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Helpers of the generated data-model classes.
	/// </summary>
	public static class DataModelUtils
	{
		/// <summary>
		/// Reads an interface-typed property of a data-model object through the getter of its base class.
		/// </summary>
		/// <typeparam name="T">The property type.</typeparam>
		/// <param name="owner">The data-model object the property belongs to.</param>
		/// <param name="getter">Reads the property's value.</param>
		/// <returns>The property's value.</returns>
		public static T GetInterfaceNotification<T>(object owner, Func<T> getter)
		{
			if (owner == null)
			{
				throw new ArgumentNullException("owner");
			}
			return getter();
		}
	}
}
