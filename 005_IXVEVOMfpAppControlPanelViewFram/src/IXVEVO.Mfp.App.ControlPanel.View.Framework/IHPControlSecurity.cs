namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Implemented by control which has built-in authentication logic.
    /// </summary>
    public interface IHPControlSecurity
    {
        /// <summary>
        /// Verify the preference path based upon the value using the given predicate method.  This is so controls can use
        /// various storage methods and consumers don't need to know.
        /// </summary>
        /// <returns>Returns a bool indicating if this path is permitted, or if a password is required, it will return false</returns>
        IXVEVO.Mfp.App.Framework.CheckPermissionResult CheckPermission();

        /// <summary>
        /// Verify the permission using a Modal Password Dialog.
        /// </summary>
        /// <returns>True if user identity match. False otherwise.</returns>
        bool VerifyPermission();

        /// <summary>
        /// Reset the permission in the cache so that the control will prompt
        /// user on next item selection.
        /// </summary>
        void ResetPermission();

        /// <summary>
        /// Property for indicating whether the control is under CPAC protection
        /// </summary>
        bool SecurityEnabled
        {
            // Both get and set are required, so implementers must accept protection being switched
            // on or off after the control is created.
            get;
            set;
        }
    }
}
