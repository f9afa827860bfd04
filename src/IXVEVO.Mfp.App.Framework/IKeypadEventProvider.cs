using System;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Raises an event for each hard key of the control panel that is pressed.
    /// </summary>
    public interface IKeypadEventProvider
    {
        /// <summary>The Folder key was pressed.</summary>
        event EventHandler<HandledEventArgs> FolderKey;

        /// <summary>The # key was pressed.</summary>
        event EventHandler<HandledEventArgs> HashKey;

        /// <summary>The Clear key was pressed.</summary>
        event EventHandler<HandledEventArgs> ClearKey;

        /// <summary>The Interrupt key was pressed.</summary>
        event EventHandler<HandledEventArgs> InterruptKey;

        /// <summary>The Power Off key was pressed.</summary>
        event EventHandler<HandledEventArgs> PowerOffKey;

        /// <summary>The Reset key was pressed.</summary>
        event EventHandler<HandledEventArgs> ResetKey;

        /// <summary>The Sleep key was pressed.</summary>
        event EventHandler<HandledEventArgs> SleepKey;

        /// <summary>The Start key was pressed.</summary>
        event EventHandler<HandledEventArgs> StartKey;

        /// <summary>The Stop key was pressed.</summary>
        event EventHandler<HandledEventArgs> StopKey;

        /// <summary>The Menu key was pressed.</summary>
        event EventHandler<HandledEventArgs> MenuKey;

        /// <summary>The Help key was pressed.</summary>
        event EventHandler<HandledEventArgs> HelpKey;

        /// <summary>The OK key was pressed.</summary>
        event EventHandler<HandledEventArgs> OkKey;

        /// <summary>The Back key was pressed.</summary>
        event EventHandler<HandledEventArgs> BackKey;
    }
}
