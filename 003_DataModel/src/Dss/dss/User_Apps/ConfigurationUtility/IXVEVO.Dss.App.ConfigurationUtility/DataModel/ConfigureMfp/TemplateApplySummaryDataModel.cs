/*
 * Gathers the outcome of a template apply for display. TemplateApplyResult turns the status string
 * the DSS sends for one device, such as "#Template:Applicable#Email:Success#...", into an array of
 * the values that follow each colon. It then derives one overall error type from the template part
 * and the feature parts, and its feature properties choose the UI text shown for each column.
 * TemplateApplySummaryDataModel collects these results, possibly from several threads, and each of
 * its count properties scans the whole list on every read for one error type. The status array is
 * indexed with TemplateManagementConstants, so the parts must arrive in the order those indexes
 * assume.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Common.System.Diagnostics;
using System.ComponentModel;

using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// Template Apply Summary DataModel holds the data to be displayed
    /// in the Summary/TemplateApplyProgressWindow.
    /// This dataModel provides the interface for the application data model
    /// to publish the updates to the window.
    /// </summary>
    public class TemplateApplySummaryDataModel : INotifyPropertyChanged
    {
        #region Constant Strings

        /// <summary>
        /// Default templates to be applied state.
        /// </summary>
        internal const string c_DefaultTemplateApplyStatus = "#Template:Applicable#Email:Success#Folder:Success#Fax:Success#Workflow:Success#Authentication:Success#Addressing:Success#SharePoint:Success";
        /// <summary>
        /// Template not applicable state.
        /// </summary>
        internal const string c_TemplateNotApplicableStatus = "#Template:NotApplicable#Email:NoChange#Folder:NoChange#Fax:NoChange#Workflow:NoChange#Authentication:NoChange#Addressing:NoChange#SharePoint:NoChange";
        #endregion

        #region member variable

        /// <summary>
        /// Holds every added result in arrival order; each count property filters it anew, so the
        /// counts always match the current contents.
        /// </summary>
        List<TemplateApplyResult> mTemplateApplyResults = null;
        /// <summary>
        /// Lets several apply threads call AddResult at once without corrupting the list.
        /// </summary>
        object mAddResultLock = new object();
        #endregion

        #region Properties

        public List<TemplateApplyResult> TemplateApplyResults
        {
            get
            {
                return this.mTemplateApplyResults;
            }
        }

        /// <summary>
        /// The results the user has selected in the summary window; the list starts empty.
        /// </summary>
        ObservableCollection<TemplateApplyResult> m_SelectedApplyResults;
        public ObservableCollection<TemplateApplyResult> SelectedResults
        {
            get
            {
                return m_SelectedApplyResults;
            }
            set
            {
                m_SelectedApplyResults = value;
            }
        }

        /// <summary>
        /// Counts every result, successes included, one per AddResult call, so a device reported
        /// twice counts twice.
        /// </summary>
        public int TotalDeviceCount
        {
            get { return this.mTemplateApplyResults.Count; }
        }

        public int HijackedCount
        {
            get 
            {
                // Example: results HIJACKED, SUCCESS and HIJACKED give 2; each read scans the full
                // list.
                return this.mTemplateApplyResults.FindAll(temp => (temp.ErrorType == TemplateApplyErrorTypes.HIJACKED)).Count;
            }
        }

        public int NotApplicableCount
        {
            get 
            {
                // Works like HijackedCount. The count properties leave out SUCCESS and the feature
                // failures, so they need not add up to TotalDeviceCount.
                return this.mTemplateApplyResults.FindAll(temp => (temp.ErrorType == TemplateApplyErrorTypes.NOT_APPLICABLE)).Count;
            }
        }

        public int DssNotAllowedCount
        {
            get 
            {
                return this.mTemplateApplyResults.FindAll(temp => (temp.ErrorType == TemplateApplyErrorTypes.DSS_NOT_ALLOWED)).Count;
            }
        } 

        public int InvalidCredentialsCount
        {
            get 
            {
                return this.mTemplateApplyResults.FindAll(temp => (temp.ErrorType == TemplateApplyErrorTypes.INVALID_CREDENTIALS)).Count;
            }
        }

        public int UnableToCommunicateCount
        {
            get 
            {
                return this.mTemplateApplyResults.FindAll(temp => (temp.ErrorType == TemplateApplyErrorTypes.UNABLE_TO_COMMUNICATE)).Count;
            }
        }
        #endregion

        /// <summary>
        /// Creates an empty summary.
        /// </summary>
        public TemplateApplySummaryDataModel()
        {
            mTemplateApplyResults = new List<TemplateApplyResult>();
            m_SelectedApplyResults = new ObservableCollection<TemplateApplyResult>();
        }

        /// <summary>
        /// Adds the result the DSS sent for one device (may be called from several apply threads).
        /// </summary>
        public void AddResult(TemplateApplyResult result)
        {
            lock (mAddResultLock)
            {
                mTemplateApplyResults.Add(result);
            }
            // Raised after the lock is released, on the thread that added the result; only
            // TemplateApplyResults is named, not the count properties.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TemplateApplyResults"));
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }

    /// <summary>
    /// Template Apply Result structure to the Error Type enum
    /// and Error string as sent by the service.
    /// This structure is used to transfer the result upon template apply
    /// attempt to the device.
    /// 
    /// The presentation model subscribes to the TemplateApplyMessageReceived
    /// event and is sent a string. This string is later converted in to the 
    /// TemplateApplyResult structure object, which is later used to popup the 
    /// TemplateResultSummaryWindow.
    /// 
    /// For Nomenclature: 
    /// The term 'Result' is not attached with the structure.
    /// It is a intended to be a structure type only for the data to be 
    /// flow back and forth between the service (send)/ presentation model
    /// handler (parses string into Structure).
    /// </summary>
    public partial class TemplateApplyResult
    {
        /// <summary>
        /// Template not applicable is displayed if the template) does not 
        /// have the settings related to a particular template right than it is 
        /// displayed that the template is not applicable and N/A is displayed in 
        /// the feature improper place and vice a versa.
        /// </summary>
        private const string templateNotApplicable = "#Email:NotApplicable#Folder:NotApplicable#Fax:NotApplicable#Workflow:NotApplicable#Authentication:NotApplicable#Addressing:NotApplicable#SharePoint:NotApplicable";

        /// <summary>
        /// Device in bad state
        /// </summary>
        private const string deviceInBadState = "#Template:Applicable#Email:NoChange#Folder:NoChange#Fax:NoChange#Workflow:NoChange#Authentication:NoChange#Addressing:NoChange#SharePoint:NoChange";
        #region private member variables

        private string mStatusMessage = string.Empty;
        private HPTrace _trace = new HPTrace ("ConfigUtility");
        /// <summary>
        /// The text after the first colon of each '#'-separated part, in the order the parts
        /// arrived; TemplateManagementConstants indexes pick the values out.
        /// </summary>
        private string[] mStatus;
        private string mTemplateName;
        /// <summary>
        /// Set by EvalOverallStatus, both from the constructor and again on each read of
        /// ErrorTypeString.
        /// </summary>
        private TemplateApplyErrorTypes mOverallStatus;
        string mNetworkID;
        string mDescription;
        #endregion

        /// <summary>
        /// Builds the result of applying <paramref name="templateName"/> to the device <paramref name="networkId"/> from the status
        /// the DSS sent ("#Template:Applicable#Email:Success#...", see <see cref="TemplateManagementConstants"/>).
        /// </summary>
        public TemplateApplyResult(string networkId, string templateName, string statusMessage)
        {
            mNetworkID = networkId;
            mTemplateName = templateName;
            // A null or empty status is replaced by deviceInBadState, whose template part is
            // Applicable and whose feature parts are NoChange.
            mStatusMessage = string.IsNullOrEmpty(statusMessage) ? deviceInBadState : statusMessage;
            // Any status that does not start with "#Template:" (ordinal, so case-sensitive) is
            // replaced whole. For example, "#Email:Success" becomes a NotApplicable template with
            // every feature NotApplicable.
            if (!mStatusMessage.StartsWith("#Template:", StringComparison.Ordinal))
            {
                mStatusMessage = "#Template:NotApplicable" + templateNotApplicable;
            }
            // RemoveEmptyEntries drops the empty piece before the leading '#';
            // "#Template:Applicable#Email:Success" gives the parts "Template:Applicable" and
            // "Email:Success".
            string[] parts = mStatusMessage.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            mStatus = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                // Keeps the text after the first colon, so "Email:Success" gives "Success"; for a
                // part with no colon IndexOf returns -1, and the whole part is kept.
                mStatus[i] = parts[i].Substring(parts[i].IndexOf(':') + 1);
            }
            // The overall status is computed here, once the array is complete.
            EvalOverallStatus();
        }

        /// <summary>
        /// The overall status: the template part names it ("Applicable" leaves it to the feature parts, anything else is
        /// the error type of that name, e.g. "UnableToCommunicate"); an applicable template is SUCCESS unless a feature failed.
        /// </summary>
        private void EvalOverallStatus()
        {
            // Underscores are removed before comparing, so "Not_Applicable" becomes
            // "NotApplicable".
            string template = mStatus[TemplateManagementConstants.TEMPLATE].Replace("_", string.Empty);
            if (!string.Equals(template, "Applicable", StringComparison.OrdinalIgnoreCase))
            {
                foreach (TemplateApplyErrorTypes type in Enum.GetValues(typeof(TemplateApplyErrorTypes)))
                {
                    // Enum names also lose their underscores and are compared ignoring case, so
                    // "NotApplicable" matches NOT_APPLICABLE (both read as "notapplicable").
                    if (string.Equals(type.ToString().Replace("_", string.Empty), template, StringComparison.OrdinalIgnoreCase))
                    {
                        mOverallStatus = type;
                        return;
                    }
                }
                // A template value that names no error type is treated as an incompatible
                // template.
                mOverallStatus = TemplateApplyErrorTypes.INCOMPATIBLE_TEMPLATE;
                return;
            }
            // Email is not in this list, so a failed Email part on its own leaves the overall
            // status SUCCESS. Each features[i] must stay paired with failures[i].
            int[] features = { TemplateManagementConstants.FOLDER, TemplateManagementConstants.FAX, TemplateManagementConstants.WORKFLOW, TemplateManagementConstants.AUTHENTICATION, TemplateManagementConstants.ADDRESSING, TemplateManagementConstants.SHAREPOINT };
            TemplateApplyErrorTypes[] failures = { TemplateApplyErrorTypes.FOLDER_FAILED, TemplateApplyErrorTypes.FAX_FAILED, TemplateApplyErrorTypes.WORKFLOW_FAILED, TemplateApplyErrorTypes.AUTHENTICATION_FAILED, TemplateApplyErrorTypes.ADDRESSING_FAILED, TemplateApplyErrorTypes.SHAREPOINT_FAILED };
            mOverallStatus = TemplateApplyErrorTypes.SUCCESS;
            for (int i = 0; i < features.Length; i++)
            {
                // Parts missing from a short status are skipped here. The first failed feature in
                // list order wins, so Fax and Workflow both failed gives FAX_FAILED.
                if (features[i] < mStatus.Length && mStatus[features[i]] == UtilityConstants.TemplateApplyResultStatus.FAILED)
                {
                    mOverallStatus = failures[i];
                    // Only feature failures are traced.
                    _trace.WriteTrace(TraceLevel.Info, mNetworkID + ": template " + mTemplateName + " " + mOverallStatus);
                    return;
                }
            }
        }

        #region properties
        public TemplateApplyErrorTypes ErrorType
        {
            get
            {
                return mOverallStatus;
            }
        }
        public string ErrorTypeString
        {
            get
            {
                // The overall status is recomputed on every read before it is mapped to its
                // display string.
                this.EvalOverallStatus ();
                switch ( mOverallStatus )
                {
                    case TemplateApplyErrorTypes.UNABLE_TO_COMMUNICATE:
                        return UtilityConstants.TemplateApplyResultStatus.UNABLE_TO_COMMUNICATE;
                    case TemplateApplyErrorTypes.NOT_APPLICABLE:
                        return UtilityConstants.TemplateApplyResultStatus.NOT_APPLICABLE;
                    case TemplateApplyErrorTypes.INVALID_CREDENTIALS:
                        return UtilityConstants.TemplateApplyResultStatus.INVALID_CREDENTIALS;
                    case TemplateApplyErrorTypes.INCOMPATIBLE_TEMPLATE:
                        return UtilityConstants.TemplateApplyResultStatus.INCOMPATIBLE_TEMPLATE;
                    case TemplateApplyErrorTypes.SUCCESS:
                        return UtilityConstants.TemplateApplyResultStatus.SUCCESS;
                    case TemplateApplyErrorTypes.FOLDER_FAILED:
                        return UtilityConstants.TemplateApplyResultStatus.FOLDER_FAILED;
                    case TemplateApplyErrorTypes.FAX_FAILED:
                        return UtilityConstants.TemplateApplyResultStatus.FAX_FAILED;
                    case TemplateApplyErrorTypes.WORKFLOW_FAILED:
                        return UtilityConstants.TemplateApplyResultStatus.WORKFLOW_FAILED;
                    case TemplateApplyErrorTypes.AUTHENTICATION_FAILED:
                        return UtilityConstants.TemplateApplyResultStatus.AUTHENTICATION_FAILED;
                    case TemplateApplyErrorTypes.ADDRESSING_FAILED:
                        return UtilityConstants.TemplateApplyResultStatus.ADDRESSING_FAILED;
                    case TemplateApplyErrorTypes.SHAREPOINT_FAILED:
                        return UtilityConstants.TemplateApplyResultStatus.SHAREPOINT_FAILED;
                    case TemplateApplyErrorTypes.HIJACKED:
                        return UtilityConstants.TemplateApplyResultStatus.HIJACKED;
                    case TemplateApplyErrorTypes.DSS_NOT_ALLOWED:
                        return UtilityConstants.TemplateApplyResultStatus.DSS_NOT_ALLOWED;
                    default:
                        // Any error type not listed above is shown by its enum name.
                        return mOverallStatus.ToString ();
                }
            }
        }

        public string NetworkID
        {
            get
            {
                return mNetworkID;
            }
            set
            {
                mNetworkID = value;
            }
        }
		
		
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
            }
        }

        public string Email
        {
            get
            {
                // Unlike EvalOverallStatus, this indexes mStatus without a length check, so the
                // status must contain a part at the EMAIL index.
                if ( mStatus [TemplateManagementConstants.EMAIL] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    // The Email_Error entry is given the FAILED value and then returned as a
                    // string.
                    UIElements.ListOfUIElements ["Email_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["Email_Error"];
                }
                else if ( mStatus [TemplateManagementConstants.EMAIL] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE )
                {
                    // The NoChange text is shown for any value other than SUCCESS, and also for a
                    // success when the overall status is NOT_APPLICABLE.
                    return (string)UIElements.ListOfUIElements ["Email_NoChange"];
                }
                else
                {
                    // The Email text is shown only for a success outside a NOT_APPLICABLE overall
                    // status.
                    return (string)UIElements.ListOfUIElements ["Email"];
                }
            }
        }

        public string Folder
        {
            get
            {
                // Makes the same three-way choice as Email, on the FOLDER part and the Folder
                // entries.
                if ( mStatus [TemplateManagementConstants.FOLDER] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    UIElements.ListOfUIElements ["Folder_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["Folder_Error"];
                }
                else if ( mStatus [TemplateManagementConstants.FOLDER] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE )
                {
                    return (string)UIElements.ListOfUIElements ["Folder_NoChange"];
                }
                else
                {
                    return (string)UIElements.ListOfUIElements ["Folder"];
                }
            }
        }

        public string Fax
        {
            get
            {
                // Makes the same three-way choice as Email, on the FAX part and the Fax entries.
                if ( mStatus [TemplateManagementConstants.FAX] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    UIElements.ListOfUIElements ["Fax_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["Fax_Error"];
                }
                else if ( mStatus [TemplateManagementConstants.FAX] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE )
                {
                    return (string)UIElements.ListOfUIElements ["Fax_NoChange"];
                }
                else
                {
                    return (string)UIElements.ListOfUIElements ["Fax"];
                }
            }
        }

        public string Workflow
        {
            get
            {
                // Makes the same three-way choice as Email, on the WORKFLOW part and the Workflow
                // entries.
                if ( mStatus [TemplateManagementConstants.WORKFLOW] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    UIElements.ListOfUIElements ["Workflow_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["Workflow_Error"];
                }
                else if ( mStatus [TemplateManagementConstants.WORKFLOW] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE )
                {
                    return (string)UIElements.ListOfUIElements ["Workflow_NoChange"];
                }
                else
                {
                    return (string)UIElements.ListOfUIElements ["Workflow"];
                }
            }
        }

        public string Authentication
        {
            get
            {
                // Makes the same three-way choice as Email, on the AUTHENTICATION part and the
                // Authentication entries.
                if ( mStatus [TemplateManagementConstants.AUTHENTICATION] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    UIElements.ListOfUIElements ["Authentication_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["Authentication_Error"];
                }
                else if ( mStatus [TemplateManagementConstants.AUTHENTICATION] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE )
                {
                    return (string)UIElements.ListOfUIElements ["Authentication_NoChange"];
                }
                else
                {
                    return (string)UIElements.ListOfUIElements ["Authentication"];
                }
            }
        }

        public string Addressing
        {
            get
            {
                // Makes the same three-way choice as Email, on the ADDRESSING part and the
                // Addressing entries.
                if ( mStatus [TemplateManagementConstants.ADDRESSING] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    UIElements.ListOfUIElements ["Addressing_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["Addressing_Error"];
                }
                else if ( mStatus [TemplateManagementConstants.ADDRESSING] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE )
                {
                    return (string)UIElements.ListOfUIElements ["Addressing_NoChange"];
                }
                else
                {
                    return (string)UIElements.ListOfUIElements ["Addressing"];
                }
            }
        }
        public string SharePoint
        {
            get
            {
                // Makes the same three-way choice as Email, on the SHAREPOINT part and the
                // SharePoint entries; this part must also exist in the status.
                if ( mStatus [TemplateManagementConstants.SHAREPOINT] == UtilityConstants.TemplateApplyResultStatus.FAILED )
                {
                    UIElements.ListOfUIElements ["SharePoint_Error"].SetValue (UtilityConstants.TemplateApplyResultStatus.FAILED);
                    return (string)UIElements.ListOfUIElements ["SharePoint_Error"];
                }
                else if(mStatus [TemplateManagementConstants.SHAREPOINT] != TemplateManagementConstants.SUCCESS || mOverallStatus == TemplateApplyErrorTypes.NOT_APPLICABLE)
                {
                    return (string)UIElements.ListOfUIElements["SharePoint_NoChange"];
                }
                else
                {
                    return (string)UIElements.ListOfUIElements["SharePoint"];
                }
            }
        }
        #endregion
    }
}
