namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// How the signed-in user was authenticated.
    /// </summary>
    public enum SignInSource
    {
        /// <summary>With credentials entered on the control panel.</summary>
        ControlPanel = 0,
        /// <summary>With a smart card.</summary>
        SmartCard
    }
}
