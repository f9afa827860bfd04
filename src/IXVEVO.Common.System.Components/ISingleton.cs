namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// A component of which a component manager keeps one instance.
	/// </summary>
	public interface ISingleton
	{
		/// <summary>Called when the component is started.</summary>
		void Start();

		/// <summary>Called when the component is stopped.</summary>
		void Stop();
	}
}
