using System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Parameter structure containing settings for a progress popup.
	/// </summary>
	public class ProgressPopupParameters : PopupParameters, IContainControlHelper
	{

		#region Public properties
		/// <summary>
		/// Gets or sets the string Id for the localized string that exists in the message string resource by default
		/// </summary>
		public string MessageTextId { get; set; }

		/// <summary>
		/// Gets or sets the unlocalized string that is displayed if the MessageTextId is not defined
		/// </summary>
		public string MessageText { get; set; }

		/// <summary>
		/// Gets or sets the string Id for the optional localized string that exists in the message string resource by default
		/// </summary>
		public string OptionalTextId { get; set; }

		/// <summary>
		/// Gets or sets the optional unlocalized string that is displayed if the OptionalTextId is not defined
		/// </summary>
		public string OptionalText { get; set; }

		/// <summary>
		/// Gets or sets the string Id for the localized string that exists in the message string resource by default
		/// </summary>
		public string ProgressStringId { get; set; }

		/// <summary>
		/// Gets or sets the unlocalized string that is displayed next to the cancel button.
		/// This string is only displayed if the CancelButtonId is not defined.
		/// </summary>
		public string CancelButtonText { get; set; }

		/// <summary>
		/// Gets or sets the string id for string displayed next to the cancel button.
		/// </summary>
		public string CancelButtonId { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to display the cancel button on the progress screen.
		/// If this field is null, the cancel button will only be displayed if the background worker supports 
		/// cancellation.
		/// </summary>
		public bool? DisplayCancelButton { get; set; }

		/// <summary>
		/// Gets or sets the DoWorkEventArgs.Argument to pass to DoWork
		/// </summary>
		public object DoWorkArgument { get; set; }

		/// <summary>
		/// Gets or sets the delay, in milliseconds, before displaying the progress screen.
		/// </summary>
		public int Delay { get; set; }

		/// <summary>
		/// Gets or sets the minimum, in milliseconds, that the progress screen will be displayed once
		/// it has been shown.
		/// </summary>
		public int MinimumDisplayTime
		{
			// An instance whose setter was never called returns 0, because the 1000 ms floor is
			// applied only when assigning.
			get
			{
				return mMinimumDisplayTime;
			}
			set
			{
				// Values are clamped to at least 1000 ms. For example, 250 is stored as 1000 and
				// 1500 is kept as 1500; zero and negative values also become 1000.
				mMinimumDisplayTime = value < 1000 ? 1000 : value;
			}
		}
		#endregion

		/// <summary>
		/// Implements IContainControlHelper; the parameters' data does not change once the popup shows
		/// </summary>
		public event EventHandler DataChanged;

		#region Member Variables
		private int mMinimumDisplayTime;
		#endregion
	}
}
