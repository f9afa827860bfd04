using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The parameters for constructing a Conflict popup
    /// </summary>
    public class ConflictPopupParameters : PopupParameters
    {
        #region Fields

        //List that holds two stings.
        //First string represents the FeatureName which is in conflict
        //Secondd string represents the Severity Level of the conflicting feature
        private IList<string> mConflictDetails;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// gets the List of the conflicting Features
        /// </summary>
        public IList<string> ConflictDetails
        {
            // The getter hands out the list itself, not a copy, so callers that change its
            // contents change these parameters.
            get { return mConflictDetails; }
        }
        #endregion
    }
}
