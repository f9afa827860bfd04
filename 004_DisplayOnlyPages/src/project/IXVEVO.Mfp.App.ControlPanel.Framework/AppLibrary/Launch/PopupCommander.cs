using System.Collections.Generic;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Common.System.Components;
using System.Diagnostics.CodeAnalysis;


namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// popup commander, singleton wrapper for popup provider and launch command type.
    /// </summary>
    /// <logBehavior>
    /// By design, we do not use HPTrace for this component.
    /// </logBehavior>
    public class PopupCommander : ISingleton
    {
        #region Fields

        //Never null. Points to single-instance of LaunchCommandType type.
        private PopupLaunchCommand mCurrentCommand;

        private List<PopupLaunchCommand> mCommands;
        private object mCommandListSynchLock;

        private bool mResettingFormsManager;
        private bool mResettingPopupCommander;
        private ClosingReason mResetReason;

        #endregion

        /// <summary>
        /// Returns singleton instance of PopupCommander.
        /// </summary>
        public static PopupCommander Instance
        {
            get
            {
                return ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<PopupCommander>();
            }
        }

        /// <summary>
        /// Shows a popup: executes a new launch command with the parameters and keeps it until the popup closes.
        /// </summary>
        /// <returns>The launch command of the popup.</returns>
        public PopupLaunchCommand ShowPopup( PopupParameters parameters )
        {
            // A fresh command per call lets several popups be open at once; the list keeps each
            // one referenced until it closes.
            PopupLaunchCommand command = new PopupLaunchCommand();
            // Subscribed before Execute, so a popup that closes during Show still removes itself
            // from the list.
            command.PopupClosed += delegate
            {
                lock( this.mCommandListSynchLock )
                {
                    this.mCommands.Remove( command );
                }
            };
            lock( this.mCommandListSynchLock )
            {
                this.mCommands.Add( command );
                this.mCurrentCommand = command;
            }
            // Runs outside the lock, so the list is not held while the popup is created and shown.
            command.Execute( parameters );
            return command;
        }

        #region ISingleton Members

        /// <summary>
        /// Start must run before ShowPopup or Stop; until then the lock object is null and lock
        /// throws ArgumentNullException.
        /// </summary>
        public void Start()
        {
            this.mCommandListSynchLock = new object();
            this.mCommands = new List<PopupLaunchCommand>();
            this.mCurrentCommand = new PopupLaunchCommand();
            this.mResetReason = ClosingReason.None;
        }

        public void Stop()
        {
            lock( this.mCommandListSynchLock )
            {
                // Clear only drops the references; popups that are open stay open.
                this.mCommands.Clear();
            }
        }

        #endregion
    }
}
