using IXVEVO.Common.System.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Inteface that defines the checkbox used by
    /// the security UI control.
    /// </summary>
    public interface ISecureFeatureCheckBox
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the feature ID.
        /// </summary>
        SecureFeatureId FeatureId { get; set; }

        #endregion

        #region Public Methods
        /// <summary>
        /// Create a resource string to display for the check box.
        /// </summary>
        string ToString();

        #endregion
    }
}
