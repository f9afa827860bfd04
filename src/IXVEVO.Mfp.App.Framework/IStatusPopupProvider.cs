using System;
using IXVEVO.Mfp.Pml.Application.Status;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Provides the status bar indicator (its images) for the device's error and warning messages.
    /// </summary>
    public interface IStatusPopupProvider
    {
        /// <summary>Control helper of the UI the indicator is shown in.</summary>
        IHPControlHelper ControlHelper { get; set; }
        /// <summary>Image id of the indicator.</summary>
        string CurrentImageId { get; set; }
        /// <summary>Image id of the pressed indicator.</summary>
        string CurrentImageDownId { get; set; }
        /// <summary>Image id of the focused indicator.</summary>
        string CurrentImageFocusId { get; set; }
        /// <summary>Raised when the highest priority message type changed.</summary>
        event EventHandler HighestPriorityMessageTypeChanged;
        /// <summary>Type of the message that has the highest priority.</summary>
        ErrorAndWarningMessageType HighestPriorityMessageType { get; }
        /// <summary>true when the messages are shown as popups only.</summary>
        bool ShowPopupsOnly { get; set; }
    }
}
