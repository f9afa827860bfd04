using System.Collections.Generic;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.WorkflowTree;

namespace IXVEVO.Dss.App.Jobs
{
    /// <summary>
    /// Represents a Workflow job in the DSS
    /// </summary>
    public class DssWorkflowJob : DssJob
    {
        /// <summary>
        /// This is the version number used for when we create API sets. 
        /// Currently we've decided to only support v4.0 API sets. So, we are permanently hard coding that value.
        /// </summary>
        public const string HPSVersion = "4.0"; //Added the constant to refer for this value in multiple places. 

        #region Private Members

        /// <summary>
        /// Empty rather than null by default, so callers can concatenate without a null check.
        /// </summary>
        private string mFormPath = "";

        /// <summary>
        /// Combines the admin account name/password prompt with the user
        /// account name/password if the flag is set.
        /// </summary>
        private IConfiguredCredential mCurrentCredential;

        //A reference to the workflow group
        private Group mWorkflowGroup;

        //reference to the workflow form
        private FormNode mFormNode;

        #endregion Private Members

        #region Protected Members

        private bool mIsLegacyDevice;

        #endregion

        #region Public Members

        /// <summary>
        /// Internal, so code across the assembly can change the prompt list directly.
        /// </summary>
        internal List<InternalPrompt> mPrompts;
       

        public string FormPath
        {
            get { return mFormPath; }
            set { mFormPath = value; }
        }


        public bool IsLegacyDevice
        {
            get { return mIsLegacyDevice; }
            set { mIsLegacyDevice = value; }
        }

        #endregion Public Members

        #region Public Properties

        public Group WorkflowGroup
        {
            // Read-only; null unless assigned inside this class.
            get { return mWorkflowGroup; }
        }
        public FormNode WorkflowForm
        {
            // Read-only; null unless assigned inside this class.
            get { return mFormNode; }
        }
        #endregion

        //This table MUST stay in sync with the one in the device job.

        private string[] kFileFormats = {
			"JPEG", "JPG",
			"TIFF", "TIF",
			"BMP",
            "EMF",
			"GIF",
			"PNG",
        };

    }
}
