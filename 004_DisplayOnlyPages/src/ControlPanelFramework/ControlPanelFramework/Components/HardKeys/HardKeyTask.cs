using IXVEVO.Common.System.Components;
using System.Threading;

using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.Framework 
{
	/// <summary>
	/// The class is responsible for watching for key presses and raising the appropriate events      
	/// </summary> 
	[UnmanagedComponent("IXVEVO.Mfp.App.ControlPanel.Framework.HardKeys.HardKeysTask", ComponentCreation.Auto)]
	class HardKeyTask : IQualificationTask
	{
		#region Member Variables
		/// <summary>
		/// The same string as the UnmanagedComponent name in the attribute on this class.
		/// </summary>
		private const string name = "IXVEVO.Mfp.App.ControlPanel.Framework.HardKeys.HardKeysTask";
	    private ManualResetEvent mre;
		#endregion

		#region IQualificationTask Implementation
		
		/// <summary>
		/// Gets the <see cref="HardKeyTask" /> qualification task
		/// </summary>
		public string Name { get { return name; } }

		#endregion
	}	
}
