using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The parameters for constructing a SelectApp popup
    /// </summary>
    public class SelectAppPopupParameters : PopupParameters
    {
        private IList<IJobApp> mApps = new List<IJobApp>();
        private IJobApp mSelectedApp;

        /// <summary>
        /// The list of all apps that were passed that the popup created buttons for
        /// </summary>
        public IList<IJobApp> Apps
        {
            get { return mApps; }
        }

        /// <summary>
        /// The app that was selected by the user
        /// </summary>
        public IJobApp SelectedApp
        {
            get { return mSelectedApp; }
            set { mSelectedApp = value; }
        }
    }
}
