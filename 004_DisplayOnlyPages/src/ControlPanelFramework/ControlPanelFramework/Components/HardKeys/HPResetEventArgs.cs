using System;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Event args for reset handled event
	/// </summary>
    [Serializable()] 
    public class HPResetEventArgs : HandledEventArgs
	{
		/// <summary>
		/// Get or set the reason for the reset
		/// </summary>
		public HPResetReason Reason
		{
			// Defaults to the first HPResetReason value until set. Handled comes from
			// HandledEventArgs.
			get { return m_ResetReason; }
			set { m_ResetReason = value; }
		}

		#region Member Variables
		private HPResetReason m_ResetReason;
		#endregion
	}
}
