#region Using Directives
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;

#endregion Using Directives


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Dialog used to display details about contending jobs.
    /// </summary>
    [FactoryComponent("ConflictDialog", FailureAction.ReturnNull)]
    public class ConflictDialog : IXVEVO.Mfp.App.ControlPanel.View.Framework.HPDialog, IPopupDialog, IFactory
    {
        /// <summary>
        /// The list is kept by reference: the setter stores the caller's list as given, so the
        /// caller's later changes to it show through here, and null is stored as is.
        /// </summary>
        private IList<string> mConflictDetails;
        private HPWebBrowser mDetailsBrowser;
        private HPLabel mMessageLabel;

        /// <summary>
        /// List of lines that are the contending job details.
        /// This list is filled by the app jobs controller.
        /// </summary>
        internal IList<string> ConflictDetails
        {
            get { return mConflictDetails; }
            // Setting a new list does not update or refresh anything on its own.
            set { mConflictDetails = value; }
        }
    }

}
