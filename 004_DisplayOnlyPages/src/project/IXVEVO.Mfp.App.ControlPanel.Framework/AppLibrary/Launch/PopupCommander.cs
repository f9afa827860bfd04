using IXVEVO.Common.System.Diagnostics;
using System.Collections.Generic;
using IXVEVO.Common.System.ComponentModel;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Common.System.DataIntegrity;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;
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
    }
}
