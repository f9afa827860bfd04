namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// A component whose run state the managed component manager controls.
	/// </summary>
	public interface IManageableComponent
	{
		/// <summary>Current run state.</summary>
		ComponentState ComponentState { get; }

		/// <summary>Starts the component.</summary>
		void Start();

		/// <summary>Stops the component.</summary>
		void Stop();
	}
}
